/*
 * Reads every row of T_MDM_DISTRICT from the CRM database with Dapper, either returning the rows
 * as a list or loading them into the shared CacheEntity.Districts dictionary keyed by code. Both
 * methods open a connection from a DbFactory and release it in finally, whether the query succeeds
 * or fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Midero.Common;
using Midero.Entity;
using Dapper;
using Dapper.Data;
using Midero.Cache;

namespace Midero.Dal
{
    public class TMdmDistrictDao
    {
        /// <summary>
        /// Aliasing name as districtName lets Dapper map that column onto the entity's districtName
        /// member. On any error the message is logged and an empty list is returned, so an empty
        /// result can mean either no rows or a failed query.
        /// </summary>
        public List<TMdmDistrict> GetDistrict()
        {
            DbFactory factory = new DbFactory(C5.Common.DataBaseName.CRM);
            IDbConnection connection = factory.CreateDbConnection();
            string sql = "SELECT t.id, t.name as districtName, t.code FROM T_MDM_DISTRICT t ";
            try
            {
                return connection.Query<TMdmDistrict>(sql).ToList();
            }
            catch (Exception err)
            {
                NLogger.Default.Error("基础数据读取站点数据出错：" + err.Message);
                return new List<TMdmDistrict>();
            }
            finally
            {
                factory.Release(connection);
            }
        }


        /// <summary>
        /// Fills the shared cache instead of returning rows. An entry already cached under a code
        /// is kept, and of several rows sharing a code only the first one read is added, so
        /// repeated calls add only new codes. Errors reach the caller after the connection is
        /// released.
        /// </summary>
        public void GetDistrictCache()
        {
            DbFactory factory = new DbFactory(C5.Common.DataBaseName.CRM);
            IDbConnection connection = factory.CreateDbConnection();
            string sql = "SELECT t.id, t.name as districtName, t.code FROM T_MDM_DISTRICT t ";
            try
            {
                List<TMdmDistrict> result= connection.Query<TMdmDistrict>(sql).ToList();
                foreach (var item in result)
                {
                    if (!CacheEntity.Districts.ContainsKey(item.code))
                    {
                        CacheEntity.Districts.Add(item.code, item);
                    }
                }
            }
            catch (Exception err)
            {
                
                throw err;
            }
            finally
            {
                factory.Release(connection);
            }
        }
        
    }



}
