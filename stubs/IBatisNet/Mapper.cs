// Stand-in for IBatisNet.DataMapper written for this project: the mapper that runs statements on a
// per-thread session, and the mapping of result rows to objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Threading;
using IBatisNet.Common;
using IBatisNet.Common.Exceptions;
using IBatisNet.Common.Utilities.Objects.Members;
using IBatisNet.DataMapper.Commands;
using IBatisNet.DataMapper.Configuration;
using IBatisNet.DataMapper.Configuration.Statements;
using IBatisNet.DataMapper.MappedStatements;
using IBatisNet.DataMapper.Scope;

namespace IBatisNet.DataMapper
{
    /// <summary>The connection (and transaction) that a thread works on.</summary>
    public interface ISqlMapSession : IDisposable
    {
        ISqlMapper SqlMapper { get; }

        IDbConnection Connection { get; }

        IDbTransaction Transaction { get; }
    }

    public interface ISqlMapper
    {
        IDataSource DataSource { get; }

        /// <summary>The session the current thread started, or null.</summary>
        ISqlMapSession LocalSession { get; }

        bool IsSessionStarted { get; }

        IMappedStatement GetMappedStatement(string id);

        ISqlMapSession OpenConnection();

        void CloseConnection();

        ISqlMapSession BeginTransaction();

        void CommitTransaction();

        void RollBackTransaction();

        IList<T> QueryForList<T>(string statementName, object parameterObject);

        T QueryForObject<T>(string statementName, object parameterObject);

        object Insert(string statementName, object parameterObject);

        int Update(string statementName, object parameterObject);

        int Delete(string statementName, object parameterObject);
    }

    /// <summary>
    /// Runs the statements of its SqlMap files against one data source. A thread that started a
    /// session (OpenConnection/BeginTransaction) runs on its connection and transaction; otherwise
    /// each call opens and closes a connection of its own.
    /// </summary>
    public class SqlMapper : ISqlMapper
    {
        private readonly Dictionary<string, IMappedStatement> statements = new Dictionary<string, IMappedStatement>();
        private readonly ThreadLocal<SqlMapSession> localSession = new ThreadLocal<SqlMapSession>();

        public SqlMapper(IDataSource dataSource)
        {
            DataSource = dataSource;
        }

        public IDataSource DataSource { get; private set; }

        public ISqlMapSession LocalSession { get { return localSession.Value; } }

        public bool IsSessionStarted { get { return localSession.Value != null; } }

        public void AddMappedStatement(IMappedStatement statement)
        {
            statements[statement.Id] = statement;
        }

        public IMappedStatement GetMappedStatement(string id)
        {
            IMappedStatement statement;
            // This stub throws a plain IBatisNetException. IBatisNet throws its subclass
            // DataMapperException here, so a catch written for DataMapperException does not catch
            // this one.
            if (!statements.TryGetValue(id, out statement))
                throw new IBatisNetException("This SQL map does not contain a MappedStatement named " + id);
            return statement;
        }

        public ISqlMapSession OpenConnection()
        {
            if (localSession.Value != null)
                throw new IBatisNetException("SqlMap could not invoke OpenConnection(). A connection is already started. Call CloseConnection first.");
            SqlMapSession session = new SqlMapSession(this);
            session.Open();
            localSession.Value = session;
            return session;
        }

        /// <summary>
        /// When this thread has started no session, this stub returns without doing anything.
        /// IBatisNet's SqlMapper.CloseConnection throws a DataMapperException in that case, saying
        /// no connection was started.
        /// </summary>
        public void CloseConnection()
        {
            SqlMapSession session = localSession.Value;
            if (session != null)
                session.Dispose();
        }

        /// <summary>
        /// If this thread already holds a session, this stub reuses it and begins a transaction on
        /// that session. IBatisNet's SqlMapper.BeginTransaction instead throws a
        /// DataMapperException when a session is already started on the thread.
        /// </summary>
        public ISqlMapSession BeginTransaction()
        {
            SqlMapSession session = localSession.Value ?? (SqlMapSession)OpenConnection();
            session.BeginTransaction();
            return session;
        }

        public void CommitTransaction()
        {
            CurrentSession().CommitTransaction();
        }

        public void RollBackTransaction()
        {
            CurrentSession().RollBackTransaction();
        }

        private SqlMapSession CurrentSession()
        {
            SqlMapSession session = localSession.Value;
            if (session == null)
                throw new IBatisNetException("No session is started on this thread.");
            return session;
        }

        internal void EndSession(SqlMapSession session)
        {
            if (localSession.Value == session)
                localSession.Value = null;
        }

        public IList<T> QueryForList<T>(string statementName, object parameterObject)
        {
            MappedStatement statement = (MappedStatement)GetMappedStatement(statementName);
            return Run(session => statement.ExecuteQueryForList<T>(session, parameterObject));
        }

        public T QueryForObject<T>(string statementName, object parameterObject)
        {
            IList<T> list = QueryForList<T>(statementName, parameterObject);
            return list.Count > 0 ? list[0] : default(T);
        }

        public object Insert(string statementName, object parameterObject)
        {
            MappedStatement statement = (MappedStatement)GetMappedStatement(statementName);
            return Run(session => statement.ExecuteInsert(session, parameterObject));
        }

        public int Update(string statementName, object parameterObject)
        {
            MappedStatement statement = (MappedStatement)GetMappedStatement(statementName);
            return Run(session => statement.ExecuteUpdate(session, parameterObject));
        }

        public int Delete(string statementName, object parameterObject)
        {
            return Update(statementName, parameterObject);
        }

        private TResult Run<TResult>(Func<ISqlMapSession, TResult> work)
        {
            SqlMapSession session = localSession.Value;
            if (session != null)
                return work(session);
            using (session = new SqlMapSession(this))
            {
                session.Open();
                return work(session);
            }
        }
    }

    /// <summary>
    /// A connection and its transaction. Complete() marks the work as done, Dispose() then commits
    /// it (or rolls back an incomplete transaction) and closes the connection.
    /// </summary>
    public class SqlMapSession : ISqlMapSession, IBatisNet.DataAccess.IDalSession
    {
        private readonly SqlMapper mapper;
        private bool completed;

        public SqlMapSession(SqlMapper mapper)
        {
            this.mapper = mapper;
        }

        public ISqlMapper SqlMapper { get { return mapper; } }

        public IDbConnection Connection { get; private set; }

        public IDbTransaction Transaction { get; private set; }

        public void Open()
        {
            Connection = mapper.DataSource.DbProvider.CreateConnection();
            Connection.ConnectionString = mapper.DataSource.ConnectionString;
            Connection.Open();
        }

        public void BeginTransaction()
        {
            if (Transaction == null)
                Transaction = Connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            if (Transaction != null)
                Transaction.Commit();
            Transaction = null;
            Dispose();
        }

        public void RollBackTransaction()
        {
            if (Transaction != null)
                Transaction.Rollback();
            Transaction = null;
            Dispose();
        }

        public void Complete()
        {
            completed = true;
        }

        public void Dispose()
        {
            try
            {
                if (Transaction != null)
                {
                    if (completed) Transaction.Commit();
                    else Transaction.Rollback();
                    Transaction = null;
                }
            }
            finally
            {
                if (Connection != null)
                {
                    Connection.Dispose();
                    Connection = null;
                }
                mapper.EndSession(this);
            }
        }
    }
}

namespace IBatisNet.DataMapper.Configuration
{
    /// <summary>A &lt;resultMap&gt;: the class made for each row and which column fills which property.</summary>
    public class ResultMap
    {
        public ResultMap(string id, Type resultClass)
        {
            Id = id;
            Class = resultClass;
            Columns = new List<KeyValuePair<string, string>>();
        }

        public string Id { get; private set; }

        public Type Class { get; private set; }

        /// <summary>Property name to column name.</summary>
        public List<KeyValuePair<string, string>> Columns { get; private set; }
    }
}

namespace IBatisNet.DataMapper.MappedStatements
{
    public interface IMappedStatement
    {
        string Id { get; }

        IStatement Statement { get; }

        IPreparedCommand PreparedCommand { get; }
    }

    /// <summary>Runs one statement and maps its rows.</summary>
    public class MappedStatement : IMappedStatement
    {
        public MappedStatement(Statement statement)
        {
            Statement = statement;
            PreparedCommand = new PreparedCommand();
        }

        public string Id { get { return Statement.Id; } }

        public IStatement Statement { get; private set; }

        public IPreparedCommand PreparedCommand { get; private set; }

        private RequestScope Prepare(ISqlMapSession session, object parameterObject)
        {
            RequestScope request = Statement.Sql.GetRequestScope(this, parameterObject, session);
            PreparedCommand.Create(request, session, Statement, parameterObject);
            return request;
        }

        private TResult Execute<TResult>(ISqlMapSession session, object parameterObject, Func<IDbCommand, TResult> run)
        {
            RequestScope request = null;
            try
            {
                request = Prepare(session, parameterObject);
                using (IDbCommand command = request.IDbCommand)
                    return run(command);
            }
            catch (IBatisNetException)
            {
                throw;
            }
            catch (Exception e)
            {
                // This stub wraps the failure in a plain IBatisNetException. IBatisNet's
                // MappedStatement throws a DataMapperException (a subclass), so a handler for
                // DataMapperException catches the library's error but not this one.
                throw new IBatisNetException("Error executing statement '" + Id + "'. Cause: " + e.Message
                    + (request == null ? "" : " SQL: " + request.PreparedSql), e);
            }
        }

        public IList<T> ExecuteQueryForList<T>(ISqlMapSession session, object parameterObject)
        {
            return Execute(session, parameterObject, command =>
            {
                List<T> list = new List<T>();
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        list.Add((T)RowMapper.Map(reader, Statement.ResultMap, Statement.ResultClass ?? typeof(T)));
                }
                return list;
            });
        }

        public int ExecuteUpdate(ISqlMapSession session, object parameterObject)
        {
            return Execute(session, parameterObject, command => command.ExecuteNonQuery());
        }

        public object ExecuteInsert(ISqlMapSession session, object parameterObject)
        {
            Statement statement = (Statement)Statement;
            object key = null;
            if (statement.SelectKey != null && !statement.SelectKeyAfter)
                key = SelectKey(session, parameterObject);
            ExecuteUpdate(session, parameterObject);
            if (statement.SelectKey != null && statement.SelectKeyAfter)
                key = SelectKey(session, parameterObject);
            return key;
        }

        private object SelectKey(ISqlMapSession session, object parameterObject)
        {
            Statement statement = (Statement)Statement;
            object key = new MappedStatement(statement.SelectKey).ExecuteQueryForList<object>(session, parameterObject)[0];
            if (!string.IsNullOrEmpty(statement.SelectKeyProperty) && parameterObject != null)
            {
                PropertyInfo property = parameterObject.GetType().GetProperty(statement.SelectKeyProperty,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null)
                    property.SetValue(parameterObject, RowMapper.ConvertValue(key, property.PropertyType), null);
            }
            return key;
        }
    }

    /// <summary>
    /// Maps a row: a simple type takes the first column, a dictionary takes every column, a class
    /// takes its result map, else each column fills the property of the same name (case and
    /// underscores ignored).
    /// </summary>
    public static class RowMapper
    {
        public static object Map(IDataReader reader, ResultMap resultMap, Type type)
        {
            if (resultMap != null)
            {
                object mapped = Activator.CreateInstance(resultMap.Class);
                foreach (KeyValuePair<string, string> column in resultMap.Columns)
                    SetProperty(mapped, column.Key, reader.GetValue(reader.GetOrdinal(column.Value)));
                return mapped;
            }
            if (type == typeof(object) && reader.FieldCount == 1 || ObjectProbe.IsSimpleType(type))
                return ConvertValue(reader.GetValue(0), type);
            if (type == typeof(object) || typeof(IDictionary).IsAssignableFrom(type))
            {
                IDictionary row = type.IsInterface || type == typeof(object) ? new Hashtable() : (IDictionary)Activator.CreateInstance(type);
                for (int i = 0; i < reader.FieldCount; i++)
                    row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                return row;
            }
            object result = Activator.CreateInstance(type);
            for (int i = 0; i < reader.FieldCount; i++)
                SetProperty(result, reader.GetName(i), reader.GetValue(i));
            return result;
        }

        private static void SetProperty(object target, string name, object value)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            PropertyInfo property = target.GetType().GetProperty(name, flags);
            if (property == null)
            {
                string plain = name.Replace("_", "");
                foreach (PropertyInfo candidate in target.GetType().GetProperties(flags))
                {
                    if (string.Equals(candidate.Name.Replace("_", ""), plain, StringComparison.OrdinalIgnoreCase))
                    {
                        property = candidate;
                        break;
                    }
                }
            }
            if (property != null && property.CanWrite)
                property.SetValue(target, ConvertValue(value, property.PropertyType), null);
        }

        public static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (target == typeof(Guid))
                return new Guid(value.ToString());
            if (target == typeof(bool) && value is string)
            {
                string text = ((string)value).Trim();
                return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
