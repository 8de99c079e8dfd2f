/*
 * Looks up a named data source, creates the connection class for its provider and returns it
 * already open. Release is the matching close-and-dispose step. Provider classes other than
 * SqlConnection are loaded by assembly-qualified type name at run time, so their assemblies are
 * only needed when that provider is configured.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Dapper.Data
{
    /// <summary>
    /// 按配置名称创建数据库连接
    /// </summary>
    public class DbFactory
    {
        private readonly DataSource dataSource;

        public DbFactory(string name)
        {
            // The constructor fails at once on a misnamed configuration rather than at the first
            // connect.
            dataSource = DbConfigs.GetDataSource(name);
            if (dataSource == null)
                throw new ConfigurationErrorsException("没有找到数据库连接配置: " + name);
        }

        /// <summary>
        /// 创建并打开连接，用完交给 Release
        /// </summary>
        public IDbConnection CreateDbConnection()
        {
            IDbConnection connection = CreateConnection(dataSource.DbProvider);
            connection.ConnectionString = dataSource.ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// 关闭并释放连接
        /// </summary>
        public void Release(IDbConnection connection)
        {
            if (connection == null)
                return;
            if (connection.State != ConnectionState.Closed)
                connection.Close();
            // Dispose runs even when the connection was already closed; a null connection is
            // ignored.
            connection.Dispose();
        }

        internal static IDbConnection CreateConnection(DbProviderType providerType)
        {
            switch (providerType)
            {
                case DbProviderType.Sqlite:
                    return Create("System.Data.SQLite.SQLiteConnection, System.Data.SQLite");
                case DbProviderType.MySql:
                    return Create("MySql.Data.MySqlClient.MySqlConnection, MySql.Data");
                case DbProviderType.Oracle:
                    return Create("Oracle.DataAccess.Client.OracleConnection, Oracle.DataAccess");
                // Any provider value not listed here falls through to a SQL Server connection.
                default:
                    return new SqlConnection();
            }
        }

        private static IDbConnection Create(string typeName)
        {
            // With throwOnError true, a missing provider assembly raises a load error here instead
            // of yielding null and failing in the cast.
            return (IDbConnection)Activator.CreateInstance(Type.GetType(typeName, true));
        }
    }
}
