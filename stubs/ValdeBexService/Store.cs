// Stand-in for the expense service, which can't be had: its store. A plain XML data file
// (ValdeBexData.xml) is read into a DataSet once and kept in memory while the stand-in runs;
// every element under the root is a row of the table of its name (Users, Settings, Expenses...),
// and each child element is a column. Rows the program creates are added to the same tables.
// Values are kept as invariant-culture text and converted to the contract's member types when
// read back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel;

namespace ValdeBexService
{
    public class Store
    {
        private readonly DataSet data;

        private Store(DataSet data)
        {
            this.data = data;
        }

        public static Store Load(string dataFile)
        {
            DataSet data = new DataSet("ValdeBexData");
            data.ReadXml(dataFile, XmlReadMode.InferSchema);
            return new Store(data);
        }

        /// <summary>The rows of a table; none when the table does not exist yet.</summary>
        public IEnumerable<DataRow> Rows(string table)
        {
            return data.Tables.Contains(table) ? data.Tables[table].Rows.Cast<DataRow>().ToList() : new List<DataRow>();
        }

        public static string Get(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && !row.IsNull(column) ? (string)row[column] : null;
        }

        public static int Int(DataRow row, string column)
        {
            int value;
            return int.TryParse(Get(row, column), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static decimal Dec(DataRow row, string column)
        {
            decimal value;
            return decimal.TryParse(Get(row, column), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static bool Same(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The first row whose column equals the value (ignoring case), or null.</summary>
        public DataRow Find(string table, string column, string value)
        {
            return Rows(table).FirstOrDefault(r => Same(Get(r, column), value));
        }

        /// <summary>One more than the highest id of the column.</summary>
        public int NextId(string table, string column)
        {
            return Rows(table).Select(r => Int(r, column)).DefaultIfEmpty(0).Max() + 1;
        }

        public void Set(DataRow row, string column, object value)
        {
            if (!row.Table.Columns.Contains(column))
                row.Table.Columns.Add(column, typeof(string));
            row[column] = value == null ? (object)DBNull.Value : Text(value);
        }

        /// <summary>Copies the simple members of a contract object onto a row.</summary>
        public void Set(DataRow row, object source)
        {
            foreach (PropertyInfo p in source.GetType().GetProperties().Where(p => IsSimple(p.PropertyType)))
                Set(row, p.Name, p.GetValue(source, null));
        }

        /// <summary>Adds a row to a table (created when missing) with the given values.</summary>
        public DataRow Add(string table, object source, params object[] columnValues)
        {
            if (!data.Tables.Contains(table))
                data.Tables.Add(table);
            DataRow row = data.Tables[table].NewRow();
            data.Tables[table].Rows.Add(row);
            if (source != null)
                Set(row, source);
            for (int i = 0; i + 1 < columnValues.Length; i += 2)
                Set(row, (string)columnValues[i], columnValues[i + 1]);
            return row;
        }

        public void Remove(DataRow row)
        {
            row.Delete();
            row.Table.AcceptChanges();
        }

        /// <summary>A contract object filled from the row's columns of the same names.</summary>
        public static T To<T>(DataRow row) where T : new()
        {
            T item = new T();
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo p = typeof(T).GetProperty(column.ColumnName);
                if (p == null || !p.CanWrite || row.IsNull(column) || !IsSimple(p.PropertyType))
                    continue;
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                string text = (string)row[column];
                object value = type == typeof(DateTime) ? DateTime.Parse(text, CultureInfo.InvariantCulture)
                    : type == typeof(string) ? text : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                p.SetValue(item, value, null);
            }
            return item;
        }

        /// <summary>The user signed in with these credentials, or a fault; a disabled user is refused.</summary>
        public DataRow SignIn(string username, string password)
        {
            DataRow user = Rows("Users").FirstOrDefault(r => Same(Get(r, "Email"), username) && Get(r, "Password") == password && !Same(Get(r, "DisableUser"), "YES"));
            if (user == null)
                throw new FaultException("The user name or the password is not valid.");
            return user;
        }

        /// <summary>Records an e-mail message in place of sending it.</summary>
        public void Mail(string to, string subject, string body, string attachment)
        {
            Add("Emails", null, "To", to, "Subject", subject, "Body", body, "Attachment", attachment, "SentOn", DateTime.Now);
        }

        /// <summary>A validation fault carrying its reasons as one comma-separated message, as the callers split it.</summary>
        public static void Refuse(List<string> errors)
        {
            if (errors.Count > 0)
                throw new FaultException(string.Join(",", errors));
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static string Text(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("s", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
