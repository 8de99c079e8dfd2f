/*
 * Brings a database schema up to date by running numbered SQL scripts embedded in the Table
 * assembly, and runs separate embedded scripts for index maintenance, backups and history cleanup.
 * For the upgrade, GetVersionNo first tests a connection built from the Midero* settings and then
 * reads the stored version from T_SYS_DATABASE_VERSION. UpdateNextDataBase then runs the next
 * numbered script and calls itself until no further script is embedded. Each script path reads its
 * resource into a string, replaces @TABLE_SCHEMA with a quoted schema name, executes it through an
 * IDbHelper from DbHelperFactory and disposes the helper. CreateDataBase wraps the upgrade with
 * user notices, while CreateDataBaseTask lets errors reach its caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data.Common;

using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.Framework.Core;
using Smart.Data;

namespace VELBEVEX.Framework.Client.Table
{

    /// <summary>
    /// Has no fields; every method reads its settings from BaseSettings.Instance() at call time, so
    /// a changed setting takes effect on the next call.
    /// </summary>
    public class DataBaseManager : IDataBaseManager
    {
        #region - DataBase -
        /// <summary>
        /// 增量更新报表数据库
        /// </summary>
        public bool CreateDataBase()
        {
            // An exception from reading the version or from any script lands in the catch below,
            // so the success notice shows only after every available script has run.
            try
            {
                // The version comes from the Midero* settings while the scripts are chosen by
                // DatabaseType, so both settings must name the same database kind.
                int versionNo = GetVersionNo();
                // A fresh database reports version 0 here, and UpdateNextDataBase raises that to 2
                // before it looks for a script.
                UpdateNextDataBase(versionNo);

                CommonUI.ShowNoticeMessageBox("罗汉系统 数据库更新成功，请登录系统");
                return true;
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and passed to ExceptionHelper, not rethrown, so
                // callers see only false.
                CommonUI.ShowNoticeMessageBox("创建 罗汉系统 数据库失败，请手动创建");
                ExceptionHelper.HandleException(ex, "BussionNone");
                return false;
            }
        }

        /// <summary>
        /// 判断是否需要更新
        /// </summary>
        /// <param name="versionNo"></param>
        /// <returns></returns>
        private bool IsNeedUpdate(int versionNo)
        {
            //当新版本文件存在时，继续执行，否则返回false。
            Assembly assm = Assembly.LoadFrom("VELBEVEX.Framework.Client.Table.dll");
            //获取配置文件的数据库类型
            string infoDbType = ((Settings)BaseSettings.Instance()).GetString("DatabaseType");
            // Stays empty when DatabaseType names neither mysql nor sqlserver, and then no
            // resource name can match it. MySQL is tested first, so a value containing both words
            // picks the MySqls scripts.
            string dataBaseMaxFile = "";
            //根据配置文件确定版本信息
            if (infoDbType.ToLower().Contains("mysql"))
            {
                // Always looks one version past the given one: for versionNo 4 this is the
                // MySqls.Sql5.sql resource.
                dataBaseMaxFile = "VELBEVEX.Framework.Client.Table.MySqls.Sql" + (versionNo + 1) + ".sql";
            }
            else if (infoDbType.ToLower().Contains("sqlserver"))
            {
                dataBaseMaxFile = "VELBEVEX.Framework.Client.Table.SqlServer.Sql" + (versionNo + 1) + ".sql";
            }
            bool nextScriptFound = false;
            string[] fileNames;
            try
            {
                //获取程序集内的文件名信息
                fileNames = assm.GetManifestResourceNames();
                if (fileNames.Length > 0)
                {
                    //检查版本信息
                    if (fileNames.Any(file => (file.ToUpper() == dataBaseMaxFile.ToUpper())))
                    {
                        nextScriptFound = true;
                    }
                }
            }
            catch (Exception err)
            {
                Logger.Write("获取 罗汉系统 数据库sql语句失败。" + err);
                // Rethrown after logging so a failed read stops the upgrade instead of looking
                // like "no further script".
                throw;
            }
            return nextScriptFound;
        }

        /// <summary>
        /// 更新下一个数据库版本
        /// </summary>
        /// <param name="versionNo"></param>
        /// <returns></returns>
        private bool UpdateNextDataBase(int versionNo)
        {
            // Versions 0, 1 and 2 all continue with Sql3, and scripts numbered 3 or lower are
            // never looked up. Example: version 0 becomes 2, and IsNeedUpdate then checks for
            // Sql3.sql.
            if (versionNo < 2)
            {
                versionNo = 2;
            }
            // The same resource name is built again below, so IsNeedUpdate and this method must
            // keep the same naming rule for the same DatabaseType.
            bool needUpdate = IsNeedUpdate(versionNo);

            if (needUpdate)
            {
                //定义需要执行的sql语句
                string sql = string.Empty;

                //获取配置文件的数据库类型
                string infoDbType = ((Settings)BaseSettings.Instance()).GetString("DatabaseType");

                string dataBaseMaxFile = "";

                //根据配置文件确定版本信息
                if (infoDbType.ToLower().Contains("mysql"))
                {
                    dataBaseMaxFile = "VELBEVEX.Framework.Client.Table.MySqls.Sql" + (versionNo + 1) + ".sql";
                }
                else if (infoDbType.ToLower().Contains("sqlserver"))
                {
                    dataBaseMaxFile = "VELBEVEX.Framework.Client.Table.SqlServer.Sql" + (versionNo + 1) + ".sql";
                }
                Assembly assm = Assembly.LoadFrom("VELBEVEX.Framework.Client.Table.dll");
                using (Stream file = assm.GetManifestResourceStream(dataBaseMaxFile))
                {
                    // When no stream is found, sql stays an empty string.
                    if (file != null)
                    {
                        using (StreamReader stream = new StreamReader(file))
                        {
                            sql = stream.ReadToEnd();
                        }
                    }
                }
                //适应mysql，INFORMATION_SCHEMA.TABLES不支持DataBase()
                string dbInstanceName = ((Settings)BaseSettings.Instance()).GetString("MideroDbInstanceName");
                // The name is wrapped in single quotes with any quote inside doubled, so a'b
                // becomes 'a''b' and an unset name becomes ''. Every @TABLE_SCHEMA in the script
                // is replaced.
                sql = sql.Replace("@TABLE_SCHEMA", "'" + (dbInstanceName ?? string.Empty).Replace("'", "''") + "'");

                // The script runs through the 'default' data source, not through the connection
                // that CheckConnection builds from the Midero* settings.
                IDbHelper db = DbHelperFactory.CreateDbHelper("default");
                try
                {
                    db.ExecuteNonQuery(CommandType.Text, sql);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // The helper is disposed whether the script succeeds or throws. A throwing
                    // script ends the chain, because the recursive call below is then never
                    // reached.
                    db.Dispose();
                }

                // Recurses with the next number instead of reading the stored version again.
                // Example: for stored version 5 it runs Sql6, then Sql7, and stops at the first
                // number with no embedded script. Each applied script adds one level of recursion.
                UpdateNextDataBase(versionNo + 1);
            }
            // True only when this step found and ran a script; the result of the recursive call is
            // not used.
            return needUpdate;
        }

        /// <summary>
        /// 查询SqlServer 数据库版本
        /// </summary>
        private int GetSqlServerVersionNo()
        {
            IDbHelper db = DbHelperFactory.CreateDbHelper("default");
            try
            {
                // The lookup in SYSOBJECTS is by table name only, in whatever database the default
                // connection points to. SQL Server returns COUNT(*) as int, which the direct cast
                // relies on.
                int count =
                    (int)db.ExecuteScalar(CommandType.Text,
                                          "SELECT COUNT(*) FROM SYSOBJECTS  WHERE NAME = 'T_SYS_DATABASE_VERSION'");
                if (count > 0)
                {
                    DataSet ds = db.ExecuteDataSet(CommandType.Text,
                                                      "SELECT DATABASE_VERSION FROM T_SYS_DATABASE_VERSION");
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first column of the first row is read; any further rows are
                        // ignored.
                        return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    }
                    else
                    {
                        //如果没有插入初始化版本执行
                        db.ExecuteNonQuery(CommandType.Text, "INSERT INTO T_SYS_DATABASE_VERSION(DATABASE_VERSION)VALUES(0)");
                    }
                }

                // Reached when the table is missing or has just been seeded with 0. A missing
                // table is not created here.
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Dispose();
            }
        }


        /// <summary>
        /// Unlike the SQL Server path, an empty version table is not seeded. The table lookup is
        /// limited to the configured schema, so a table with the same name in another schema is not
        /// counted.
        /// </summary>
        private static int GetMySqlVersionNo()
        {
            string dbInstanceName = ((Settings)BaseSettings.Instance()).GetString("MideroDbInstanceName");
            //检查表是否存在
            string sql = @"SELECT COUNT(TABLE_NAME) FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'T_SYS_DATABASE_VERSION' AND TABLE_SCHEMA='" + (dbInstanceName ?? string.Empty).Replace("'", "''") + @"'";

            IDbHelper db = DbHelperFactory.CreateDbHelper("default");
            // Convert.ToInt32 accepts the 64-bit number that MySQL returns for COUNT, which a
            // direct int cast would reject.
            int count = Convert.ToInt32(db.ExecuteScalar(CommandType.Text, sql));
            if (count > 0)
            {
                //有数据执行
                DataSet ds = db.ExecuteDataSet(CommandType.Text, "SELECT DATABASE_VERSION FROM T_SYS_DATABASE_VERSION");

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }
            }
            db.Dispose();
            return 0;
        }

        /// <summary>
        /// 获取数据库当前版本
        /// </summary>
        private int GetVersionNo()
        {
            // An unreachable server or an unknown type is reported as version 0, which starts the
            // upgrade from Sql3; other failures reach the caller.
            try
            {
                // When no connection can be opened, the version query is skipped and 0 is
                // returned.
                if (CheckConnection())
                {
                    //获取“罗汉”的数据库类型（MySql 或 SqlServer）
                    string sDBType = ((Settings)BaseSettings.Instance()).GetString("MideroDbType");
                    // MideroDbType picks the query here, while DatabaseType picks the scripts in
                    // UpdateNextDataBase.
                    if (sDBType.ToLower().Contains("sqlserver"))
                    {
                        return GetSqlServerVersionNo();
                    }
                    else if (sDBType.ToLower().Contains("mysql"))
                    {
                        return GetMySqlVersionNo();
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                // An error while reading the version is passed on rather than read as version 0,
                // so no upgrade step runs on a guessed version.
                throw;
            }
        }



        /// <summary>
        /// 测试数据库连接是否可以正常连接
        /// </summary>
        /// <returns></returns>
        private bool CheckConnection()
        {
            //仅支持SqlServer和MySql
            string temp = "Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=10";
            // The template's placeholders are filled in this order: {0} address, {1} instance name
            // as Initial Catalog, {2} user, {3} password. A setting that is not set formats as
            // empty text.
            string conn = ((Settings)BaseSettings.Instance()).GetString("MideroDbAddress");
            string connUser = ((Settings)BaseSettings.Instance()).GetString("MideroDbUser");
            string connPwd = ((Settings)BaseSettings.Instance()).GetString("MideroDbPassword");
            string dbInstanceName = ((Settings)BaseSettings.Instance()).GetString("MideroDbInstanceName");
            temp = string.Format(temp, conn, dbInstanceName, connUser, connPwd);

            string sDBType = ((Settings)BaseSettings.Instance()).GetString("MideroDbType");

            //SQLSERVER
            if (sDBType.ToLower().Contains("sqlserver"))
            {
                SqlConnection sqlConnection = new SqlConnection(temp);
                try
                {
                    // Any exception while opening, including a timeout after the 10 seconds in the
                    // template, gives false. The connection is opened only for this test.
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
            //MYSQL
            if (sDBType.ToLower().Contains("mysql"))
            {
                // Uses the same connection string as the SQL Server branch.
                MySqlConnection sqlConnection = new MySqlConnection(temp);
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
            // Returns false when MideroDbType names neither sqlserver nor mysql.
            return false;
        }


        #endregion

        /// <summary>
        /// Runs the same upgrade as CreateDataBase, but without notices or a catch, so any
        /// exception reaches the caller. DataBaseTask.Do calls this method and handles the errors
        /// itself.
        /// </summary>
        public void CreateDataBaseTask()
        {
            int versionNo = GetVersionNo();
            UpdateNextDataBase(versionNo);
        }
        #region DB_INDEX

        /// <summary>
        /// 增量索引整理
        /// </summary>
        public bool CreateDbIndex()
        {
            //定义需要执行的sql语句
            string sql = string.Empty;

            //获取链接数据库类型
            string infoDbType = ((Settings)BaseSettings.Instance()).GetString("DatabaseType");

            string dataBaseIndexFile = string.Empty;
            // Shown in the error notice below.
            string strHelp = "000-00000000";
            // Only SQL Server has an index script. For any other type the name stays empty, no
            // resource is opened and sql stays an empty string.
            if (infoDbType.ToLower().Contains("sqlserver"))
            {
                dataBaseIndexFile = "VELBEVEX.Framework.Client.Table.SqlServer.ytodb.sql";
            }

            Assembly assm = Assembly.LoadFrom("VELBEVEX.Framework.Client.Table.dll");
            using (Stream file = string.IsNullOrEmpty(dataBaseIndexFile) ? null : assm.GetManifestResourceStream(dataBaseIndexFile))
            {
                if (file != null)
                {
                    using (StreamReader stream = new StreamReader(file))
                    {
                        sql = stream.ReadToEnd();
                    }
                }
            }

            // Uses DatabaseInstanceName rather than the Midero* instance name, and the 'ytodb'
            // source below rather than 'default'.
            string dbInstanceName = ((Settings)BaseSettings.Instance()).GetString("DatabaseInstanceName");
            sql = sql.Replace("@TABLE_SCHEMA", "'" + (dbInstanceName ?? string.Empty).Replace("'", "''") + "'");

            IDbHelper db = DbHelperFactory.CreateDbHelper("ytodb");
            try
            {
                db.ExecuteNonQuery(CommandType.Text, sql, 900000);
            }
            catch (Exception)
            {
                // Errors are not rethrown: after the notice, callers get only false.
                db.Dispose();
                CommonUI.ShowNoticeMessageBox(
                    string.Format("罗汉系统数据库维护出现异常，请联系罗汉项目组 {0}！", strHelp));
                return false;

            }
            finally
            {
                db.Dispose();
            }
            return true;
        }
        #endregion
        #region DBBackups
        /// <summary>
        /// 备份数据库
        /// </summary>
        public bool CreateBackupsDb()
        {
            string sql = string.Empty;

            //获取备份数据库类型
            string infoDbType = ((Settings)BaseSettings.Instance()).GetString("MideroDbBackupsType");
            string dataBaseBackupsFile = string.Empty;
            string strHelp = "000-00000000";
            if (infoDbType.ToLower().Contains("sqlserver"))
            {
                dataBaseBackupsFile = "C5.Framework.Client.Table.SqlServer.MideroBackups.sql";
            }

            // Reads from C5.Framework.Client.Table.dll, which is a different assembly file from
            // the one the upgrade scripts come from.
            Assembly assm = Assembly.LoadFrom("C5.Framework.Client.Table.dll");
            using (Stream file = string.IsNullOrEmpty(dataBaseBackupsFile) ? null : assm.GetManifestResourceStream(dataBaseBackupsFile))
            {
                if (file != null)
                {
                    using (StreamReader stream = new StreamReader(file))
                    {
                        sql = stream.ReadToEnd();
                    }
                }
            }
            string dbInstanceName = ((Settings)BaseSettings.Instance()).GetString("MideroDbBackupsInstanceName");
            sql = sql.Replace("@TABLE_SCHEMA", "'" + (dbInstanceName ?? string.Empty).Replace("'", "''") + "'");
            
            IDbHelper db = DbHelperFactory.CreateDbHelper("MideroBackups");
            try
            {
                db.ExecuteNonQuery(CommandType.Text, sql, 900000);
            }
            catch (Exception)
            {
                db.Dispose();
                // As in CreateDbIndex, the error ends in a notice and a false result, not an
                // exception.
                CommonUI.ShowNoticeMessageBox(
                    string.Format("罗汉系统 备份数据库维护出现异常，请联系罗汉项目组 {0}！", strHelp));
                return false;
            }
            finally
            {
                db.Dispose();
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 删除历史表
        /// </summary>
        public bool DeleteHistory()
        {
            //定义需要执行的sql语句
            string sql = string.Empty;

            //获取数据库类型
            string infoDbType = ((Settings)BaseSettings.Instance()).GetString("MideroDbType");
            string dataBaseBackupsFile = string.Empty;
            string strHelp = "000-00000000";
            if (infoDbType.ToLower().Contains("sqlserver"))
            {
                dataBaseBackupsFile = "C5.Framework.Client.Table.SqlServer.DeleteHistory.sql";
            }

            Assembly assm = Assembly.LoadFrom("C5.Framework.Client.Table.dll");
            using (Stream file = string.IsNullOrEmpty(dataBaseBackupsFile) ? null : assm.GetManifestResourceStream(dataBaseBackupsFile))
            {
                if (file != null)
                {
                    using (StreamReader stream = new StreamReader(file))
                    {
                        sql = stream.ReadToEnd();
                    }
                }
            }
            //避免MYSQL INFORMATION_SCHEMA.TABLES不支持DataBase()
            string dbInstanceName = ((Settings)BaseSettings.Instance()).GetString("MideroDbInstanceName");
            sql = sql.Replace("@TABLE_SCHEMA", "'" + (dbInstanceName ?? string.Empty).Replace("'", "''") + "'");

            // Runs on the 'default' source, and the schema name comes from MideroDbInstanceName,
            // as in the upgrade path.
            IDbHelper db = DbHelperFactory.CreateDbHelper("default");
            try
            {
                db.ExecuteNonQuery(CommandType.Text, sql, 900000);
            }
            catch (Exception)
            {
                db.Dispose();
                CommonUI.ShowNoticeMessageBox(
                    string.Format("罗汉系统数据库删除历史表出现异常，请联系罗汉项目组 {0}！", strHelp));
                return false;
            }
            finally
            {
                db.Dispose();
            }
            return true;
        }


    }
}
