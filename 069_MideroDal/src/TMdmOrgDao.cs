/*
 * Reads organisation and district master data from the database selected by DataBaseName.test.
 * FetchAll returns a DataTable joining each organisation to its district rows, and GetProvince
 * returns a list of distinct level 6 names. The other two methods return Dapper-mapped
 * LhStationInfo lists filtered by online and deletion flags. The first two go through an IDbHelper
 * that is disposed right after the query, and the last two use a DbFactory connection released in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Smart.Data;
using Smart.Data.Mapper;
using Smart.Data.Accessor.Attributes;

using Dapper;
using Dapper.Data;


using Midero.Entity;
using Midero.Common;
using C5.Common;

namespace Midero.Dal
{
    public class TMdmOrgDao 
    {
        //获取所有站点信息
        public DataTable FetchAll()
        {
            // Each organisation is left-joined twice. D matches the organisation's own code among
            // level 7 and 8 district rows, and K matches its parent code among level 6 rows, so
            // organisations without matches still appear, with null district columns.
            IDbHelper helper = DbHelperFactory.CreateDbHelper(DataBaseName.test);
            // PROVINCE_OR_CITY and CITY_OR_COUNTY turn the levels of K and D into fixed labels for
            // 6, 7 and 8, and into an empty string otherwise, including when no row was joined.
            // CITY_OR_COUNTY_NAME and CTDISTRICTCODE fall back to K when D is null. For example,
            // an organisation with no D row whose parent has a K row gets the K name and code.
            // PROVINCE_NAME is always an empty string.
            string sql = @"SELECT T.ORGCODE,
       T.NAME ORGNAME,
       T.PARENTCODE,
       K.DISTRICTCODE,
       K.NAME DISTRICTNAME,
       (CASE
          WHEN K.MEMBERSHIPLEVEL = '6' THEN
           '省区'
          WHEN K.MEMBERSHIPLEVEL = '7' THEN
           '市'
          WHEN K.MEMBERSHIPLEVEL = '8' THEN
           '区县'
          ELSE
           ''
        END) PROVINCE_OR_CITY,
       (CASE
          WHEN D.MEMBERSHIPLEVEL = '6' THEN
           '省区'
          WHEN D.MEMBERSHIPLEVEL = '7' THEN
           '市'
          WHEN D.MEMBERSHIPLEVEL = '8' THEN
           '区县'
          ELSE
           ''
        END) CITY_OR_COUNTY,
       (CASE
          WHEN D.NAME IS NULL THEN
           K.NAME
          ELSE
           D.NAME
        END) CITY_OR_COUNTY_NAME,
       (CASE
          WHEN D.DISTRICTCODE IS NULL THEN
           K.DISTRICTCODE
          ELSE
           D.DISTRICTCODE
        END) CTDISTRICTCODE,
       '' PROVINCE_NAME
  FROM (SELECT B.ORGCODE, B.NAME, B.PARENTCODE FROM T_MDM_ORG B ) T
  LEFT JOIN (SELECT C.* FROM T_MDM_DISTRICT C WHERE C.MEMBERSHIPLEVEL IN ('7', '8')) D ON T.ORGCODE = D.ORGCODE
  LEFT JOIN (SELECT E.* FROM T_MDM_DISTRICT E WHERE E.MEMBERSHIPLEVEL IN ('6')) K ON T.PARENTCODE = K.ORGCODE";

            DataSet ds = helper.ExecuteDataSet(CommandType.Text, sql);
            helper.Dispose();
            // Only the first result table is returned. The DataSet holds its rows in memory, so it
            // stays readable after the helper is disposed.
            return ds.Tables[0];
        }

        //查询省份类型的
        public List<string> GetProvince()
        {
            List<string> lists = new List<string>();
            IDbHelper helper = DbHelperFactory.CreateDbHelper(DataBaseName.test);
            // Grouping applies only to NAME, so a name held by several level 6 rows appears once.
            string sql = @"SELECT NAME FROM T_MDM_DISTRICT 
                            WHERE MEMBERSHIPLEVEL = 6 GROUP BY NAME ORDER BY MIN(DISTRICTCODE)";
            // The list keeps the SQL order, so each name is placed by the smallest DISTRICTCODE
            // among its rows.
            DataSet ds = helper.ExecuteDataSet(CommandType.Text, sql);
            helper.Dispose();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // row[0] is the NAME column, and ToString turns a database null into an empty
                // string.
                lists.Add(row[0].ToString());
            }
            return lists;
        }


        /// <summary>
        /// 获取网点，两级架构及网点信息
        /// </summary>
        public List<LhStationInfo> GetStationInfos()
        {
            DbFactory factory = new DbFactory(DataBaseName.test);
            IDbConnection connection = factory.CreateDbConnection();
            // Returns only rows with ORGRANGESTATUS '1' that are not deleted, are online and have
            // a FRANCHISEECODE. They are sorted by TDCOMPANYCODE then ORGCODE, so the stations of
            // one company sit together.
            string sql = @"SELECT t.orgcode,t.name,t.TDCOMPANYCODE,t.TDCOMPANYNAME,t.DISTRICTCODE, t.DISTRICTNAME
  FROM T_MDM_ORG t where t.ORGRANGESTATUS='1' and t.isdeleted=0 and t.ISONLINE=1 and t.FRANCHISEECODE IS NOT NULL ORDER BY t.TDCOMPANYCODE,t.ORGCODE ";
            try
            {
                return connection.Query<LhStationInfo>(sql).ToList();
            }
            catch (Exception err)
            {
               
                // The exception propagates to the caller, and the finally block still releases the
                // connection.
                throw err;
            } 
            finally
            {
                factory.Release(connection);
            }
        }


        /// <summary>
        /// 获取网点分公司及总公司
        /// </summary>
        public List<LhStationInfo> GetStationBranchAndHead()
        {
            DbFactory factory = new DbFactory(DataBaseName.test);
            IDbConnection connection = factory.CreateDbConnection();
            // Selects online, undeleted organisations whose ORGTYPECODE is 2 or 3. Their company
            // name and code columns copy the row's own name and code, except for the four listed
            // org codes, which get empty strings there. For example, orgcode '88' yields
            // TDCOMPANYCODE ''.
            string sql = @"SELECT t.orgcode,t.name,t.DISTRICTCODE,
(case  when t.orgcode in ('88','888','889','99') then '' else t.name  end ) TDCOMPANYNAME,
(case  when t.orgcode in ('88','888','889','99') then '' else t.orgcode  end ) TDCOMPANYCODE
 FROM T_MDM_ORG t where   t.isonline=1  and t.isdeleted =0   and ( t.ORGTYPECODE='2' or t.ORGTYPECODE='3' ) ";
            try
            {
                return connection.Query<LhStationInfo>(sql).ToList();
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
