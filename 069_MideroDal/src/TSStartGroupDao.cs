/*
 * Loads a chain of T_INF_START_GROUP rows for one organisation from the test database with an
 * Oracle hierarchical query, then converts the result table into TSStartGroup objects. The
 * IDbHelper builds the bind parameters and runs the query, and it is disposed in finally before
 * the conversion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Smart.Data;
using Smart.Data.Mapper;
using Smart.Data.Accessor.Attributes;

using Smart.Data.DataTransformExtension;
using Midero.Common;
using C5.Common;
using Midero.Entity;
namespace Midero.Dal
{
    public class TSStartGroupDao 
    {
        /// <summary>
        /// 获取所有列表
        /// </summary>
        public IList<TSStartGroup> FetchAll(string createOrgCode)
        {
            IDbHelper helper = DbHelperFactory.CreateDbHelper(DataBaseName.test);
            DbParameter[] parameters = new DbParameter[] { helper.CreateDbParameter("depth", 0), helper.CreateDbParameter("orgCode",createOrgCode) };
            DataSet ds;
            try
            {
                // The walk starts at the row for orgCode whose status is '1', and each step moves
                // to the row whose orgcode equals the current row's parentorgcode, so it climbs
                // upward. The status is checked only on the starting row. NOCYCLE stops at a loop
                // instead of raising an error.
                string sql = (@"SELECT t.id,
   t.orgcode,
   t.parentorgcode parentcode,
   t.startname,
   t.staffcode,
   t.disid,
   t.disname,
   t.grade,
   t.roleid,
   t.grouptype,
   t.mainid
  FROM T_INF_START_GROUP t
 START WITH t.orgcode = :orgCode and t.status='1'
CONNECT BY NOCYCLE prior t.parentorgcode = t.orgcode");

                ds = helper.ExecuteDataSet(CommandType.Text, sql, parameters);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                helper.Dispose();
            }
            // ConvertTo works on the DataSet already read into memory, after the helper is
            // disposed.
            return ds.Tables[0].ConvertTo<TSStartGroup>();
        }
    }
}
