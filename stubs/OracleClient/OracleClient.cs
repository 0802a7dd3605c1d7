// Stand-in replacement of the Oracle data provider types that the program calls (the provider for
// .NET Framework is not to be had here), compiled into the program. There is no Oracle database
// here: the EBS database is a PostgreSQL stand-in (stubs/ErpDatabases), reached through Npgsql.
// The program's SQL runs as written, after stubs/ErpDatabases/ErpDatabase.FromOracle; Oracle's
// "host:port/service" Data Source names the server and the database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using ErpDatabases;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection : IDisposable
    {
        private readonly string connectionString;
        internal NpgsqlConnection Pg;

        public OracleConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void Open()
        {
            DbConnectionStringBuilder csb = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string dataSource = Convert.ToString(csb["Data Source"]);
            int slash = dataSource.LastIndexOf('/');
            Pg = ErpDatabase.Open(slash < 0 ? "" : dataSource.Substring(0, slash), dataSource.Substring(slash + 1),
                Convert.ToString(csb["User ID"]), Convert.ToString(csb["Password"]));
        }

        public OracleTransaction BeginTransaction()
        {
            return new OracleTransaction(Pg.BeginTransaction());
        }

        public void Dispose()
        {
            if (Pg != null)
                Pg.Dispose();
        }
    }

    public class OracleTransaction : IDisposable
    {
        private readonly NpgsqlTransaction transaction;

        internal OracleTransaction(NpgsqlTransaction transaction)
        {
            this.transaction = transaction;
        }

        public void Commit() { transaction.Commit(); }
        public void Dispose() { transaction.Dispose(); }
    }

    public class OracleCommand : IDisposable
    {
        public OracleConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        /// <summary>Commands run in the transaction open on their connection.</summary>
        public OracleTransaction Transaction { get; set; }
        public bool BindByName { get; set; }
        public OracleParameterCollection Parameters { get; } = new OracleParameterCollection();

        public int ExecuteNonQuery()
        {
            using (NpgsqlCommand command = Build())
                return command.ExecuteNonQuery();
        }

        public OracleDataReader ExecuteReader()
        {
            using (NpgsqlCommand command = Build())
            using (NpgsqlDataReader reader = command.ExecuteReader())
                return new OracleDataReader(reader);
        }

        public void Dispose() { }

        /// <summary>
        /// Binds by name, as the program asks: each :placeholder takes the one parameter of that
        /// name; a parameter that names no placeholder, or a second one of a name, is refused the
        /// way Oracle refuses it.
        /// </summary>
        private NpgsqlCommand Build()
        {
            if (!BindByName && Parameters.Count > 0)
                throw new NotSupportedException("This stand-in binds parameters by name only.");
            HashSet<string> placeholders = new HashSet<string>(Regex.Matches(CommandText, @"(?<!:):(\w+)").Cast<Match>()
                .Select(m => m.Groups[1].Value), StringComparer.OrdinalIgnoreCase);
            List<string> names = Parameters.Select(p => p.ParameterName.TrimStart(':')).ToList();
            if (names.Distinct(StringComparer.OrdinalIgnoreCase).Count() != names.Count || names.Any(n => !placeholders.Contains(n)))
                throw new InvalidOperationException("ORA-01036: illegal variable name/number");
            NpgsqlCommand command = new NpgsqlCommand(ErpDatabase.FromOracle(CommandText), Connection.Pg);
            foreach (OracleParameter p in Parameters)
                command.Parameters.Add(ErpDatabase.Parameter(p.ParameterName, p.Value));
            return command;
        }
    }

    public class OracleParameter
    {
        public OracleParameter(string parameterName, object obj)
        {
            ParameterName = parameterName;
            Value = obj;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OracleParameterCollection : List<OracleParameter>
    {
        public OracleParameter Add(string name, object val)
        {
            OracleParameter parameter = new OracleParameter(name, val);
            Add(parameter);
            return parameter;
        }
    }

    public class OracleDataAdapter
    {
        public OracleCommand InsertCommand { get; set; }
    }

    /// <summary>The rows are read at once, so the connection is free for other commands while
    /// the program holds the reader open, as Oracle allows.</summary>
    public class OracleDataReader
    {
        private readonly string[] names;
        private readonly List<object[]> rows = new List<object[]>();
        private int current = -1;

        internal OracleDataReader(NpgsqlDataReader reader)
        {
            names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                reader.GetValues(values);
                rows.Add(values);
            }
        }

        public object this[string name]
        {
            get { return rows[current][Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase))]; }
        }

        public bool Read()
        {
            return ++current < rows.Count;
        }
    }
}
