/*
 * Loads every t_mdm_customer row whose branch_code equals the signed-in user's StationId from
 * sitdb and returns it as a DataTable rather than as mapped entities. It uses an IDbHelper instead
 * of Dapper, and the helper is disposed in finally after the query or a rethrown error.
 */
using Smart.Data;
using System;
using System.Data;
using System.Data.Common;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Dal
{
    /// <summary>
    /// 表 T_MDM_CUSTOMER data access class.
    /// </summary>
    public class TMdmCustomerDao
    {
        /// <summary>
        /// 加载客户的缓存
        /// </summary>
        /// <returns></returns>
        public DataTable FetchAll()
        {

            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper("sitdb");
            DbParameter[] param = new DbParameter[1]{
                dbHelper.CreateDbParameter("@code", AuthManager.AuthUserInfo.StationId)
            };
            string sql = @"SELECT
	                            tm1.*
                            FROM
	                            t_mdm_customer AS tm1 
                            WHERE
	                            branch_code = @code ";
            try
            {
                DataSet ds = dbHelper.ExecuteDataSet(CommandType.Text, sql, param);
                // Only the first table of the DataSet is returned; the single SELECT fills that
                // one table.
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbHelper.Dispose();
            }

        }
    }
}
