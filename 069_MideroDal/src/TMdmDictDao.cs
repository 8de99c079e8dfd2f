/*
 * Reads dictionary entries from the CRM database and maps them onto TMdmDict as id, name and
 * remark. Each finder returns one group: active T_MDM_DICT children of parent 3 or 4, or SYS_DICT
 * entries under parent 91. GetDictsCache puts into the shared CacheEntity.Dicts the parent-3
 * entries whose ids also appear in SYS_DICT under parent 25, together with the parent-91 entries,
 * adding only ids not yet present. Every method opens its own connection, rethrows errors and
 * releases the connection in finally.
 */
using Midero.Entity;
using Midero.Cache;
using Dapper;
using Dapper.Data;
using C5.Common;
using System;
using System.Collections.Generic;

using System.Data;
using System.Linq;


namespace Midero.Dal
{
    /// <summary>
    /// 表 T_MDM_DICT data access class.
    /// </summary>
    public class TMdmDictDao
    {

        /// <summary>
        /// 查寻所有枚举分类
        /// </summary>
        /// <returns></returns>
        public List<TMdmDict> FindTmdmDict()
        {

            string sql = @"SELECT ID AS 'id',NAME AS 'name',Remark as 'remark' FROM T_MDM_DICT WHERE IS_ACTIVE=1 and PARENT_ID=3;";
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();
            try
            {
                return connection.Query<TMdmDict>(sql).AsList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(connection);
            }

        }

        /// <summary>
        /// 获取快递处理方式
        /// </summary>
        /// <returns></returns>
        public List<TMdmDict> FindExpressDealStatus()
        {

            // This has the same shape as FindTmdmDict and differs only in using PARENT_ID 4.
            string sql = @"SELECT ID AS 'id',NAME AS 'name',Remark as 'remark' FROM T_MDM_DICT WHERE IS_ACTIVE=1 and PARENT_ID=4;";
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();
            try
            {
                return connection.Query<TMdmDict>(sql).AsList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(connection);
            }

        }

        /// <summary>
        /// 获取问题件原因
        /// </summary>
        /// <returns></returns>
        public List<TMdmDict> FindProblemReason()
        {

            // This reads SYS_DICT instead of T_MDM_DICT and renames DICT_ID and DICT_NAME so both
            // sources fit the TMdmDict shape. Unlike the other finders, it has no IS_ACTIVE
            // filter.
            string sql = @"SELECT DICT_ID AS 'id',DICT_NAME AS 'name',REMARK as 'remark' FROM SYS_DICT WHERE  PARENT_ID=91;";
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();
            try
            {
                return connection.Query<TMdmDict>(sql).AsList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(connection);
            }

        }

        /// <summary>
        /// 获取缓存信息
        /// </summary>
        /// <returns></returns>
        public void GetDictsCache()
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();
            // UNION removes rows that are identical in all three columns. An id that appears in
            // both halves with a different name or remark comes back twice, and the cache check
            // below keeps whichever one is read first.
            string sql = @"SELECT id AS 'id',`name` AS `name`,Remark as 'remark' FROM T_MDM_DICT WHERE IS_ACTIVE=1 and PARENT_ID=3 AND ID in (select DICT_ID from SYS_DICT where PARENT_ID=25) union select dict_id as 'id',dict_name as `name`,remark as remark from sys_dict where parent_id=91;";
            try
            {
                var list = connection.Query<TMdmDict>(sql).ToList();
                foreach (var item in list)
                {
                    // A key that is already cached keeps its value, so repeated loads neither
                    // overwrite entries nor throw on duplicates.
                    if (!CacheEntity.Dicts.ContainsKey(item.id))
                    {
                        CacheEntity.Dicts.Add(item.id, item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(connection);
            }
        }
    }
}
