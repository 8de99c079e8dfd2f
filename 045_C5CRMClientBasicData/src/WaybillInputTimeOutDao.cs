/*
 * Handles waybill input timeout records held in the CRM database. GetOracleData calls the remote
 * DataAccessService with an Oracle query for records tied to other stations' newer versions, and
 * maps each returned row to a WaybillInputTimeoutInfo. Store writes a list of such objects into
 * the local t_crm_basi_waybill_timeout table, updating rows whose ID already exists and inserting
 * the rest. GetParameters builds the named parameters that both of Store's statements share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Utility;
using Dapper;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.BasicData.Dao;
using C5.CRM.Client.Service;
using C5.Common;
using Dapper.Data;
using NORRAREL.Framework.Client.Net;
using System.Linq;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 运单录入超时 数据操作类
    /// </summary>
    public class WaybillInputTimeOutDao
    {

        /// <summary>
        /// 存储-更新或新增
        /// </summary>
        /// <param name="obj"></param>
        public void Store(List<WaybillInputTimeoutInfo> obj)
        {
            //创建CRM数据库连接工厂
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            //创建CRM数据库连接
            IDbConnection cn = factory.CreateDbConnection();
            // All items are written under one transaction, so one failing statement rolls back the
            // whole list.
            IDbTransaction currentTransaction = cn.BeginTransaction();
            try
            {
                foreach (WaybillInputTimeoutInfo item in obj) {
                    // The same parameter set feeds both statements. The UPDATE matches on ID and
                    // does not touch the CREATE_* columns, so an existing row keeps its creation
                    // data.
                    DynamicParameters param = GetParameters(item);
                    //判断记录是否已存在: 存在则更新, 否则新增
                    if (cn.ExecuteScalar<long>(@"select count(1) from t_crm_basi_waybill_timeout where id=@Id", new { Id = item.Id }) > 0)
                        cn.Execute(@"UPDATE t_crm_basi_waybill_timeout SET SETUP_STATION_CODE = @SETUP_STATION_CODE,SETUP_STATION_NAME = @SETUP_STATION_NAME,TIMEOUT_DAYS = @TIMEOUT_DAYS,
TIMEOUT_REASON = @TIMEOUT_REASON,UPDATE_STATION_CODE = @UPDATE_STATION_CODE,
UPDATE_STATION_NAME = @UPDATE_STATION_NAME,UPDATE_USER_CODE = @UPDATE_USER_CODE,UPDATE_USER_NAME = @UPDATE_USER_NAME,
UPDATE_TIME = @UPDATE_TIME,REMARK = @REMARK,IS_DELETE = @IS_DELETE,
VERSION_NO = @VERSION_NO,IS_AUDIT = @IS_AUDIT,DEF = @DEF where ID = @ID",param ,currentTransaction);
                    else
                        cn.Execute(@"INSERT INTO t_crm_basi_waybill_timeout(ID,SETUP_STATION_CODE,SETUP_STATION_NAME,TIMEOUT_DAYS,
TIMEOUT_REASON,CREATE_TIME,CREATE_STATION_CODE,CREATE_STATION_NAME,UPDATE_STATION_CODE,
UPDATE_STATION_NAME,CREATE_USER_CODE,CREATE_USER_NAME,UPDATE_USER_CODE,UPDATE_USER_NAME,
UPDATE_TIME,REMARK,IS_DELETE,VERSION_NO,IS_AUDIT,DEF) values(
@ID,@SETUP_STATION_CODE,@SETUP_STATION_NAME,@TIMEOUT_DAYS,@TIMEOUT_REASON,@CREATE_TIME,@CREATE_STATION_CODE,
@CREATE_STATION_NAME,@UPDATE_STATION_CODE,@UPDATE_STATION_NAME,@CREATE_USER_CODE,@CREATE_USER_NAME,
@UPDATE_USER_CODE,@UPDATE_USER_NAME,@UPDATE_TIME,@REMARK,@IS_DELETE,@VERSION_NO,
@IS_AUDIT,@DEF) ",param ,currentTransaction);
                }
                // The commit happens only after every item is written. An empty list commits a
                // transaction with no changes.
                currentTransaction.Commit();
            }
            catch (Exception ex)
            {
                // The rollback comes before the rethrow, so the caller sees the failure and no
                // partial batch remains.
                currentTransaction.Rollback();
                throw ex;
            }
            finally
            {
                // Runs after a commit and after a rollback, returning the connection to the
                // factory either way.
                factory.Release(cn);
            }
        }


        /// <summary>
        /// 获取公共参数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DynamicParameters GetParameters(WaybillInputTimeoutInfo obj)
        {
            // Each name here must match a placeholder in Store's SQL, without the "@". Renaming
            // one means renaming it in both the UPDATE and the INSERT.
            DynamicParameters param = new DynamicParameters();
            param.Add("ID", obj.Id);
            param.Add("SETUP_STATION_CODE",obj.SetupStationCode);
            param.Add("SETUP_STATION_NAME",obj.SetupStationName);
            param.Add("TIMEOUT_DAYS",obj.TimeoutDays);
            param.Add("TIMEOUT_REASON",obj.TimeoutReason);
            param.Add("CREATE_TIME",obj.CreateTime);
            param.Add("CREATE_STATION_CODE",obj.CreateStationCode);
            param.Add("CREATE_STATION_NAME",obj.CreateStationName);
            param.Add("UPDATE_STATION_CODE",obj.UpdateStationCode);
            param.Add("UPDATE_STATION_NAME",obj.UpdateStationName);
            param.Add("CREATE_USER_CODE",obj.CreateUserCode);
            param.Add("CREATE_USER_NAME",obj.CreateUserName);
            param.Add("UPDATE_USER_CODE",obj.UpdateUserCode);
            param.Add("UPDATE_USER_NAME",obj.UpdateUserName);
            param.Add("UPDATE_TIME",obj.UpdateTime);
            param.Add("REMARK", obj.Remark);
            param.Add("IS_DELETE",obj.IsDelete);
            param.Add("VERSION_NO",obj.VersionNo);
            param.Add("IS_AUDIT", obj.IsAudit);
            param.Add("DEF", obj.Def);
            return param;
        }


        /// <summary>
        /// 查询oracle数据
        /// </summary>
        /// <param name="version"></param>
        /// <param name="stationId"></param>
        /// <returns></returns>
        public List<WaybillInputTimeoutInfo> GetOracleData(long version, string stationId)
        {
            // mVer is an exclusive lower bound on VERSION_NO. SetupStationCode names the station
            // whose records are left out.
            ParameterInfo[] oraclePar = 
            {
                new ParameterInfo("mVer",version),//开始版本号
                new ParameterInfo("SetupStationCode",stationId)//站点ID
            };
            // The result table is named "T", and the mapping below reads it by that name. The
            // self-join returns every row with IS_AUDIT not equal to 1 for any other station that
            // has at least one row above mVer. For example, if a station has rows at versions 3, 5
            // and 7 and mVer is 4, all three rows come back. Each row first appears twice, once
            // per newer row, and distinct collapses the copies.
            string[] oracleTable = { "T" }; //返回表

            //调用服务
            DataSet ds = ServiceInvoker.Invoke<IDataAccessService, DataSet>(t => t.ExecuteDataset(@" SELECT distinct A.ID,A.SETUP_STATION_CODE,A.SETUP_STATION_NAME,A.TIMEOUT_DAYS,A.TIMEOUT_REASON,A.CREATE_TIME,
A.CREATE_STATION_CODE,A.CREATE_STATION_NAME,A.UPDATE_STATION_CODE,A.UPDATE_STATION_NAME,A.CREATE_USER_CODE,A.CREATE_USER_NAME,
A.UPDATE_USER_CODE,A.UPDATE_USER_NAME,A.UPDATE_TIME,A.REMARK,A.IS_DELETE,to_number(A.VERSION_NO) VERSION_NO,A.IS_AUDIT,A.DEF
FROM t_crm_basi_waybill_timeout A  
inner join t_crm_basi_waybill_timeout b on a.SETUP_STATION_CODE = b.SETUP_STATION_CODE 
where b.VERSION_NO>:mVer 
and b.SETUP_STATION_CODE != :SetupStationCode 
and a.IS_AUDIT != 1", DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar), "DataAccessService");

            List<WaybillInputTimeoutInfo> objlist = new List<WaybillInputTimeoutInfo>();
            // The result is an empty list, never null, when no data set or no rows come back.
            if (ds != null && ds.Tables[0].Columns.Count > 0)
            {
                DataTable table = ds.Tables["T"];
                if (table != null && table.Rows.Count > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        DataRow dr = table.Rows[i];
                        WaybillInputTimeoutInfo obj = new WaybillInputTimeoutInfo();
                        obj.Id = dr["ID"].ToString();
                        obj.SetupStationCode = dr["SETUP_STATION_CODE"] == null ? null : dr["SETUP_STATION_CODE"].ToString();
                        // Adding "" to the cell turns DBNull into an empty string, so both empty
                        // text and database null become null. Fields checked with "== null"
                        // instead keep an empty string for a database null, because a DataRow
                        // returns DBNull.Value rather than null.
                        obj.SetupStationName = dr["SETUP_STATION_NAME"] + "" == "" ? null : dr["SETUP_STATION_NAME"].ToString();
                        // Convert.ToInt32 throws on DBNull, so TIMEOUT_DAYS must be present. The
                        // same holds for IS_DELETE below.
                        obj.TimeoutDays = Convert.ToInt32(dr["TIMEOUT_DAYS"]);
                        obj.TimeoutReason = dr["TIMEOUT_REASON"] == null ? null : dr["TIMEOUT_REASON"].ToString();
                        // The value is parsed from its string form using the current culture. An
                        // empty value throws a FormatException.
                        obj.CreateTime = DateTime.Parse(dr["CREATE_TIME"].ToString());
                        obj.CreateStationCode = dr["CREATE_STATION_CODE"] == null ? null : dr["CREATE_STATION_CODE"].ToString();
                        obj.CreateStationName = dr["CREATE_STATION_NAME"] == null ? null : dr["CREATE_STATION_NAME"].ToString();
                        obj.UpdateStationCode = dr["UPDATE_STATION_CODE"] == null ? null : dr["UPDATE_STATION_CODE"].ToString();
                        obj.UpdateStationName = dr["UPDATE_STATION_NAME"] == null ? null : dr["UPDATE_STATION_NAME"].ToString();
                        obj.CreateUserCode = dr["CREATE_USER_CODE"] + "" == "" ? null : dr["CREATE_USER_CODE"].ToString();
                        obj.CreateUserName = dr["CREATE_USER_NAME"] + "" == "" ? null : dr["CREATE_USER_NAME"].ToString();
                        obj.UpdateUserCode = dr["UPDATE_USER_CODE"] + "" == "" ? null : dr["UPDATE_USER_CODE"].ToString();
                        obj.UpdateUserName = dr["UPDATE_USER_NAME"] + "" == "" ? null : dr["UPDATE_USER_NAME"].ToString();
                        obj.UpdateTime = DateTime.Parse(dr["CREATE_TIME"].ToString());
                        obj.Remark = dr["REMARK"] == null ? null : dr["REMARK"].ToString();
                        obj.IsDelete = Convert.ToInt32(dr["IS_DELETE"]);
                        // The cast works only when the boxed value is a decimal. The query wraps
                        // VERSION_NO in to_number for this reason, and a DBNull value would throw.
                        obj.VersionNo = (decimal?)dr["VERSION_NO"];
                        // An empty or null IS_AUDIT becomes -1; otherwise the text is parsed, so
                        // "0" becomes 0. Rows with 1 are already excluded by the query.
                        obj.IsAudit = (dr["IS_AUDIT"] + "" == "" ? -1 : int.Parse(dr["IS_AUDIT"].ToString()));
                        obj.Def = dr["DEF"] + "" == "" ? null : dr["DEF"].ToString();                      
                        objlist.Add(obj);
                    }
                }
            }
            return objlist;
        }

    }
}
