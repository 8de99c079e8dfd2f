/*
 * Wraps one open ADO.NET connection per helper, taken from DbFactory by data source name, and runs
 * commands on it. At most one transaction is held, and every command built after BeginDbTrans
 * joins it. Callers create the helper through DbHelperFactory or LhDbHelperFactory, optionally
 * begin a transaction, run commands, then commit or roll back and Dispose. Dispose rolls back
 * whatever was not committed before closing the connection. Each Execute method creates and
 * disposes its own command.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using Dapper.Data;

namespace Smart.Data
{
    /// <summary>
    /// ADO.NET 数据库操作：一个连接，可开启一个事务；用完 Dispose
    /// </summary>
    public interface IDbHelper : IDisposable
    {
        DbParameter CreateDbParameter(string parameterName, object value);

        int ExecuteNonQuery(CommandType commandType, string commandText, params DbParameter[] parameters);

        int ExecuteNonQuery(CommandType commandType, string commandText, int commandTimeout, params DbParameter[] parameters);

        object ExecuteScalar(CommandType commandType, string commandText, params DbParameter[] parameters);

        object ExecuteScalar(CommandType commandType, string commandText, int commandTimeout, params DbParameter[] parameters);

        DataSet ExecuteDataSet(CommandType commandType, string commandText, params DbParameter[] parameters);

        DataSet ExecuteDataSet(CommandType commandType, string commandText, int commandTimeout, params DbParameter[] parameters);

        /// <summary>
        /// The reader is disposed as soon as read returns, so read must fully consume it; a lazily
        /// enumerated result that still reads from it would fail afterwards.
        /// </summary>
        T ExecuteReader<T>(CommandType commandType, string commandText, Func<IDataReader, T> read, params DbParameter[] parameters);

        /// <summary>
        /// Calling it while a transaction is already open does nothing, so transactions do not
        /// nest.
        /// </summary>
        void BeginDbTrans();

        void CommitDbTrans();

        void RollbackDbTrans();
    }

    /// <summary>
    /// 按配置名称（Dapper.Data.DbConfigs）创建 IDbHelper
    /// </summary>
    public static class DbHelperFactory
    {
        public static IDbHelper CreateDbHelper(string name)
        {
            DataSource dataSource = DbConfigs.GetDataSource(name);
            // A name with no configured data source throws here, before any connection is opened.
            if (dataSource == null)
                throw new ConfigurationErrorsException("没有找到数据库连接配置: " + name);
            return new DbHelper(dataSource);
        }
    }

    /// <summary>
    /// 联合（LH）数据库的 IDbHelper，连接名为 "LH"
    /// </summary>
    public static class LhDbHelperFactory
    {
        public const string DataSourceName = "LH";

        public static IDbHelper CreateDbHelper()
        {
            return DbHelperFactory.CreateDbHelper(DataSourceName);
        }
    }

    internal class DbHelper : IDbHelper
    {
        private readonly DbConnection connection;
        /// <summary>
        /// Null when no transaction is open; CreateCommand copies it onto every command, and Commit
        /// and Rollback reset it to null.
        /// </summary>
        private DbTransaction transaction;

        public DbHelper(DataSource dataSource)
        {
            // The connection is opened here. DbFactory looks the name up again in DbConfigs, and
            // the result is cast to DbConnection, so the provider's connection class must derive
            // from it.
            connection = (DbConnection)new DbFactory(dataSource.DataSourceName).CreateDbConnection();
        }

        public DbParameter CreateDbParameter(string parameterName, object value)
        {
            DbParameter parameter = connection.CreateCommand().CreateParameter();
            parameter.ParameterName = parameterName;
            // A null value becomes DBNull.Value, because ADO.NET providers treat a parameter whose
            // Value is null as not supplied rather than as SQL NULL.
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        private DbCommand CreateCommand(CommandType commandType, string commandText, DbParameter[] parameters)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandType = commandType;
            command.CommandText = commandText;
            // Commands pick up whatever transaction is current when they are built; providers such
            // as SqlClient reject a command without it while the connection has a pending
            // transaction.
            command.Transaction = transaction;
            if (parameters != null)
                command.Parameters.AddRange(parameters);
            return command;
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText, params DbParameter[] parameters)
        {
            using (DbCommand command = CreateCommand(commandType, commandText, parameters))
                return command.ExecuteNonQuery();
        }

        /// <summary>
        /// commandTimeout：命令超时（秒）
        /// </summary>
        public int ExecuteNonQuery(CommandType commandType, string commandText, int commandTimeout, params DbParameter[] parameters)
        {
            using (DbCommand command = CreateCommand(commandType, commandText, parameters))
            {
                // The timeout is in seconds; the overloads without it leave the provider default.
                command.CommandTimeout = commandTimeout;
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(CommandType commandType, string commandText, params DbParameter[] parameters)
        {
            using (DbCommand command = CreateCommand(commandType, commandText, parameters))
                return command.ExecuteScalar();
        }

        /// <summary>
        /// commandTimeout：命令超时（秒）
        /// </summary>
        public object ExecuteScalar(CommandType commandType, string commandText, int commandTimeout, params DbParameter[] parameters)
        {
            using (DbCommand command = CreateCommand(commandType, commandText, parameters))
            {
                command.CommandTimeout = commandTimeout;
                return command.ExecuteScalar();
            }
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText, params DbParameter[] parameters)
        {
            using (DbCommand command = CreateCommand(commandType, commandText, parameters))
                return LoadDataSet(command);
        }

        /// <summary>
        /// commandTimeout：命令超时（秒）
        /// </summary>
        public DataSet ExecuteDataSet(CommandType commandType, string commandText, int commandTimeout, params DbParameter[] parameters)
        {
            using (DbCommand command = CreateCommand(commandType, commandText, parameters))
            {
                command.CommandTimeout = commandTimeout;
                return LoadDataSet(command);
            }
        }

        private static DataSet LoadDataSet(DbCommand command)
        {
            using (IDataReader reader = command.ExecuteReader())
            {
                DataSet dataSet = new DataSet();
                // Loads the reader's result into a table named Table; LoadOption.OverwriteChanges
                // replaces both current and original row values.
                dataSet.Load(reader, LoadOption.OverwriteChanges, "Table");
                return dataSet;
            }
        }

        public T ExecuteReader<T>(CommandType commandType, string commandText, Func<IDataReader, T> read, params DbParameter[] parameters)
        {
            using (DbCommand command = CreateCommand(commandType, commandText, parameters))
            using (IDataReader reader = command.ExecuteReader())
                return read(reader);
        }

        public void BeginDbTrans()
        {
            if (transaction == null)
                transaction = connection.BeginTransaction();
        }

        public void CommitDbTrans()
        {
            if (transaction == null)
                return;
            // After commit the transaction is disposed and cleared, so the next BeginDbTrans
            // starts a new one on the same connection.
            transaction.Commit();
            transaction.Dispose();
            transaction = null;
        }

        public void RollbackDbTrans()
        {
            // With no open transaction this returns quietly, which lets Dispose call it
            // unconditionally.
            if (transaction == null)
                return;
            transaction.Rollback();
            transaction.Dispose();
            transaction = null;
        }

        /// <summary>
        /// 未提交的事务回滚，连接关闭
        /// </summary>
        public void Dispose()
        {
            // Rollback must come before the connection is disposed, since the transaction belongs
            // to that connection; uncommitted work is discarded.
            RollbackDbTrans();
            connection.Dispose();
        }
    }
}
