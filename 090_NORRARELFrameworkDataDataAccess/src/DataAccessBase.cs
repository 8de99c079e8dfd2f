/*
 * Runs raw SQL against the data source of a DaoManager. DataAccessBase offers text-command helpers
 * that all go through AdoHelper: Run chooses the connection and transaction, CreateCommand builds
 * the parameterized command, and Fill reads every result set into a DataSet. When the mapper has a
 * session open for the current thread, commands join its connection and transaction. Otherwise
 * each call opens and closes its own connection without a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using IBatisNet.DataAccess;
using IBatisNet.DataMapper;
using NORRAREL.Framework.Client.DataAccess;

namespace NORRAREL.Framework.Data.DataAccess
{
    /// <summary>
    /// 描述：直接执行 SQL 的数据访问接口（本地数据源）
    /// </summary>
    public interface IDataAccessBase
    {
        DataSet ExecuteDataset(string sql);

        DataSet ExecuteDataset(string sql, List<ParameterInfo> parameters);

        object ExecuteScalar(string sql);

        object ExecuteScalar(string sql, List<ParameterInfo> parameters);

        int ExecuteNonQuery(string sql);

        int ExecuteNonQuery(string sql, List<ParameterInfo> parameters);

        T ExecuteReader<T>(string sql, Func<IDataReader, T> read, List<ParameterInfo> parameters);
    }

    /// <summary>
    /// 描述：在 DaoManager 的数据源上执行 SQL；线程已开启会话时使用其连接和事务
    /// </summary>
    public class DataAccessBase : BaseSqlMapDao, IDataAccessBase
    {
        /// <summary>
        /// Sets the inherited DaoManager, which AdoHelper uses for both the connection and the
        /// parameter prefix.
        /// </summary>
        public DataAccessBase(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
        }

        public DataSet ExecuteDataset(string sql)
        {
            return ExecuteDataset(sql, null);
        }

        public DataSet ExecuteDataset(string sql, List<ParameterInfo> parameters)
        {
            // Fill disposes the command and gets no table names, so the tables are named Table,
            // Table1 and so on.
            return AdoHelper.Run(DaoManager, (connection, transaction) =>
                AdoHelper.Fill(AdoHelper.CreateCommand(DaoManager, connection, transaction, sql, CommandType.Text, 0, parameters), null));
        }

        public object ExecuteScalar(string sql)
        {
            return ExecuteScalar(sql, null);
        }

        public object ExecuteScalar(string sql, List<ParameterInfo> parameters)
        {
            return AdoHelper.Run(DaoManager, (connection, transaction) =>
            {
                // The command is disposed here; Run disposes the connection only when Run opened
                // it itself.
                using (IDbCommand command = AdoHelper.CreateCommand(DaoManager, connection, transaction, sql, CommandType.Text, 0, parameters))
                    return command.ExecuteScalar();
            });
        }

        public int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        public int ExecuteNonQuery(string sql, List<ParameterInfo> parameters)
        {
            return AdoHelper.Run(DaoManager, (connection, transaction) =>
            {
                using (IDbCommand command = AdoHelper.CreateCommand(DaoManager, connection, transaction, sql, CommandType.Text, 0, parameters))
                    return command.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// The reader is passed to read while it is open and is disposed once read returns, so read
        /// must copy out what it needs rather than keep the reader.
        /// </summary>
        public T ExecuteReader<T>(string sql, Func<IDataReader, T> read, List<ParameterInfo> parameters)
        {
            return AdoHelper.Run(DaoManager, (connection, transaction) =>
            {
                using (IDbCommand command = AdoHelper.CreateCommand(DaoManager, connection, transaction, sql, CommandType.Text, 0, parameters))
                using (IDataReader reader = command.ExecuteReader())
                    return read(reader);
            });
        }
    }

    /// <summary>
    /// ADO.NET 执行辅助
    /// </summary>
    internal static class AdoHelper
    {
        /// <summary>
        /// 在线程的会话连接上执行；没有会话时临时打开一个连接
        /// </summary>
        public static T Run<T>(IDaoManager daoManager, Func<IDbConnection, IDbTransaction, T> work)
        {
            // LocalSession is the session the mapper holds for the current thread; when it is set,
            // its connection is reused and is not closed here.
            ISqlMapSession session = daoManager.SqlMapper.LocalSession;
            if (session != null)
                return work(session.Connection, session.Transaction);
            // The provider creates the connection, which gets the data source's connection string
            // and is disposed after work returns or throws.
            using (IDbConnection connection = daoManager.SqlMapper.DataSource.DbProvider.CreateConnection())
            {
                connection.ConnectionString = daoManager.SqlMapper.DataSource.ConnectionString;
                connection.Open();
                // The command on this path runs with no transaction.
                return work(connection, null);
            }
        }

        /// <summary>
        /// 参数名没有前缀（@ : ?）时加上数据源的前缀
        /// </summary>
        public static IDbCommand CreateCommand(IDaoManager daoManager, IDbConnection connection, IDbTransaction transaction,
            string sql, CommandType commandType, int commandTimeout, IEnumerable<ParameterInfo> parameters)
        {
            IDbCommand command = connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandText = sql;
            command.CommandType = commandType;
            // A timeout of 0 or less keeps the provider's default.
            if (commandTimeout > 0)
                command.CommandTimeout = commandTimeout;
            if (parameters != null)
            {
                // For example, with the prefix @ a parameter named Id becomes @Id, while names
                // starting with @, : or ? are kept as they are.
                string prefix = daoManager.SqlMapper.DataSource.DbProvider.ParameterPrefix;
                foreach (ParameterInfo parameter in parameters)
                {
                    IDbDataParameter dbParameter = command.CreateParameter();
                    // An empty parameter name makes Name[0] throw IndexOutOfRangeException.
                    dbParameter.ParameterName = "@:?".IndexOf(parameter.Name[0]) >= 0 ? parameter.Name : prefix + parameter.Name;
                    // A null value is sent as DBNull.Value.
                    dbParameter.Value = parameter.Value ?? DBNull.Value;
                    command.Parameters.Add(dbParameter);
                }
            }
            return command;
        }

        /// <summary>
        /// 执行命令，结果集依次装入 tableNames 命名的表（默认 Table、Table1...）
        /// </summary>
        public static DataSet Fill(IDbCommand command, string[] tableNames)
        {
            // The command is disposed together with the reader.
            using (command)
            using (IDataReader reader = command.ExecuteReader())
            {
                DataSet dataSet = new DataSet();
                int index = 0;
                // The do/while reads the first result set before calling NextResult, so a command
                // with no result set still yields one empty table.
                do
                {
                    // Names are taken from tableNames while it has entries and then fall back to
                    // the defaults. For example, tableNames {"A"} with three result sets gives A,
                    // Table1 and Table2.
                    string name = tableNames != null && index < tableNames.Length ? tableNames[index]
                        : "Table" + (index == 0 ? "" : index.ToString(CultureInfo.InvariantCulture));
                    DataTable table = new DataTable(name);
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(table.Columns.Contains(reader.GetName(i)) ? reader.GetName(i) + i : reader.GetName(i), reader.GetFieldType(i) ?? typeof(object));
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        table.Rows.Add(values);
                    }
                    dataSet.Tables.Add(table);
                    index++;
                }
                while (reader.NextResult());
                // AcceptChanges marks the loaded rows Unchanged, so a later UpdateDataset sees
                // only the edits made after loading.
                dataSet.AcceptChanges();
                return dataSet;
            }
        }
    }
}
