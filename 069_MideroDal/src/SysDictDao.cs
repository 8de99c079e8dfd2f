/*
 * Returns the sys_dict entries under PARENT_ID 25 from sitdb, with DICT_ID and DICT_NAME renamed
 * to code and name so Dapper can map them onto TSysDict.
 */
using Midero.Entity;
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Data;

namespace Midero.Dal
{
    /// <summary>
    /// 单量统一管理的dao类
    /// </summary>
    public class SysDictDao
    {
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public List<TSysDict> FindSysDict()
        {
            string sql = @"SELECT DICT_ID AS `code`,DICT_NAME AS `name`  FROM `sys_dict` WHERE PARENT_ID=25;";
            DbFactory dbFactory = new DbFactory("sitdb");
            IDbConnection connection = dbFactory.CreateDbConnection();
            try
            {
                return connection.Query<TSysDict>(sql).AsList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The connection is released here whether the query succeeded or threw.
                dbFactory.Release(connection);
            }
        }
    }
}
