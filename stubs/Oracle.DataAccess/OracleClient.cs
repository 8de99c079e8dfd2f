// Stand-in for Oracle.DataAccess.Client, written for this project: the provider's ADO.NET types. There is no Oracle
// server here: a Data Source of the form host:port/service names the back-end stand-in (Backend.exe), which gets each
// command's SQL as an HTTP POST to http://host:port/oracle/service and answers a DataTable (XML with its schema) and the
// rows changed (header RecordsAffected). Open fails with OracleException when that address doesn't answer (or names no host).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Text;

namespace Oracle.DataAccess.Client
{
    /// <summary>
    /// OracleConnection turns a Data Source of the form host:port/service into an address, and each
    /// OracleCommand posts only its CommandText there through Send. No session is kept: Open only
    /// checks that the address answers, and Close only sets State back. Unlike ODP.NET's, this
    /// exception carries only its message, with the ORA code written in the text and no Number
    /// property.
    /// </summary>
    public class OracleException : DbException
    {
        public OracleException(string message) : base(message) { }
    }

    public class OracleConnection : DbConnection
    {
        public OracleConnection() { }

        public OracleConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get; set; }
        public override string Database { get { return string.Empty; } }
        public override string DataSource { get { return new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? "" }.TryGetValue("Data Source", out object ds) ? (string)ds : string.Empty; } }
        public override string ServerVersion { get { return string.Empty; } }

        private ConnectionState state = ConnectionState.Closed;
        public override ConnectionState State { get { return state; } }

        /// <summary>The address that gets the commands' SQL: http://host:port/oracle/service of a Data Source host:port/service</summary>
        internal string Address
        {
            get
            {
                string source = DataSource.TrimStart('/');
                int slash = source.IndexOf('/');
                return "http://" + source.Substring(0, slash) + "/oracle" + source.Substring(slash);
            }
        }

        /// <summary>Opens when the Data Source's host:port/service answers; a TNS alias can't be resolved without an Oracle client.</summary>
        public override void Open()
        {
            if (!DataSource.Contains(":") || DataSource.TrimStart('/').IndexOf('/') <= 0)
                throw new OracleException("ORA-12154: no Oracle client is available to connect to '" + DataSource + "'");
            int recordsAffected;
            Send("", out recordsAffected);
            state = ConnectionState.Open;
        }

        /// <summary>Posts the SQL to the Data Source's address: the answer's table and rows changed</summary>
        internal DataTable Send(string sql, out int recordsAffected)
        {
            try
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    string answer = client.UploadString(Address, sql);
                    int.TryParse(client.ResponseHeaders["RecordsAffected"], out recordsAffected);
                    DataTable table = new DataTable();
                    table.ReadXml(new StringReader(answer));
                    return table;
                }
            }
            catch (WebException ex)
            {
                throw new OracleException("ORA-12541: TNS:no listener at '" + DataSource + "': " + ex.Message);
            }
        }

        public override void Close() { state = ConnectionState.Closed; }

        public override void ChangeDatabase(string databaseName)
        {
            throw new InvalidOperationException("The connection is not open.");
        }

        /// <summary>
        /// This always throws, even on an open connection. ODP.NET's OracleConnection starts a
        /// local transaction here once the connection is open.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new InvalidOperationException("The connection is not open.");
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OracleCommand { Connection = this };
        }
    }

    public class OracleParameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType() { DbType = DbType.String; }
    }

    public class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> items = new List<OracleParameter>();

        public new OracleParameter this[int index] { get { return items[index]; } set { items[index] = value; } }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }

        public override int Add(object value) { items.Add((OracleParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OracleParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as OracleParameter); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (OracleParameter)value); }
        public override void Remove(object value) { items.Remove(value as OracleParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OracleParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OracleParameter)value; }
    }

    /// <summary>
    /// Unlike ODP.NET, this command sends only CommandText. Parameters, ArrayBindCount,
    /// CommandType, Transaction and CommandTimeout are stored but never used, so nothing is bound
    /// and nothing runs as a stored procedure.
    /// </summary>
    public class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();

        /// <summary>Number of rows bound at once: each parameter Value is then an array of that many values.</summary>
        public int ArrayBindCount { get; set; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }

        public new OracleParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OracleParameter(); }

        // the open connection's answer to the command's SQL; on a closed connection it fails as ADO.NET does
        private DataTable Run(out int recordsAffected)
        {
            OracleConnection connection = DbConnection as OracleConnection;
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection. The connection's current state is closed.");
            return connection.Send(CommandText, out recordsAffected);
        }

        public override int ExecuteNonQuery()
        {
            int recordsAffected;
            Run(out recordsAffected);
            return recordsAffected;
        }

        public override object ExecuteScalar()
        {
            int recordsAffected;
            DataTable table = Run(out recordsAffected);
            return table.Rows.Count > 0 && table.Columns.Count > 0 ? table.Rows[0][0] : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            int recordsAffected;
            // The behavior argument is ignored, so CommandBehavior.CloseConnection does not close
            // the connection when the reader is closed, as ODP.NET's reader does.
            return Run(out recordsAffected).CreateDataReader();
        }
    }
}
