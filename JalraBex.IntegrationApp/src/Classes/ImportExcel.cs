/*
 * Reads spreadsheet or delimited-text files through the ACE OLE DB provider and maps each data row
 * to one of three import records: users, expense types or currency rates. Each Read method first
 * calls SetConnectionString, which picks a provider string from the file extension and stores it
 * in the shared ConnectionString property. It then selects every row of the table that SheetTable
 * names and projects the rows by column position. Every call resets ConnectionString before it is
 * used, so the order of calls on one instance does not matter.
 */
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.GorillaService_Login;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {
        /// <summary>
        /// Holds the string for the file last passed to SetConnectionString. Each Read method
        /// builds its connection from it right after that call.
        /// </summary>
        public string ConnectionString { get; set; }
        /// <summary>
        /// Builds a 12-character password, one character per 4 random bytes from a cryptographic
        /// generator. The alphabet has 57 characters and leaves out I, O, l, 0 and 1. For example,
        /// bytes giving the value 100 select index 100 % 57 = 43, which is the lowercase 'u'.
        /// </summary>
        private static string GenerateDefaultPassword()
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
            char[] result = new char[12];
            byte[] buffer = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < result.Length; i++)
                {
                    rng.GetBytes(buffer);
                    result[i] = chars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length)];
                }
            }
            return new string(result);
        }
        public bool SetConnectionString(string FileName)
        {
            try
            {
                bool Success = false;

                // The ".xlsx" test must come before ".xls", because every ".xlsx" name also
                // contains ".xls". The tests use Contains, not EndsWith, so a name such as
                // "a.xls.bak" still counts as a workbook. If no extension matches,
                // ConnectionString keeps its earlier value and is formatted below.
                if (FileName.ToLower().Contains(".xlsx"))
                {
                    // HDR=Yes makes the first sheet row the column names, so it is never returned
                    // as data. IMEX=1 reads columns of mixed types as text.
                    ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0;HDR=Yes;IMEX=1""";
                }
                else if (FileName.ToLower().Contains(".xls"))
                {
                    ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=Yes;IMEX=1""";
                }
                else if (FileName.ToLower().Contains(".csv"))
                {
                    // With the text driver, Data Source is a folder, and each file in that folder
                    // is a table.
                    ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";
                }
                else if (FileName.ToLower().Contains(".txt"))
                {
                    ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";
                }
                // For workbooks the {0} placeholder gets the full file path. For text files it
                // gets only the directory, and SheetTable supplies the file name as the table.
                if (FileName.ToLower().Contains(".xlsx") || FileName.ToLower().Contains(".xls"))
                {
                    ConnectionString = string.Format(ConnectionString, FileName);
                }
                else
                {
                    string filePath = System.IO.Path.GetDirectoryName(FileName);
                    ConnectionString = string.Format(ConnectionString, filePath);
                }
                // Success is always true when this line is reached. Any failure above leaves as an
                // exception instead, so callers' if checks never skip the read.
                Success = true;

                return Success;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The table a query names: Sheet1 of a workbook, or the file itself, which is the table
        /// of the text provider.
        /// </summary>
        internal static string SheetTable(string FileName)
        {
            // The ".xls" test also matches ".xlsx", so both workbook kinds read only the sheet
            // named Sheet1. A text file "D:\in\rates.csv" gives the table "[rates.csv]".
            return FileName.ToLower().Contains(".xls") ? "[Sheet1$]" : "[" + Path.GetFileName(FileName) + "]";
        }
        /// <summary>
        /// Maps each row of the user sheet to an ImportUserModal by column position. Columns 0 to
        /// 54 must exist. The sheet must also have headers named EmpFirstName and EmpLastName,
        /// because the full name is looked up by header name. Empty cells come back as DBNull,
        /// whose text is "", so blank text fields become empty strings.
        /// </summary>
        public List<ImportUserModal> ReadEmployeeExcel(string FileName)
        {
            try
            {
                List<ImportUserModal> dataSource = new List<ImportUserModal>();

                if (SetConnectionString(FileName))
                {
                    // Fill opens the closed connection itself and closes it again after the
                    // select.
                    OleDbConnection con = new OleDbConnection(ConnectionString);

                    OleDbDataAdapter da = new OleDbDataAdapter("Select * from " + SheetTable(FileName), con);
                    DataSet dst = new DataSet();
                    da.Fill(dst);

                    DateTime? nullDateTime = null;
                    // The column count decides whether the optional manager levels 3 to 5 (columns
                    // 55 to 63) are read. Without these columns the fields are set to "".
                    int columns = dst.Tables[0].Columns.Count;


                    // Each row gets its own freshly generated password. UnitOfTravel becomes
                    // "true" only for "miles" in any letter case, and IsDefault only for "yes". A
                    // non-blank date that Convert.ToDateTime cannot parse under the current
                    // culture throws and stops the whole import.
                    dataSource = dst.Tables[0].AsEnumerable().Select(row => new ImportUserModal
                    {
                        Action = row[0].ToString(),
                        EmpCode = row[1].ToString(),
                        VendorNumber = row[2].ToString(),
                        EmpFirstName = row[3].ToString(),
                        EmpLastName = row[4].ToString(),
                        EmpFullName = row["EmpFirstName"].ToString() + " " + row["EmpLastName"].ToString(),
                        Password = GenerateDefaultPassword(),
                        Email = row[5].ToString(),
                        PhoneNumber = row[6].ToString(),

                        MileageRate = row[7].ToString(),
                        AddressLine1 = row[8].ToString(),
                        AddressLine2 = row[9].ToString(),
                        AddressCountry = row[10].ToString(),
                        AddressState = row[11].ToString(),
                        City = row[12].ToString(),
                        PinCode = row[13].ToString(),
                        UnitOfTravel = row[14].ToString().ToLower() == "miles" ? "true" : "false",
                        UserType = row[15].ToString(),
                        RoleAssigned = row[16].ToString(),

                        Company = row[17].ToString(),
                        BusinessUnit = row[18].ToString(),
                        CostCenter = row[19].ToString(),
                        Project = row[20].ToString(),
                        MiscGLCode1 = row[21].ToString(),
                        MiscGLCode2 = row[22].ToString(),
                        MiscGLCode3 = row[23].ToString(),
                        MiscGLCode4 = row[24].ToString(),
                        APGLCode = row[25].ToString(),
                        TeamERPId = row[26].ToString(),
                        UserGroup = row[27].ToString(),
                        Currency = row[28].ToString(),
                        EscalationContact = row[29].ToString(),
                        BankName = row[30].ToString(),
                        AccountType = row[31].ToString(),
                        AccountNumber = row[32].ToString(),
                        RoutingNumber = row[33].ToString(),

                        ManagerActionStatus = row[34].ToString(),
                        ManagerEmail = row[35].ToString(),
                        ExpensePolicyLimit = row[36].ToString(),
                        IsDefault = row[37].ToString().ToLower() == "yes" ? "true" : "false",

                        //Manager 2 details
                        ManagerActionStatusLevel2 = row[38].ToString(),
                        ManagerEmailLevel2 = row[39].ToString(),
                        ExpensePolicyLimitLevel2 = row[40].ToString(),

                        HireDate = !string.IsNullOrEmpty(row[41].ToString()) ? Convert.ToDateTime(row[41].ToString()) : nullDateTime,
                        TerminationDate = !string.IsNullOrEmpty(row[42].ToString()) ? Convert.ToDateTime(row[42].ToString()) : nullDateTime,
                        WindowsOrNetworkId = row[43].ToString(),
                        PersonalEmail = row[44].ToString(),
                        EmpMiddleName = row[45].ToString(),

                        MiscField1 = row[46].ToString(),
                        MiscField2 = row[47].ToString(),
                        MiscField3 = row[48].ToString(),
                        MiscField4 = row[49].ToString(),
                        MiscField5 = row[50].ToString(),
                        MiscField6 = row[51].ToString(),
                        MiscField7 = row[52].ToString(),

                        LicenseType = row[53].ToString(),
                        DisableUser = row[54].ToString(),

                        //Manager 3 details
                        ManagerActionStatusLevel3 = columns > 55 && row[55] != null && !string.IsNullOrEmpty(Convert.ToString(row[55])) ? Convert.ToString(Convert.ToString(row[55])) : "",
                        ManagerEmailLevel3 = columns > 56 && row[56] != null && !string.IsNullOrEmpty(Convert.ToString(row[56])) ? Convert.ToString(Convert.ToString(row[56])) : "",
                        ExpensePolicyLimitLevel3 = columns > 57 && row[57] != null && !string.IsNullOrEmpty(Convert.ToString(row[57])) ? Convert.ToString(Convert.ToString(row[57])) : "",

                        //Manager 4 details
                        ManagerActionStatusLevel4 = columns > 58 && row[58] != null && !string.IsNullOrEmpty(Convert.ToString(row[58])) ? Convert.ToString(Convert.ToString(row[58])) : "",
                        ManagerEmailLevel4 = columns > 59 && row[59] != null && !string.IsNullOrEmpty(Convert.ToString(row[59])) ? Convert.ToString(Convert.ToString(row[59])) : "",
                        ExpensePolicyLimitLevel4 = columns > 60 && row[60] != null && !string.IsNullOrEmpty(Convert.ToString(row[60])) ? Convert.ToString(Convert.ToString(row[60])) : "",

                        //Manager 5 details
                        ManagerActionStatusLevel5 = columns > 61 && row[61] != null && !string.IsNullOrEmpty(Convert.ToString(row[61])) ? Convert.ToString(Convert.ToString(row[61])) : "",
                        ManagerEmailLevel5 = columns > 62 && row[62] != null && !string.IsNullOrEmpty(Convert.ToString(row[62])) ? Convert.ToString(Convert.ToString(row[62])) : "",
                        ExpensePolicyLimitLevel5 = columns > 63 && row[63] != null && !string.IsNullOrEmpty(Convert.ToString(row[63])) ? Convert.ToString(Convert.ToString(row[63])) : "",
                    }).ToList();
                }

                return dataSource;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Maps each row of the expense type sheet to an ExpenseTypeInfo. Columns 0 to 6 must
        /// exist, and columns 7 to 16 are optional budget fields, checked against the column count.
        /// Every record is marked Active. Blank amounts become 0 and blank budget dates become
        /// null. The YES flags are matched in any letter case, so "yes" and "Yes" both give true. A
        /// non-numeric amount or an unparsable date throws.
        /// </summary>
        public List<ExpenseTypeInfo> ReadExpenseTypeExcel(string FileName)
        {
            try
            {
                List<ExpenseTypeInfo> dataSource = new List<ExpenseTypeInfo>();

                if (SetConnectionString(FileName))
                {
                    OleDbConnection con = new OleDbConnection(ConnectionString);

                    OleDbDataAdapter da = new OleDbDataAdapter("Select * from " + SheetTable(FileName), con);
                    DataSet dst = new DataSet();
                    da.Fill(dst);
                    // Lets the optional budget columns be absent. For example, a sheet with 8
                    // columns reads BudgetAmount from column 7 and gives defaults for columns 8 to
                    // 16.
                    int columns = dst.Tables[0].Columns.Count;

                    dataSource = dst.Tables[0].AsEnumerable().Select(row => new ExpenseTypeInfo

                    {
                        ExpenseType = string.IsNullOrEmpty(Convert.ToString(row[0])) ? string.Empty : Convert.ToString(row[0]),
                        ERPId = string.IsNullOrEmpty(Convert.ToString(row[1])) ? string.Empty : Convert.ToString(row[1]),
                        PolicyFlag = Convert.ToString(row[2].ToString().ToUpper()) == "YES" ? true : false,
                        Amount = string.IsNullOrEmpty(Convert.ToString(row[3])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row[3])),
                        IsMileage = Convert.ToString(row[4].ToString().ToUpper()) == "YES" ? true : false,
                        AlternateAmountLabel = string.IsNullOrEmpty(Convert.ToString(row[5])) ? string.Empty : Convert.ToString(row[5]),
                        AlternateRateLabel = string.IsNullOrEmpty(Convert.ToString(row[6])) ? string.Empty : Convert.ToString(row[6]),
                        Active = true,
                        BudgetAmount = columns > 7 && row[7] != null && !string.IsNullOrEmpty(Convert.ToString(row[7])) ? Convert.ToDecimal(Convert.ToString(row[7])) : Convert.ToDecimal(0),
                        BudgetConvertedAmount = columns > 8 && row[8] != null && !string.IsNullOrEmpty(Convert.ToString(row[8])) ? Convert.ToDecimal(Convert.ToString(row[8])) : Convert.ToDecimal(0),
                        BudgetCurrencyRate = columns > 9 && row[9] != null && !string.IsNullOrEmpty(Convert.ToString(row[9])) ? Convert.ToDecimal(Convert.ToString(row[9])) : Convert.ToDecimal(0),
                        BudgetCurrencyCode = columns > 10 && row[10] != null && !string.IsNullOrEmpty(Convert.ToString(row[10])) ? Convert.ToString(row[10]) : string.Empty,
                        IsClosed = columns > 11 && row[11] != null && !string.IsNullOrEmpty(Convert.ToString(row[11])) ? Convert.ToString(row[11]) : string.Empty,

                        BudgetType = columns > 12 && row[12] != null && !string.IsNullOrEmpty(Convert.ToString(row[12])) ? Convert.ToString(row[12]) : string.Empty,
                        BudgetIsEnabled = columns > 13 && row[13] != null && Convert.ToString(row[13].ToString().ToUpper()) == "YES" ? true : false,

                        ExpenseTypeCategory = columns > 14 && row[14] != null && !string.IsNullOrEmpty(Convert.ToString(row[14])) ? Convert.ToString(row[14]) : string.Empty,

                        BudgetPeriodStartDate = (columns > 15 && row[15] != null && !string.IsNullOrEmpty(Convert.ToString(row[15]))) ? Convert.ToDateTime(Convert.ToString(row[15])) : (DateTime?)null,
                        BudgetPeriodEndDate = (columns > 16 && row[16] != null && !string.IsNullOrEmpty(Convert.ToString(row[16]))) ? Convert.ToDateTime(Convert.ToString(row[16])) : (DateTime?)null
                    }).ToList();

                }
                return dataSource;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Maps each row of the currency rate sheet to a TblCurrencyRateData by column position.
        /// This method has no column-count check, so all six columns A to F must exist. Blank rate
        /// and multiplier cells become 0. Blank FromDate and ToDate cells take the current local
        /// time when the import runs, and every record is marked Active.
        /// </summary>
        public List<TblCurrencyRateData> ReadCurrencyRateExcel(string FileName)
        {
            try
            {
                List<TblCurrencyRateData> dataSource = new List<TblCurrencyRateData>();

                if (SetConnectionString(FileName))
                {
                    OleDbConnection con = new OleDbConnection(ConnectionString);

                    OleDbDataAdapter da = new OleDbDataAdapter("Select * from " + SheetTable(FileName), con);
                    DataSet dst = new DataSet();
                    da.Fill(dst);
                    // CurrencyRate and Multiplier convert the cell object directly, so a numeric
                    // cell goes through without a string step. A text cell is parsed under the
                    // current culture.
                    dataSource = dst.Tables[0].AsEnumerable().Select(row => new TblCurrencyRateData

                    {
                        FromCurrencyERPID = Convert.ToString(row[0]), //column A
                        CurrencyRate = string.IsNullOrEmpty(Convert.ToString(row[1])) ? Convert.ToDecimal(0) : Convert.ToDecimal(row[1]),
                        Multiplier = string.IsNullOrEmpty(Convert.ToString(row[2])) ? Convert.ToInt32(0) : Convert.ToInt32(row[2]),
                        ToCurrencyERPID = Convert.ToString(row[3]),
                        FromDate = string.IsNullOrEmpty(Convert.ToString(row[4])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(row[4])),
                        ToDate = string.IsNullOrEmpty(Convert.ToString(row[5])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(row[5])),
                        Active = true
                    }).ToList();

                }
                return dataSource;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
