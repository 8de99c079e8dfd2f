/*
 * Runs as a startup task that checks the local database and, when it is SQL Server, brings its
 * schema up to date. Do reports progress through OnMessage. It stops the task with OnStop when the
 * 'default' data source opens neither as SQLite nor as SQL Server, and otherwise passes SQL Server
 * setups to DataBaseManager.CreateDataBaseTask. Each Check method opens a short-lived connection
 * from a configured data source and returns false when opening fails.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Dapper.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Data;
using MySql.Data.MySqlClient;

namespace VELBEVEX.Framework.Client.Table
{
    public class DataBaseTask : InitTaskBase
    {
        #region - Override Method -
        public override void Do()
        {
            OnMessage("数据库连接中,请稍候...");
            try
            {
                // CheckSqlite runs first and short-circuits the check. Each of the two checks
                // requires its own provider on the 'default' source, so at most one of them can
                // succeed.
                if (!CheckSqlite() && !CheckConnection())
                {
                    OnStop("无法连接本地数据库，请检查您的配置");
                    return;
                }



                // The provider is read again to choose between upgrading and reporting SQLite
                // success. DataBaseManager then tests its own connection from the Midero* settings
                // before it reads the version.
                DbProviderType providerType = DbConfigs.GetDataSource("default").DbProvider;
                if (providerType == DbProviderType.SqlServer)
                {
                
                    OnMessage("正在检查数据库更新文件...");
                    DataBaseManager dalTable = new DataBaseManager();
                    dalTable.CreateDataBaseTask();
                    OnMessage("更新 罗汉系统 数据库成功");
                }
                else
                {
                    OnMessage("连接罗汉Sqlite 数据库成功");
                }

            }
            catch (Exception ex)
            {
                // Upgrade failures from CreateDataBaseTask also arrive here; they are shown and
                // reported, but OnStop is not called.
                CommonUI.HandleUIException(ex);
                OnMessage("更新 罗汉系统 数据库失败");
            }
        }
        #endregion

        /// <summary>
        /// 测试主数据库
        /// </summary>
        /// <returns></returns>
        private bool CheckConnection()
        {
            // Returns false for a missing source, an empty connection string or a provider other
            // than SqlServer.
            DataSource dataSource = DbConfigs.GetDataSource("default");
            if (dataSource == null || string.IsNullOrEmpty(dataSource.ConnectionString))
            {
                return false;
            }

            //SQLSERVER
            if (dataSource.DbProvider != DbProviderType.SqlServer)
            {
                return false;
            }

            SqlConnection sqlConnection = new SqlConnection(dataSource.ConnectionString);
            try
            {
                sqlConnection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (sqlConnection.State == ConnectionState.Open)
                {
                    sqlConnection.Close();
                }
            }
        }

        /// <summary>
        /// Unlike CheckConnection, this does not check the provider of the 'ytodb' source; its
        /// connection string is always opened as SQL Server.
        /// </summary>
        private bool CheckConnectionNorrarelDb()
        {
            DataSource dataSource = DbConfigs.GetDataSource("ytodb");
            if (dataSource == null || string.IsNullOrEmpty(dataSource.ConnectionString))
            {
                return false;
            }

            SqlConnection sqlConnection = new SqlConnection(dataSource.ConnectionString);
            try
            {
                sqlConnection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (sqlConnection.State == ConnectionState.Open)
                {
                    sqlConnection.Close();
                }
            }
        }

        /// <summary>
        /// Checks the MideroBackups source used by CreateBackupsDb, on the same terms as
        /// CheckConnectionNorrarelDb.
        /// </summary>
        private bool CheckConnectionBackups()
        {
            DataSource dataSource = DbConfigs.GetDataSource("MideroBackups");
            if (dataSource == null || string.IsNullOrEmpty(dataSource.ConnectionString))
            {
                return false;
            }

            SqlConnection sqlConnection = new SqlConnection(dataSource.ConnectionString);
            try
            {
                sqlConnection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (sqlConnection.State == ConnectionState.Open)
                {
                    sqlConnection.Close();
                }
            }
        }

        /// <summary>
        /// 测试SQLITE数据库
        /// </summary>
        /// <returns></returns>
        private bool CheckSqlite()
        {
            // Works like CheckConnection, but for the Sqlite provider of the same 'default'
            // source.
            DataSource dataSource = DbConfigs.GetDataSource("default");
            if (dataSource == null || string.IsNullOrEmpty(dataSource.ConnectionString))
            {
                return false;
            }
            if (dataSource.DbProvider != DbProviderType.Sqlite)
            {
                return false;
            }

            SQLiteConnection sqlConnection = new SQLiteConnection(dataSource.ConnectionString);
            try
            {
                sqlConnection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (sqlConnection.State == ConnectionState.Open)
                {
                    sqlConnection.Close();
                }
            }
        }

    }
}
