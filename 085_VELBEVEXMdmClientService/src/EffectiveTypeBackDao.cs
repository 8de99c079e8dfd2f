/*
 * Keeps a backup table of effective-type records in the local database, writing single records or
 * batches through Dapper. Store and Save both choose between insert and update by checking which
 * ids already exist. Store asks FindById about one record, while Save queries all ids at once and
 * splits the list. Every method opens its own connection from a DbFactory built on the name set in
 * the constructor and releases it in a finally block, so calls share no connection or transaction.
 * FindMaxVersion reports the highest version number held.
 */
using Midero.Entity;
using Client.Service.Contract;
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility.XLogWrapper;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// 时效类型备份 - Dapper实现
    /// </summary>
    internal class EffectiveTypeBackDao
    {
        /// <summary>
        /// Database name given to every DbFactory this class creates; the constructor sets it.
        /// </summary>
        private string _dataBaseName;

        #region Override
        /// <summary>
        /// Upsert for one record: a count above zero from FindById sends it to Update, and zero
        /// sends it to Insert. The bool those methods return is dropped, so the caller only learns
        /// of a failure through an exception.
        /// </summary>
        public void Store(EffectiveTypeInfo obj)
        {
            if (FindById(obj) > 0)
            {
                Update(obj);
            }
            else
            {
                Insert(obj);
            }
        }

        /// <summary>
        /// Batch upsert. Ids already in the table are found in one query, matching records move to
        /// an update list, and the rest are inserted. Returns false when either batch affects no
        /// rows. The caller's list is changed: after the call it holds only the records that were
        /// sent to the insert. With an empty list neither write runs and the method returns true.
        /// </summary>
        public bool Save(IList<EffectiveTypeInfo> lstObject)
        {
            const string sql_select_exsits = @"select t.Id from LHMD_EFFECTIVE_TYPE_BAK t where t.id in @Ids";
            // CreateTime and UpdateTime are bound as text and parsed by TO_DATE, so they must be
            // in year-month-day hour:minute:second form with 24-hour hours, or the statement
            // fails.
            const string sql_insert = @"
insert into LHMD_EFFECTIVE_TYPE_BAK (
ID,
VERSION_NO,
operation,
STATION_CODE,
EFFECTIVE_TYPE,
CREATE_USER_CODE,
CREATE_USER_NAME,
CREATE_ORG_CODE,
CREATE_ORG_NAME,
CREATE_TIME,
UPDATE_USER_CODE,
UPDATE_USER_NAME,
UPDATE_ORG_CODE,
UPDATE_ORG_NAME,
UPDATE_TIME
)
VALUES (
:Id,
:VersionNo,
:Operation,
:StationCode,
:EffectiveType,
:CreateUserCode,
:CreateUserName,
:CreateOrgCode,
:CreateOrgName,
TO_DATE(:CreateTime, 'yyyy-mm-dd hh24:mi:ss'),
:UpdateUserCode,
:UpdateUserName,
:UpdateOrgCode,
:UpdateOrgName,
TO_DATE(:UpdateTime, 'yyyy-mm-dd hh24:mi:ss')
)";

            const string sql_update = @"update LHMD_EFFECTIVE_TYPE_BAK set
                                ID = :Id,
                                VERSION_NO = :VersionNo,
                                operation = :Operation,
                                STATION_CODE = :StationCode,
                                EFFECTIVE_TYPE = :EffectiveType,
                                CREATE_USER_CODE = :CreateUserCode,
                                CREATE_USER_NAME = :CreateUserName,
                                CREATE_ORG_CODE = :CreateOrgCode,
                                CREATE_ORG_NAME = :CreateOrgName,
                                CREATE_TIME = TO_DATE(:CreateTime, 'yyyy-mm-dd hh24:mi:ss'),
                                UPDATE_USER_CODE = :UpdateUserCode,
                                UPDATE_USER_NAME = :UpdateUserName,
                                UPDATE_ORG_CODE = :UpdateOrgCode,
                                UPDATE_ORG_NAME = :UpdateOrgName,
                                UPDATE_TIME = TO_DATE(:UpdateTime, 'yyyy-mm-dd hh24:mi:ss')
                                where id = :Id";
            List<string> existsIds = new List<string>();

            DbFactory factory = new DbFactory(_dataBaseName);
            IDbConnection conn = factory.CreateDbConnection();

            try
            {
                IEnumerable<string> ids = lstObject.Select(s => s.Id);
                // Dapper expands the id sequence into the in-list, so one round trip returns every
                // id that already has a row.
                existsIds =
                    conn.Query<string>(sql_select_exsits, new { Ids = ids }).AsList();

                List<EffectiveTypeInfo> upList = new List<EffectiveTypeInfo>();

                if (existsIds != null && existsIds.Count > 0)
                {
                    // Walks backwards so that RemoveAt only shifts items already visited; a
                    // forward loop would skip the item after each removal. Duplicate ids in the
                    // input all take the same branch, so an existing id is updated once per copy.
                    for (int i = lstObject.Count - 1; i >= 0; i--)
                    {
                        if (existsIds.Contains(lstObject[i].Id))
                        {
                            upList.Add(lstObject[i]);
                            lstObject.RemoveAt(i);
                        }
                    }
                }

                if (lstObject.Count > 0)
                {
                    // Given a list, Dapper runs the statement once per record and returns the
                    // summed count of affected rows.
                    int result = conn.Execute(sql_insert, lstObject);
                    // No transaction covers the two batches. A false here comes before any update
                    // runs, while a false from the update batch comes after the inserts are
                    // already written.
                    if (result <= 0)
                        return false;
                }

                if (upList.Count > 0)
                {
                    int result = conn.Execute(sql_update, upList);
                    if (result <= 0)
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                // Runs on every exit path, including the early false returns and rethrown
                // exceptions.
                factory.Release(conn);
            }
        }

        public bool Insert(EffectiveTypeInfo obj)
        {
            const string sql = @"
insert into LHMD_EFFECTIVE_TYPE_BAK (
ID,
VERSION_NO,
operation,
STATION_CODE,
EFFECTIVE_TYPE,
CREATE_USER_CODE,
CREATE_USER_NAME,
CREATE_ORG_CODE,
CREATE_ORG_NAME,
CREATE_TIME,
UPDATE_USER_CODE,
UPDATE_USER_NAME,
UPDATE_ORG_CODE,
UPDATE_ORG_NAME,
UPDATE_TIME
)
VALUES (
:Id,
:VersionNo,
:Operation,
:StationCode,
:EffectiveType,
:CreateUserCode,
:CreateUserName,
:CreateOrgCode,
:CreateOrgName,
TO_DATE(:CreateTime, 'yyyy-mm-dd hh24:mi:ss'),
:UpdateUserCode,
:UpdateUserName,
:UpdateOrgCode,
:UpdateOrgName,
TO_DATE(:UpdateTime, 'yyyy-mm-dd hh24:mi:ss')
)";

            DbFactory factory = new DbFactory(_dataBaseName);
            IDbConnection conn = factory.CreateDbConnection();

            try
            {
                // True when at least one row was inserted; database errors are rethrown after the
                // finally block releases the connection.
                return conn.Execute(sql, obj) > 0;
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        /// <summary>
        /// Overwrites every column of the row whose id matches obj.Id; returns false when no row
        /// has that id.
        /// </summary>
        public bool Update(EffectiveTypeInfo obj)
        {
            const string sql = @"update LHMD_EFFECTIVE_TYPE_BAK set
                                ID = :Id,
                                VERSION_NO = :VersionNo,
                                operation = :Operation,
                                STATION_CODE = :StationCode,
                                EFFECTIVE_TYPE = :EffectiveType,
                                CREATE_USER_CODE = :CreateUserCode,
                                CREATE_USER_NAME = :CreateUserName,
                                CREATE_ORG_CODE = :CreateOrgCode,
                                CREATE_ORG_NAME = :CreateOrgName,
                                CREATE_TIME = TO_DATE(:CreateTime, 'yyyy-mm-dd hh24:mi:ss'),
                                UPDATE_USER_CODE = :UpdateUserCode,
                                UPDATE_USER_NAME = :UpdateUserName,
                                UPDATE_ORG_CODE = :UpdateOrgCode,
                                UPDATE_ORG_NAME = :UpdateOrgName,
                                UPDATE_TIME = TO_DATE(:UpdateTime, 'yyyy-mm-dd hh24:mi:ss')
                                where id = :Id";


            DbFactory factory = new DbFactory(_dataBaseName);
            IDbConnection conn = factory.CreateDbConnection();

            try
            {
                return conn.Execute(sql, obj) > 0;
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        /// <summary>
        /// Removes only the row with obj.Id; no other field of obj is read.
        /// </summary>
        public bool Delete(EffectiveTypeInfo obj)
        {
            const string sql = @"delete from LHMD_EFFECTIVE_TYPE_BAK where id = :id";

            DbFactory factory = new DbFactory(_dataBaseName);
            IDbConnection conn = factory.CreateDbConnection();

            try
            {
                return conn.Execute(sql, new { id = obj.Id }) > 0;
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        public bool DeleteAll()
        {
            const string sql = @"delete from LHMD_EFFECTIVE_TYPE_BAK";

            DbFactory factory = new DbFactory(_dataBaseName);
            IDbConnection conn = factory.CreateDbConnection();

            try
            {
                // Returns false when the table was already empty, since no rows were affected.
                return conn.Execute(sql) > 0;
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        /// <summary>
        /// Returns the number of rows with obj.Id, not a record; Store treats any value above zero
        /// as existing.
        /// </summary>
        public int FindById(EffectiveTypeInfo obj)
        {
            const string sql_select = @"select count(0) cnt from LHMD_EFFECTIVE_TYPE_BAK t where t.id = :id";


            DbFactory factory = new DbFactory(_dataBaseName);
            IDbConnection conn = factory.CreateDbConnection();

            try
            {
                return conn.ExecuteScalar<int>(sql_select, new { id = obj.Id });
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        public decimal FindMaxVersion()
        {
            // nvl turns the null max of an empty table into 0, so an empty backup reports version
            // 0.
            const string sql_select = @"select nvl(max(version_no),0) version_no from LHMD_EFFECTIVE_TYPE_BAK t";

            DbFactory factory = new DbFactory(_dataBaseName);
            IDbConnection conn = factory.CreateDbConnection();

            try
            {

                var result = conn.ExecuteScalar<decimal>(sql_select);
                return result;
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Every instance built this way targets the database named "LocalDb".
        /// </summary>
        public EffectiveTypeBackDao()
        {
            _dataBaseName = "LocalDb";
        }

        #endregion
    }
}
