/*
 * Runs as a startup init task that brings the local database up to date through
 * DataBaseManager.CreateDataBaseTask and reports progress with OnMessage. A failed sync is shown
 * through CommonUI and reported as a message, but the task continues. Afterwards it tests the
 * configured connection on its own and calls OnStop when the connection cannot be opened.
 */
using NORRAREL.Framework.Client.CoreManager;
using System;
using NORRAREL.Framework.Client.BaseConfig;
using System.Data.SqlClient;
using System.Data;
using MySql.Data.MySqlClient;

namespace C5.Framework.Client.Table
{
    public class DataBaseTask:InitTaskBase
    {
        public override void Do()
        {
            base.OnMessage("同步本地数据库...");
            try
            {
                var dbManager = new DataBaseManager();
                dbManager.CreateDataBaseTask();
                base.OnMessage("同步本地数据库成功");
            }
            catch (Exception ex)
            {
                // Exceptions from the upgrade and table steps end here, so the connection check
                // below still runs after a failed sync.
                CommonUI.HandleUIException(ex);
                base.OnMessage("同步本地数据库失败");
            }
            // This check runs whatever the sync result was, and it is the only failure that stops
            // the task.
            if (CheckIsConnection() == false)
            {
                base.OnStop("无法连接本地数据库，请检查您的配置");
            }
        }

        /// <summary>
        /// 判断是否可以连通数据库
        /// </summary>
        /// <returns></returns>
        private bool CheckIsConnection()
        {
            // Same probe as in DataBaseManager: it builds the string from settings with a
            // 10-second timeout. It returns false on any open error or on a DatabaseType naming
            // neither provider.
            var connStr = @"Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=10";
            var databaseAddress = ((Settings)BaseSettings.Instance()).GetString("DatabaseAddress");
            var databaseUser = ((Settings)BaseSettings.Instance()).GetString("DatabaseUser");
            var databasePassword = ((Settings)BaseSettings.Instance()).GetString("DatabasePassword");
            var databaseInstanceName = ((Settings)BaseSettings.Instance()).GetString("DatabaseInstanceName");
            connStr = string.Format(connStr, databaseAddress, databaseInstanceName, databaseUser, databasePassword);
            var databaseType = ((Settings)BaseSettings.Instance()).GetString("DatabaseType");
            if (databaseType.ToLower().Contains("sqlserver"))
            {
                SqlConnection Conn = new SqlConnection(connStr);
                try
                {
                    Conn.Open();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    if (Conn.State == ConnectionState.Open)
                        Conn.Close();
                }
            }
            else if (databaseType.ToLower().Contains("mysql"))
            {
                MySqlConnection Conn = new MySqlConnection(connStr);
                try
                {
                    Conn.Open();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    if (Conn.State == ConnectionState.Open)
                        Conn.Close();
                }
            }
            return false;
        }
    }
}
