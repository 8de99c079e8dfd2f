/*
 * Reads station rows from lh_station_info in the CRM database with Dapper, limited to entries with
 * status 10, agent_flag 0, source_type 10 and state_type at most 30. Each method creates its own
 * DbFactory connection and hands it back through Release in a finally block, so calls share no
 * connection. Two queries key off the signed-in user's StationId, used as a branch_code. The third
 * fills the shared CacheEntity.Orginzations dictionary and skips codes already present, so it can
 * run again without duplicate-key errors.
 */
using Midero.Cache;
using Midero.Common;
using Midero.Entity;
using C5.Common;
using Dapper;
using Dapper.Data;
using Smart.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Dal
{
    /// <summary>
    /// 表 lh_station_info data access class.
    /// </summary>
    public class LhStationInfoDao
    {

        /// <summary>
        /// 根据本地登录账号获取本地区域可用的 大区，分拨中心，网点
        /// </summary>
        /// <returns></returns>
        public List<LhStationInfo> GetLocalList()
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();
            // This read sits outside the try block, so a failure here reaches the caller instead
            // of being logged.
            var currentUserId = AuthManager.AuthUserInfo.StationId;
            // A row matches when it is the user's own branch, the branch coded '001', or any
            // branch that shares a parent_branch_code with the user's branch. Rows with the
            // highest ids come first.
            string sql = @"SELECT *
                            FROM lh_station_info 
                            WHERE `status` = 10 and agent_flag = 0  AND `source_type` = 10 AND `state_type` <= 30 
                            AND (branch_code = @branch_code OR branch_code = '001' OR parent_branch_code IN(
                            SELECT parent_branch_code FROM lh_station_info
                            WHERE  branch_code =  @branch_code 
                            ))ORDER BY id DESC;";

            try
            {
                var list = connection.Query<LhStationInfo>(sql, new { branch_code = currentUserId }).ToList();
                return list;
            }
            catch (Exception ex)
            {
                // Errors are logged and then swallowed, so an empty list can mean either that no
                // rows matched or that the query failed.
                NLogger.Default.Error("获取数据异常," + ex.Message);
                return new List<LhStationInfo>();
            }
            finally
            {
                dbFactory.Release(connection);
            }
        }

        /// <summary>
        /// 获取代理点编码
        /// </summary>
        /// <returns></returns>
        public string GetBranchCode()
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();
            var currentUserId = AuthManager.AuthUserInfo.StationId;
            string sql = @"SELECT parentId AS parentId
                               FROM lh_station_info 
                               l  WHERE `status` = 10 and agent_flag = 0  AND `source_type` = 10 AND `state_type` <= 30 
                                   AND l.branch_code = @branch_code
                                ORDER BY id DESC;";

            try
            {
                // Only the first row's parentId is used; with ORDER BY id DESC that is the row
                // with the highest id. When no row matches, the null-conditional gives null, while
                // a query error gives an empty string.
                var list = connection.Query<LhStationInfo>(sql, new { branch_code = currentUserId }).ToList().FirstOrDefault()?.parentId;
                return list;
            }
            catch (Exception ex)
            {
                NLogger.Default.Error("获取数据异常," + ex.Message);
                return "";
            }
            finally
            {
                dbFactory.Release(connection);
            }
        }

        /// <summary>
        /// 加载网点的缓存
        /// </summary>
        /// <returns></returns>
        public void GetOrgs()
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();
            string sql = @"SELECT
	                            lh.id,
	                            lh.`code`,
	                            lh.parentId,
	                            lh.branch_code,
	                            lh.branch_name,
	                            lh.parent_branch_code,
	                            lh.parent_branch_name,
	                            lh.`NAME` AS `name`,
	                            lh.`source_type`,
	                            lh.type,
	                            lh.STATUS,
	                            lh.longitude,
	                            lh.latitude,
	                            lh.flag 
                            FROM
	                            lh_station_info lh 
                            WHERE
	                            lh.type >= 40 AND lh.STATUS = 10 and agent_flag = 0 and source_type=10 and state_type <= 30";

            try
            {
                // Unlike the other two queries, this one ignores the current user and takes every
                // row of type 40 or above that passes the status filters.
                var tlist = connection.Query<LhStationInfo>(sql).ToList();
                foreach (var item in tlist)
                {
                    // A key that is already cached keeps its first-loaded value, so a reload never
                    // overwrites an entry.
                    if (!CacheEntity.Orginzations.ContainsKey(item.code))
                    {
                        CacheEntity.Orginzations.Add(item.code, item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other two methods, failures are rethrown here, so an error while
                // loading the cache reaches the caller.
                throw ex;
            }
            finally
            {
                dbFactory.Release(connection);
            }
        }
    }
}
