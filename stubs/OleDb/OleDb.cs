// Stand-in for the System.Data.OleDb types that the program calls, for the Microsoft ACE 12.0 and
// Jet 4.0 providers' Excel and text drivers, which are Windows-only and absent under Mono. It is
// compiled into the program so that these names win over System.Data's. Workbooks (xls, xlsx) are
// read with the ExcelDataReader package, text files as comma-delimited text; OleDbEngine.cs holds
// that work and says which connection strings and SQL statements are understood.
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal OleDbEngine Engine;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Engine == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            if (Engine != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            Engine = OleDbEngine.Open(ConnectionString);
        }

        public void Close()
        {
            Engine = null;
        }

        public void Dispose()
        {
            Close();
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            RequireOpen("GetOleDbSchemaTable");
            if (schema != OleDbSchemaGuid.Tables || (restrictions != null && Array.Exists(restrictions, r => r != null)))
                throw new ArgumentException("Only the Tables schema without restrictions is available.", "schema");
            return Engine.GetTables();
        }

        internal void RequireOpen(string method)
        {
            if (Engine == null)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            Connection.RequireOpen("ExecuteNonQuery");
            return Connection.Engine.Execute(CommandText, Parameters);
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Parameters bind to the '?' marks of the statement by position, as in OLE DB.</summary>
    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public int Count
        {
            get { return items.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            items.Add(parameter);
            return parameter;
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Fills (or adds) the table "Table" of the set, as DbDataAdapter does.</summary>
        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet.Tables.Contains("Table") ? dataSet.Tables["Table"] : dataSet.Tables.Add("Table"));
        }

        /// <summary>Opens the connection when it is closed and closes it again afterwards.</summary>
        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool opened = connection.State == ConnectionState.Closed;
            if (opened)
                connection.Open();
            try
            {
                DataTable result = connection.Engine.Select(SelectCommand.CommandText, SelectCommand.Parameters);
                dataTable.Load(result.CreateDataReader());
                return result.Rows.Count;
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
        }

        public void Dispose()
        {
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message)
            : base(message, unchecked((int)0x80004005))
        {
        }
    }
}
