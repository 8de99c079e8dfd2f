// Stand-in for System.Data.SQLite written for this project: SQLiteConnection, SQLiteCommand, SQLiteParameter,
// SQLiteDataReader and SQLiteTransaction, each passing its work to Mono.Data.Sqlite.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    /// <summary>
    /// Each class wraps a Mono.Data.Sqlite object held in Inner and forwards calls to it.
    /// SQLiteCommand instead keeps its own text, connection, transaction and parameters, and builds
    /// a new SqliteCommand from them, with copies of the parameters, every time it executes.
    /// </summary>
    public class SQLiteConnection : DbConnection
    {
        internal readonly SqliteConnection Inner;

        public SQLiteConnection() : this("") { }

        public SQLiteConnection(string connectionString)
        {
            Inner = new SqliteConnection(connectionString);
        }

        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }
        public override void Open()
        {
            // Mono's WCF client can leave a finished transaction scope on the calling thread; the code never joins SQLite
            // to an ambient transaction, so the connection doesn't enlist (an enlisted connection would hold the file locked)
            if (Inner.ConnectionString.IndexOf("Enlist", StringComparison.OrdinalIgnoreCase) < 0)
            {
                Inner.ConnectionString += ";Enlist=N";
            }
            Inner.Open();
        }

        public new SQLiteTransaction BeginTransaction()
        {
            return new SQLiteTransaction(this, Inner.BeginTransaction());
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SQLiteTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        public new SQLiteCommand CreateCommand()
        {
            return new SQLiteCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SQLiteTransaction : DbTransaction
    {
        private readonly SQLiteConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SQLiteTransaction(SQLiteConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SQLiteParameter : DbParameter
    {
        private DbType dbType = DbType.String;
        private bool dbTypeSet;
        private object value;

        public SQLiteParameter()
        {
            Direction = ParameterDirection.Input;
        }

        public SQLiteParameter(string parameterName, DbType dbType) : this()
        {
            ParameterName = parameterName;
            DbType = dbType;
        }

        public SQLiteParameter(string parameterName, object value) : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SQLiteParameter(string parameterName, DbType dbType, int size) : this(parameterName, dbType)
        {
            Size = size;
        }

        public override DbType DbType { get { return dbType; } set { dbType = value; dbTypeSet = true; } }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        /// <summary>
        /// This starts at 0, which is not a DataRowVersion value. System.Data.SQLite's parameter
        /// defaults to DataRowVersion.Current.
        /// </summary>
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get { return value; } set { this.value = value; } }
        public override void ResetDbType() { dbType = DbType.String; dbTypeSet = false; }

        internal SqliteParameter ToInner()
        {
            SqliteParameter inner = new SqliteParameter(ParameterName);
            if (dbTypeSet) inner.DbType = dbType;
            if (Direction != ParameterDirection.Input) inner.Direction = Direction;
            inner.Value = value ?? DBNull.Value;
            return inner;
        }
    }

    public class SQLiteParameterCollection : DbParameterCollection
    {
        private readonly List<SQLiteParameter> items = new List<SQLiteParameter>();

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
        public override int Add(object value) { items.Add((SQLiteParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as SQLiteParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as SQLiteParameter); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (SQLiteParameter)value); }
        public override void Remove(object value) { items.Remove(value as SQLiteParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SQLiteParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SQLiteParameter)value; }

        public SQLiteParameter AddWithValue(string parameterName, object value)
        {
            SQLiteParameter parameter = new SQLiteParameter(parameterName, value);
            items.Add(parameter);
            return parameter;
        }
    }

    /// <summary>Its parameters are copied to a Mono.Data.Sqlite command at each execution.</summary>
    public class SQLiteCommand : DbCommand
    {
        private readonly SQLiteParameterCollection parameters = new SQLiteParameterCollection();
        private SQLiteConnection connection;
        private SQLiteTransaction transaction;

        /// <summary>
        /// This constructor leaves CommandType at 0, which is not CommandType.Text.
        /// System.Data.SQLite's command defaults to Text.
        /// </summary>
        public SQLiteCommand() { }

        public SQLiteCommand(string commandText) : this(commandText, null) { }

        public SQLiteCommand(string commandText, SQLiteConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
            CommandType = CommandType.Text;
        }

        public SQLiteCommand(string commandText, SQLiteConnection connection, SQLiteTransaction transaction)
            : this(commandText, connection)
        {
            this.transaction = transaction;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SQLiteConnection)value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SQLiteTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        public new SQLiteParameterCollection Parameters { get { return parameters; } }
        /// <summary>
        /// Both are empty here. In System.Data.SQLite, Cancel interrupts the running statement and
        /// Prepare compiles it.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter()
        {
            return new SQLiteParameter();
        }

        private SqliteCommand ToInner()
        {
            // A command with no connection fails here with a NullReferenceException.
            // System.Data.SQLite throws InvalidOperationException for a command with no
            // connection.
            SqliteCommand inner = new SqliteCommand(CommandText, connection.Inner);
            if (transaction != null) inner.Transaction = transaction.Inner;
            inner.CommandType = CommandType;
            if (CommandTimeout > 0) inner.CommandTimeout = CommandTimeout;
            foreach (SQLiteParameter parameter in parameters)
                inner.Parameters.Add(parameter.ToInner());
            return inner;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand inner = ToInner())
                return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand inner = ToInner())
                return inner.ExecuteScalar();
        }

        public new SQLiteDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SQLiteDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new SQLiteDataReader(ToInner().ExecuteReader(behavior));
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }
    }

    public class SQLiteDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;

        internal SQLiteDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
