// Stand-in for Oracle.ManagedDataAccess.Client: the connection, command, parameters and data adapter
// as the screens call them, handing every query on to PostgreSQL through Npgsql. ":name" binds by
// name; text values go untyped so the server converts them as Oracle would; an empty string is NULL,
// as in Oracle; result column names come back in capitals, as Oracle gives them.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleDbType { Varchar2, Char, Int32, Int64, Decimal, Date, TimeStamp }

    public class OracleConnection : IDisposable
    {
        public OracleConnection(string connectionString) { Connection = new NpgsqlConnection(connectionString); }

        internal NpgsqlConnection Connection { get; }

        public void Open() { Connection.Open(); }

        public void Close() { Connection.Close(); }
        public void Dispose() { Connection.Dispose(); }
    }

    public class OracleParameter
    {
        public OracleParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        public OracleParameter(string parameterName, OracleDbType type) { ParameterName = parameterName; OracleDbType = type; }

        public string ParameterName { get; set; }
        public OracleDbType OracleDbType { get; set; } = OracleDbType.Varchar2;
        public object Value { get; set; }

        /// <summary>Text goes untyped for the server to convert; an empty string is NULL.</summary>
        internal NpgsqlParameter ToNpgsql()
        {
            if (Value == null || Value == DBNull.Value || Value as string == string.Empty)
                return new NpgsqlParameter(ParameterName, NpgsqlDbType.Unknown) { Value = DBNull.Value };
            if (Value is string text)
                return new NpgsqlParameter(ParameterName, NpgsqlDbType.Unknown) { Value = text };
            return new NpgsqlParameter(ParameterName, Value);
        }
    }

    public class OracleParameterCollection : Collection<OracleParameter>
    {
        public new OracleParameter Add(OracleParameter parameter) { base.Add(parameter); return parameter; }
        public OracleParameter Add(string name, object value) { return Add(new OracleParameter(name, value)); }
        public OracleParameter Add(string name, OracleDbType type) { return Add(new OracleParameter(name, type)); }
    }

    public class OracleCommand : IDisposable
    {
        public OracleCommand(string commandText, OracleConnection connection) { CommandText = commandText; Connection = connection; }

        public string CommandText { get; set; }
        public OracleConnection Connection { get; set; }
        public bool BindByName { get; set; }
        public OracleParameterCollection Parameters { get; } = new OracleParameterCollection();

        internal NpgsqlCommand ToNpgsql()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(CommandText, Connection.Connection);
            foreach (OracleParameter p in Parameters) cmd.Parameters.Add(p.ToNpgsql());
            return cmd;
        }

        public void Dispose() { }
    }

    public class OracleDataAdapter : IDisposable
    {
        private readonly OracleConnection ownConnection;

        public OracleDataAdapter(OracleCommand selectCommand) { SelectCommand = selectCommand; }

        public OracleDataAdapter(string selectCommandText, string connectionString)
        {
            ownConnection = new OracleConnection(connectionString);
            SelectCommand = new OracleCommand(selectCommandText, ownConnection);
        }

        public OracleCommand SelectCommand { get; set; }

        /// <summary>Runs the query, opening the connection for the time of the call when it is closed.</summary>
        public int Fill(DataTable dataTable)
        {
            OracleConnection connection = SelectCommand.Connection;
            bool open = connection.Connection.State == ConnectionState.Open;
            if (!open) connection.Open();
            try
            {
                using (NpgsqlCommand cmd = SelectCommand.ToNpgsql())
                using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
                {
                    int rows = adapter.Fill(dataTable);
                    foreach (DataColumn column in dataTable.Columns.Cast<DataColumn>().Where(c => c.ColumnName != c.ColumnName.ToUpperInvariant()))
                        column.ColumnName = column.ColumnName.ToUpperInvariant();
                    return rows;
                }
            }
            finally
            {
                if (!open) connection.Close();
            }
        }

        public void Dispose() { ownConnection?.Dispose(); }
    }
}
