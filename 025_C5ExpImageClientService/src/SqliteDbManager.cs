/*
 * Wraps the three shared SQLite helpers from SQLiteFactory with static operations: existence
 * checks for each database file and its tables, deletion, schema creation, disposal and VACUUM.
 * Most operations catch their own exceptions, log them through the log policy and return a neutral
 * result. Callers such as the startup tasks therefore see a failed table check as false and a
 * failed delete or compaction as a silent no-op. Schema creation runs every statement from a
 * script list in one transaction per database.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using C5.Mdm.Client.Service.SqliteSql;
using NORRAREL.Framework.Core;

namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// sqlite 数据库管理器
    /// </summary>
    public class SqliteDbManager
    {
        /// <summary>
        /// Each property asks the helper on every read; nothing is cached here.
        /// </summary>
        public static bool IsExistsBasicDB { get { return SQLiteFactory.BasicDataDB().ExistsDatabase(); } }

        public static bool IsExistsWaybillInputDB { get { return SQLiteFactory.WaybillInputDB().ExistsDatabase(); } }

        public static bool IsExistsImgInputDB { get { return SQLiteFactory.ImgInputDB().ExistsDatabase(); } }

        /// <summary>
        /// 判断运单输入库中是否存在表
        /// </summary>
        /// <returns></returns>
        public static bool IsExistsTableInWaybillInputDB()
        {
            try
            {
                // Counts every table in the database, not a specific one, so any single table
                // makes the result true.
                string sql = "select count(*) from sqlite_master where type = 'table'";

                // ExecuteScalar gets no parameters, and Convert.ToInt32 turns the boxed count from
                // SQLite into an int.
                int value = Convert.ToInt32(SQLiteFactory.WaybillInputDB().ExecuteScalar(sql, null));
                // Zero tables gives false; for example, a file that was created but never given a
                // schema counts as empty.
                if (value == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                // A failed query, such as one on an unopenable file, is logged and reported as no
                // tables, which leads ImageInputDBTask to run schema creation.
                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
                return false;
            }
        }

        /// <summary>
        /// 判断影像单集合输入库中是否存在表
        /// </summary>
        /// <returns></returns>
        public static bool IsExistsTableInImgInputDB()
        {
            try
            {
                string sql = "select count(*) from sqlite_master where type = 'table'";

                // The image-collection check mirrors the waybill one: any table at all counts, and
                // errors read as false.
                int value = Convert.ToInt32(SQLiteFactory.ImgInputDB().ExecuteScalar(sql, null));
                if (value == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
                return false;
            }
        }

        /// <summary>
        /// 判断基础数据中是否存在表
        /// </summary>
        /// <returns></returns>
        public static bool IsExistsTableInBasicDB()
        {
            try
            {
                string sql = "select count(*) from sqlite_master where type = 'table'";

                int value = Convert.ToInt32(SQLiteFactory.BasicDataDB().ExecuteScalar(sql, null));
                if (value == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
                return false;
            }
        }

        /// <summary>
        /// 删除basicDataDB
        /// </summary>
        public static void DeleteBasicDB()
        {
            try
            {
                // Deletion errors are logged and swallowed, so callers cannot tell whether the
                // file is gone.
                SQLiteFactory.BasicDataDB().DeleteDataBase();
            }
            catch (Exception exception)
            {
                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
            }
        }        

        /// <summary>
        /// 删除waybillInputDB
        /// </summary>
        public static void DeleteWaybillInputDB()
        {
            try
            {
                SQLiteFactory.WaybillInputDB().DeleteDataBase();
            }
            catch (Exception exception)
            {
                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
            }
        }        

        /// <summary>
        /// 删除imgInputDB
        /// </summary>
        public static void DeleteImgInputDB()
        {
            try
            {
                SQLiteFactory.ImgInputDB().DeleteDataBase();
            }
            catch (Exception exception)
            {
                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
            }
        }

        /// <summary>
        /// 在运单输入库中创建表
        /// </summary>
        public static void CreateTableInWaybillInputDB()
        {
            // CreateDataBase, opening the connection and starting the transaction sit outside the
            // try, so their exceptions reach the caller unlogged.
            SQLiteFactory.WaybillInputDB().CreateDataBase();

            SQLiteConnection connection = SQLiteFactory.WaybillInputDB().CreateSqLiteConnection();

            connection.Open();

            SQLiteTransaction tran = connection.BeginTransaction();

            try
            {
                // The statements come from CreateSqlForImageInput. Each one runs with the
                // transaction, so a failure partway through rolls back the earlier ones.
                IList<string> sqls = CreateSqlForImageInput.CreateWayBillInputDBTableSql();

                foreach (var sql in sqls)
                {
                    SQLiteFactory.WaybillInputDB().ExecuteNonQuery(tran, sql, null);
                }

                // Commit happens only after every statement has succeeded. On failure the catch
                // rolls back, closes the connection and logs without rethrowing, so the caller
                // gets no signal that the schema is missing.
                tran.Commit();
            }
            catch (Exception exception)
            {
                if (tran != null) { tran.Rollback(); }

                connection.Close();

                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
            }
            finally
            {
                // Runs after both success and failure, so the connection is closed on every path
                // that entered the try.
                connection.Close();
            }
        }

        /// <summary>
        /// 在影像单集合输入数据库中创建表
        /// </summary>
        public static void CreateTableInImgInputDB()
        {
            SQLiteFactory.ImgInputDB().CreateDataBase();

            SQLiteConnection connection = SQLiteFactory.ImgInputDB().CreateSqLiteConnection();

            connection.Open();

            SQLiteTransaction tran = connection.BeginTransaction();

            try
            {
                // Same pattern as the waybill database, with the image-collection script list.
                IList<string> sqls = CreateSqlForImageInput.CreateImgInputDBTableSql();

                foreach (var sql in sqls)
                {
                    SQLiteFactory.ImgInputDB().ExecuteNonQuery(tran, sql, null);
                }

                tran.Commit();
            }
            catch (Exception exception)
            {
                if (tran != null) { tran.Rollback(); }

                connection.Close();

                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// 在基础数据库中创建表
        /// </summary>
        public static void CreateTableInBasicDB()
        {
            SQLiteFactory.BasicDataDB().CreateDataBase();

            SQLiteConnection connection = SQLiteFactory.BasicDataDB().CreateSqLiteConnection();

            connection.Open();

            SQLiteTransaction tran = connection.BeginTransaction();

            try
            {
                // The basic-data schema comes from CreateSqlInfo rather than from the image-input
                // scripts.
                IList<string> sqls = CreateSqlInfo.CreateBasicDBTableSql();

                foreach (var sql in sqls)
                {
                    SQLiteFactory.BasicDataDB().ExecuteNonQuery(tran, sql, null);
                }

                tran.Commit();
            }
            catch (Exception exception)
            {
                if (tran != null) { tran.Rollback(); }

                connection.Close();

                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// 关闭基础数据库连接
        /// </summary>
        public static void CloseBasicDB()
        {
            // Disposes the shared helper; SQLiteFactory keeps returning this same instance
            // afterwards because its field is readonly.
            SQLiteFactory.BasicDataDB().Dispose();
        }

        /// <summary>
        /// 关闭运单输入数据库连接
        /// </summary>
        public static void CloseWaybillInputDB()
        {
            SQLiteFactory.WaybillInputDB().Dispose();
        }

        /// <summary>
        /// 关闭影像单集合输入数据库连接
        /// </summary>
        public static void CloseImgInputDB()
        {
            SQLiteFactory.ImgInputDB().Dispose();
        }

        /// <summary>
        /// 排序基础数据库
        /// </summary>
        public static void SortBasicDB()
        {
            try
            {
                // VACUUM rebuilds the whole database file, dropping free pages and defragmenting
                // it; SQLite refuses to run it inside an open transaction.
                SQLiteFactory.BasicDataDB().ExecuteNonQuery("VACUUM", null);
            }
            catch (Exception exception)
            {
                // A failure is only logged, so a compaction error never reaches the caller.
                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
            }
        }

        /// <summary>
        /// 排序影像单集合输入数据库
        /// </summary>
        public static void SortImgInputDB()
        {
            // Same compaction for the image-collection and waybill databases; ImageInputDBTask.Do
            // calls both.
            try
            {
                SQLiteFactory.ImgInputDB().ExecuteNonQuery("VACUUM", null);
            }
            catch (Exception exception)
            {
                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
            }
        }

        /// <summary>
        /// 排序运单输入数据库
        /// </summary>
        public static void SortWaybillInputDB()
        {
            try
            {
                // Called from ImageInputDBTask.Do after its constructor has built the schema.
                SQLiteFactory.WaybillInputDB().ExecuteNonQuery("VACUUM", null);
            }
            catch (Exception exception)
            {
                ExceptionHelper.HandleException(exception, PolicyEmnu.LogPolicy);
            }
        }
    }
}
