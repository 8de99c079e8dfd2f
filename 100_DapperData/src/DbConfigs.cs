/*
 * Reads and writes named data sources in the application configuration. GetDataSource looks in
 * connectionStrings first and takes the database type from providerName. If the name is not there,
 * it falls back to an appSettings entry of the same name, assumed to be SQL Server. SaveDataSource
 * writes through the exe configuration and refreshes the cached section, so a later GetDataSource
 * sees the change. ToProviderType and ToProviderName convert between provider names and the enum,
 * but the round trip is lossy: SQLServer2008 is written as System.Data.SqlClient and read back as
 * SqlServer.
 */
using System;
using System.Configuration;

namespace Dapper.Data
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DbProviderType
    {
        SqlServer,
        SQLServer2008,
        MySql,
        Oracle,
        Sqlite
    }

    /// <summary>
    /// 数据源：一个命名的连接
    /// </summary>
    public class DataSource
    {
        public string DataSourceName { get; set; }

        public string ConnectionString { get; set; }

        public DbProviderType DbProvider { get; set; }

        public int ConnectTimeout { get; set; }

        public int MinPoolSize { get; set; }

        public int MaxPoolSize { get; set; }

        public bool UsePool { get; set; }

        public string DbPath { get; set; }

        public bool IsConnEncrypt { get; set; }
    }

    /// <summary>
    /// 数据源配置：按名称读写客户端配置文件的 connectionStrings（providerName 决定数据库类型）；
    /// connectionStrings 中没有的名称再找 appSettings 中同名的连接串（SQL Server）。
    /// </summary>
    public static class DbConfigs
    {
        /// <summary>
        /// 取数据源，没有配置时返回 null
        /// </summary>
        public static DataSource GetDataSource(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings != null)
            {
                // Only the name, connection string and provider are filled. The other DataSource
                // properties keep their defaults of 0, false or null.
                return new DataSource
                {
                    DataSourceName = name,
                    ConnectionString = settings.ConnectionString,
                    DbProvider = ToProviderType(settings.ProviderName)
                };
            }
            string connectionString = ConfigurationManager.AppSettings[name];
            // Returns null only when neither section has the name, so callers must check for null.
            if (string.IsNullOrEmpty(connectionString))
                return null;
            return new DataSource { DataSourceName = name, ConnectionString = connectionString, DbProvider = DbProviderType.SqlServer };
        }

        /// <summary>
        /// 保存数据源到程序的配置文件
        /// </summary>
        public static void SaveDataSource(DataSource dataSource)
        {
            // Opens the running program's own exe configuration file. Saving needs write access to
            // that file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The old entry is removed before adding, so saving under an existing name replaces it
            // rather than adding a second one.
            config.ConnectionStrings.ConnectionStrings.Remove(dataSource.DataSourceName);
            config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(
                dataSource.DataSourceName, dataSource.ConnectionString, ToProviderName(dataSource.DbProvider)));
            config.Save(ConfigurationSaveMode.Modified);
            // ConfigurationManager caches sections. Without this refresh, reads in the same
            // process would still return the old connection strings.
            ConfigurationManager.RefreshSection("connectionStrings");
        }

        internal static DbProviderType ToProviderType(string providerName)
        {
            // Matching is case-insensitive and by substring, so "System.Data.SQLite" maps to
            // Sqlite. A null, empty or unrecognized name maps to SqlServer.
            string name = (providerName ?? "").ToLowerInvariant();
            if (name.Contains("sqlite")) return DbProviderType.Sqlite;
            if (name.Contains("mysql")) return DbProviderType.MySql;
            if (name.Contains("oracle")) return DbProviderType.Oracle;
            return DbProviderType.SqlServer;
        }

        internal static string ToProviderName(DbProviderType type)
        {
            // SqlServer, SQLServer2008 and any other value all fall to the default branch.
            switch (type)
            {
                case DbProviderType.Sqlite: return "System.Data.SQLite";
                case DbProviderType.MySql: return "MySql.Data.MySqlClient";
                case DbProviderType.Oracle: return "Oracle.DataAccess.Client";
                default: return "System.Data.SqlClient";
            }
        }
    }
}
