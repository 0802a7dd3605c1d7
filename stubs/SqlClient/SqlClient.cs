// Stand-in replacement of the SqlClient types that the program calls (SqlConnection, SqlCommand,
// its parameter collection, SqlDataReader), compiled into the program so that these names win over
// System.Data's. There is no SQL Server here: the GP and SL databases are PostgreSQL stand-ins
// (stubs/ErpDatabases), reached through Npgsql. The program's T-SQL runs as written, after
// stubs/ErpDatabases/ErpDatabase.FromTSql; a stored procedure call runs the function of that name,
// whose INOUT arguments come back into the Output parameters. SqlParameter,
// SqlConnectionStringBuilder and SqlDbType stay System.Data's own.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ErpDatabases;
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal NpgsqlConnection Pg;

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        /// <summary>Server ("host,port"), catalog, user and password of the SQL Server string.</summary>
        public void Open()
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(ConnectionString);
            Pg = ErpDatabase.Open(csb.DataSource, csb.InitialCatalog, csb.UserID, csb.Password);
        }

        public void Close()
        {
            if (Pg != null)
                Pg.Close();
        }

        public void Dispose()
        {
            if (Pg != null)
                Pg.Dispose();
        }
    }

    public class SqlCommand : IDisposable
    {
        public SqlCommand() { }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public SqlConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public int ExecuteNonQuery()
        {
            using (NpgsqlCommand command = Build())
            {
                if (CommandType != CommandType.StoredProcedure)
                    return command.ExecuteNonQuery();
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    List<SqlParameter> outputs = Parameters.Where(p => p.Direction != ParameterDirection.Input).ToList();
                    if (reader.Read())
                        foreach (SqlParameter p in outputs)
                            p.Value = reader[outputs.Count == 1 ? 0 : reader.GetOrdinal(p.ParameterName.TrimStart('@'))];
                }
                return -1;
            }
        }

        public object ExecuteScalar()
        {
            using (NpgsqlCommand command = Build())
                return command.ExecuteScalar();
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(Build().ExecuteReader());
        }

        public void Dispose() { }

        /// <summary>
        /// A procedure is called by name with every argument named; a parameter without a value
        /// is left out, so the function's default applies (SQL Server sends DEFAULT for it).
        /// </summary>
        private NpgsqlCommand Build()
        {
            NpgsqlCommand command = new NpgsqlCommand();
            command.Connection = Connection.Pg;
            List<SqlParameter> sent = Parameters.Where(p => p.Value != null || p.Direction != ParameterDirection.Input).ToList();
            if (CommandType == CommandType.StoredProcedure)
                command.CommandText = "SELECT * FROM " + CommandText + "(" + string.Join(", ", sent.Select(p => p.ParameterName.TrimStart('@') + " => @" + p.ParameterName.TrimStart('@'))) + ")";
            else
                command.CommandText = ErpDatabase.FromTSql(CommandText);
            foreach (SqlParameter p in sent)
                command.Parameters.Add(ErpDatabase.Parameter(p.ParameterName, p.Value, p.SqlDbType, p.Size));
            return command;
        }
    }

    public class SqlParameterCollection : IEnumerable<SqlParameter>
    {
        private readonly List<SqlParameter> items = new List<SqlParameter>();

        public SqlParameter this[string parameterName]
        {
            get { return items.First(p => p.ParameterName == parameterName); }
        }

        public SqlParameter Add(SqlParameter value)
        {
            items.Add(value);
            return value;
        }

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlParameter(parameterName, value));
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator<SqlParameter> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class SqlDataReader : IDisposable
    {
        private readonly NpgsqlDataReader reader;

        internal SqlDataReader(NpgsqlDataReader reader)
        {
            this.reader = reader;
        }

        public object this[int i] { get { return reader[i]; } }

        public bool Read() { return reader.Read(); }
        public bool IsDBNull(int i) { return reader.IsDBNull(i); }
        public string GetString(int i) { return reader.GetString(i); }
        public void Close() { reader.Close(); }
        public void Dispose() { reader.Dispose(); }
    }
}
