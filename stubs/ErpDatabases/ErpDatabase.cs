// Stand-in support for the ERP databases (Dynamics GP and SL on SQL Server, Oracle EBS): the
// replacements in stubs/SqlClient and stubs/OracleClient run the program's SQL on the PostgreSQL
// databases that setup.sh beside this file makes, through Npgsql. This class maps a connection
// string to one of them, turns the few dialect constructs the program's statements use into
// PostgreSQL, and binds parameter values the way the original client converts them.
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace ErpDatabases
{
    internal static class ErpDatabase
    {
        /// <summary>
        /// Opens the PostgreSQL database named like the catalog (case-insensitive, as SQL Server
        /// and Oracle service names are). The appSettings key ErpDatabaseServer ("host,port"), when
        /// set, takes the place of the server that the connection string names.
        /// </summary>
        public static NpgsqlConnection Open(string server, string database, string user, string password)
        {
            string configured = ConfigurationManager.AppSettings["ErpDatabaseServer"];
            string[] hostPort = (string.IsNullOrEmpty(configured) ? server : configured).Split(',', ':');
            NpgsqlConnectionStringBuilder csb = new NpgsqlConnectionStringBuilder();
            csb.Host = hostPort[0];
            csb.Port = hostPort.Length > 1 ? int.Parse(hostPort[1], CultureInfo.InvariantCulture) : 5432;
            csb.Database = database.ToLowerInvariant();
            csb.Username = user;
            csb.Password = password;
            // A connection opened inside a TransactionScope takes part in it, as with SQL Server.
            csb.Enlist = true;
            NpgsqlConnection connection = new NpgsqlConnection(csb.ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>T-SQL: COUNT gives an int, and + next to a string literal concatenates.</summary>
        public static string FromTSql(string sql)
        {
            sql = Regex.Replace(sql, @"\bCOUNT\(\*\)", "CAST(COUNT(*) AS int)", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\+\s*(?=')|(?<=')\s*\+", " || ");
        }

        /// <summary>Oracle SQL: sequence.NEXTVAL (DUAL is a view in the database).</summary>
        public static string FromOracle(string sql)
        {
            return Regex.Replace(sql, @"\b(\w+)\.nextval\b", "nextval('$1')", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// A parameter whose value is converted to the CLR type of the declared SqlDbType, as
        /// SqlClient does (strings cut to a declared size). Text goes untyped, so that PostgreSQL
        /// reads it as the type of the column or argument it meets, like SQL Server's implicit
        /// conversions.
        /// </summary>
        public static NpgsqlParameter Parameter(string name, object value, SqlDbType type, int size)
        {
            string pgName = name.TrimStart('@', ':');
            if (value == null || value == DBNull.Value)
                return new NpgsqlParameter(pgName, NpgsqlDbType.Unknown) { Value = DBNull.Value };
            switch (type)
            {
                case SqlDbType.Char: case SqlDbType.NChar: case SqlDbType.VarChar: case SqlDbType.NVarChar:
                case SqlDbType.Text: case SqlDbType.NText:
                    string text = Convert.ToString(value, CultureInfo.CurrentCulture);
                    if (size > 0 && text.Length > size)
                        text = text.Substring(0, size);
                    return new NpgsqlParameter(pgName, NpgsqlDbType.Unknown) { Value = text };
                case SqlDbType.Decimal: case SqlDbType.Money: case SqlDbType.SmallMoney:
                    return new NpgsqlParameter(pgName, Convert.ToDecimal(value, CultureInfo.CurrentCulture));
                case SqlDbType.Float:
                    return new NpgsqlParameter(pgName, Convert.ToDouble(value, CultureInfo.CurrentCulture));
                case SqlDbType.Int:
                    return new NpgsqlParameter(pgName, Convert.ToInt32(value, CultureInfo.CurrentCulture));
                case SqlDbType.SmallInt:
                    return new NpgsqlParameter(pgName, Convert.ToInt16(value, CultureInfo.CurrentCulture));
                case SqlDbType.Bit:
                    return new NpgsqlParameter(pgName, Convert.ToBoolean(value, CultureInfo.CurrentCulture));
                case SqlDbType.DateTime: case SqlDbType.SmallDateTime: case SqlDbType.Date: case SqlDbType.DateTime2:
                    return new NpgsqlParameter(pgName, Convert.ToDateTime(value, CultureInfo.CurrentCulture));
                default:
                    return new NpgsqlParameter(pgName, value);
            }
        }

        /// <summary>
        /// A parameter of an Oracle command: typed by its value, text untyped, and an empty string
        /// bound as NULL, which is what Oracle makes of it.
        /// </summary>
        public static NpgsqlParameter Parameter(string name, object value)
        {
            string pgName = name.TrimStart('@', ':');
            if (value == null || value == DBNull.Value || value is string && ((string)value).Length == 0)
                return new NpgsqlParameter(pgName, NpgsqlDbType.Unknown) { Value = DBNull.Value };
            if (value is string)
                return new NpgsqlParameter(pgName, NpgsqlDbType.Unknown) { Value = value };
            return new NpgsqlParameter(pgName, value);
        }
    }
}
