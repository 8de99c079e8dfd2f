/*
 * Looks up station and settlement data in the sitdb database with Dapper. Each method creates its
 * own DbFactory connection and releases it in finally. Station queries run against t_station and
 * keep only IS_ACTIVE = 1 rows, while the settlement lookup reads t_sett_object. Exceptions are
 * rethrown rather than handled, so callers see database errors directly.
 */
using Dapper;
using Dapper.Data;
using StationManager.Security.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Midero.Entity;
using C5.Common;

namespace Midero.Dal
{
    /// <summary>
    /// 表 LhUsers data access class.
    /// </summary>
    public class LhUsersDao
    {
        /// <summary>
        /// 获取网点名称
        /// </summary>
        /// <returns></returns>
        public string GetStation(string stationCode)
        {
            DbFactory dbFactory = new DbFactory("sitdb");
            IDbConnection connection = dbFactory.CreateDbConnection();

            string sql = @"SELECT
	                            `name`
                            FROM
	                            t_station 
                            WHERE
	                            `code` = @code
	                            AND IS_ACTIVE = 1 LIMIT 1";
            try
            {
                // ExecuteScalar returns the first column of the first row, and LIMIT 1 keeps only
                // one active match. When no active station has this code, the result is null.
                string result = connection.ExecuteScalar<string>(sql, new { code = stationCode });
                return result;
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
        /// 获取用户权限对应的
        /// </summary>
        /// <returns></returns>
        public List<ScStation> GetAllNameCode(string stationId)
        {
            DbFactory dbFactory = new DbFactory("sitdb");
            IDbConnection connection = dbFactory.CreateDbConnection();
            // The subquery joins the ids of the station with this code into a comma list.
            // find_in_set then keeps active stations of type 90 or 60 whose id appears in that
            // list, so ids are compared against ids here.
            string sql = @"SELECT
                            `code`,
	                        `name` 
                            FROM
	                        t_station 
                            WHERE
                            IS_ACTIVE = 1  AND
	                        station_type IN ( 90, 60 )AND  find_in_set(`id`, (SELECT GROUP_CONCAT(`id`)
                            FROM t_station WHERE  `code` = @code));";
            try
            {
                // The parameter is named stationId, but it is bound to @code and compared against
                // the code column.
                var list = connection.Query<ScStation>(sql, new { code = stationId }).ToList();
                return list;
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
        /// 获取网点的下级网点code
        /// </summary> 
        /// <returns></returns>

        public List<string> GetOrgCodes(string code)
        {
            DbFactory dbFactory = new DbFactory("sitdb");
            IDbConnection connection = dbFactory.CreateDbConnection();
            // Child stations are those whose sendid equals the id of the active station with this
            // code, and only active rows of station_type 60 are returned. An unknown or inactive
            // code gives an empty list.
            string sql = @"SELECT `code` FROM t_station WHERE sendid in (SELECT `id` FROM t_station WHERE `code`=@code AND IS_ACTIVE=1) AND IS_ACTIVE=1 and station_type=60";
            try
            {
                var list = connection.Query<string>(sql, new { code = code }).ToList();
                return list;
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
        /// 获取当前项目接受范围值
        /// </summary>
        /// <returns></returns>
        public List<LhSettObject> GetSettObject()
        {
            DbFactory dbFactory = new DbFactory("sitdb");
            IDbConnection connection = dbFactory.CreateDbConnection();
            // The inner query finds the root row with TYPE 'apply_scope' and no parent, and the
            // outer query returns its active direct children. If there is no such root, the
            // subquery yields NULL and no rows come back.
            string sql = @"select code,name from t_sett_object where PARENT_ID =(select id from t_sett_object where TYPE='apply_scope' and PARENT_ID is null) and is_active=1;";
            try
            {
                var list = connection.Query<LhSettObject>(sql).ToList();
                return list;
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
