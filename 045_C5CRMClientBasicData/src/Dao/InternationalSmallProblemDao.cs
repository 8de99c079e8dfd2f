/*
 * Pulls international small problem rows whose VERSION_NO is above a given version from
 * B_BAS_INTERNATIONAL_SMALL_PROBLEM through a remote data-access service. It then writes them into
 * T_TS_INTERNATIONAL_SMALL_PROBLEM over a DbFactory connection. GetOracleData turns each returned
 * DataRow into an InternationalSmallProblemInfo and fills defaults for database nulls. Store takes
 * such a list and inserts or updates every item by ID inside one transaction. It builds the
 * bindings with GetParameters, so its insert and update statements share the same eighteen named
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.DataAccess;
using System.Data;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.Model.BasicData;
using Dapper.Data;
using Dapper;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.BasicData.Dao
{
    /// <summary>
    /// 国际小问题
    /// </summary>
    internal class InternationalSmallProblemDao
    {

        /// <summary>
        /// 同步数据更新
        /// </summary>
        /// <param name="obj"></param>
        public void Store(List<InternationalSmallProblemInfo> obj)
        {
            DbFactory dbf = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbf.CreateDbConnection();
            string stationId = AuthManager.AuthUserInfo.StationId;
            // The column list and the @ names must stay in step with GetParameters, because every
            // placeholder is bound by name from that DynamicParameters set.
            string addStr = @"INSERT INTO T_TS_INTERNATIONAL_SMALL_PROBLEM
            ( ID,PROBLEM_NAME,TYPE_CODE,BIG_PROBLEM_ID,MID_PROBLEM_ID,CREATE_TIME,CREATE_USER_CODE
            ,CREATE_USER_NAME,CREATE_STATION_CODE,UPDATE_USER_CODE,UPDATE_USER_NAME,UPDATE_STATION_CODE,UPDATE_TIME,DELETE_TAG,VERSION_NO,REMARK,SERIAL_NO,COMPLAINT_TYPE)
            VALUES(@ID,@PROBLEM_NAME,@TYPE_CODE,@BIG_PROBLEM_ID,@MID_PROBLEM_ID,@CREATE_TIME,@CREATE_USER_CODE,@CREATE_USER_NAME
            ,@CREATE_STATION_CODE,@UPDATE_USER_CODE,@UPDATE_USER_NAME,@UPDATE_STATION_CODE,@UPDATE_TIME,@DELETE_TAG,@VERSION_NO,@REMARK,@SERIAL_NO,@COMPLAINT_TYPE)";
            // Every column except ID is overwritten, including the creation fields, so an existing
            // row takes all its values from the incoming item.
            string upStr = @"UPDATE T_TS_INTERNATIONAL_SMALL_PROBLEM SET 
            PROBLEM_NAME=@PROBLEM_NAME,TYPE_CODE=@TYPE_CODE,BIG_PROBLEM_ID=@BIG_PROBLEM_ID,MID_PROBLEM_ID=@MID_PROBLEM_ID,CREATE_TIME=@CREATE_TIME,CREATE_USER_CODE=@CREATE_USER_CODE
           ,CREATE_USER_NAME=@CREATE_USER_NAME,CREATE_STATION_CODE=@CREATE_STATION_CODE,UPDATE_USER_CODE=@UPDATE_USER_CODE,UPDATE_USER_NAME=@UPDATE_USER_NAME,UPDATE_STATION_CODE=@UPDATE_STATION_CODE,UPDATE_TIME=@UPDATE_TIME,DELETE_TAG=@DELETE_TAG,VERSION_NO=@VERSION_NO,REMARK=@REMARK
           ,SERIAL_NO=@SERIAL_NO,COMPLAINT_TYPE=@COMPLAINT_TYPE
            WHERE ID=@ID";
            // All statements of one call share this transaction, so a failure on any item leaves
            // none of the list written. An empty list just commits an empty transaction.
            IDbTransaction trans = conn.BeginTransaction();
            try
            {
                foreach (InternationalSmallProblemInfo info in obj)
                {
                    DynamicParameters paras = GetParameters(info);

                    // Chooses the statement for each item. When a row with this ID already exists,
                    // the query returns 1 and the item is updated; otherwise the item is inserted.
                    if (conn.ExecuteScalar<long>("select 1 from T_TS_INTERNATIONAL_SMALL_PROBLEM where ID = :1", new { info.Id }) > 0)
                    {
                        conn.Execute(upStr, paras, trans);
                    }
                    else
                    {
                        conn.Execute(addStr, paras, trans);
                    }
                }
                trans.Commit();
            }
            catch (Exception e)
            {
                // Undoes every statement run so far in this call, then passes the exception on to
                // the caller.
                trans.Rollback();
                throw e;
            }
            finally
            {
                // Runs on both success and failure, so the connection is always handed back to
                // DbFactory.
                dbf.Release(conn);
            }
        }

        /// <summary>
        /// 参数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DynamicParameters GetParameters(InternationalSmallProblemInfo obj)
        {
            // The names match the @ placeholders of both Store statements, and the update uses ID
            // as its WHERE key.
            DynamicParameters paras = new DynamicParameters();
            paras.Add("ID", obj.Id);
            paras.Add("PROBLEM_NAME", obj.ProblemName);
            paras.Add("TYPE_CODE", obj.TypeCode);
            paras.Add("BIG_PROBLEM_ID", obj.BigProblemId);
            paras.Add("MID_PROBLEM_ID", obj.MidProblemId);
            paras.Add("CREATE_TIME", obj.CreateTime);
            paras.Add("CREATE_USER_CODE", obj.CreateUserCode);
            paras.Add("CREATE_USER_NAME", obj.CreateUserName);
            paras.Add("CREATE_STATION_CODE", obj.CreateStationCode);
            paras.Add("UPDATE_USER_CODE", obj.UpdateUserCode);
            paras.Add("UPDATE_USER_NAME", obj.UpdateUserName);
            paras.Add("UPDATE_STATION_CODE", obj.UpdateStationCode);
            paras.Add("UPDATE_TIME", obj.UpdateTime);
            paras.Add("DELETE_TAG", obj.DeleteTag);
            paras.Add("VERSION_NO", obj.VersionNo);
            paras.Add("REMARK", obj.Remark);
            paras.Add("SERIAL_NO", obj.SerialNo);
            paras.Add("COMPLAINT_TYPE", obj.ComplaintType);
            return paras;
        }

        /// <summary>
        /// 同步数据 国际小问题
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public List<InternationalSmallProblemInfo> GetOracleData(long version)
        {
            // P_VERSION is an exclusive lower bound. Passing 5 fetches rows with VERSION_NO 6 and
            // up, but not 5 itself.
            ParameterInfo[] oraclePar = 
            { 
    
               new ParameterInfo("P_VERSION",version)
            };
            // Names the result table "T", which the Tables["T"] lookup below depends on.
            string[] oracleTable = { "T" };
            DataSet ds1 = ServiceInvoker.Invoke<IDataAccessService, DataSet>(
              delegate(IDataAccessService service)
              {
                  // Rows are sorted by VERSION_NO ascending, so the list this method returns ends
                  // with the highest version it fetched.
                  return service.ExecuteDataset(@"SELECT ID,PROBLEM_NAME,TYPE_CODE,BIG_PROBLEM_ID,MID_PROBLEM_ID,CREATE_TIME,CREATE_USER_CODE
                  ,CREATE_USER_NAME,CREATE_STATION_CODE,UPDATE_USER_CODE,UPDATE_USER_NAME,UPDATE_STATION_CODE,UPDATE_TIME,DELETE_TAG,VERSION_NO,REMARK,SERIAL_NO,COMPLAINT_TYPE
               from B_BAS_INTERNATIONAL_SMALL_PROBLEM T WHERE  T.VERSION_NO>:P_VERSION order by T.VERSION_NO", DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar);
              }, string.Empty
            );
            List<InternationalSmallProblemInfo> list = new List<InternationalSmallProblemInfo>();
            // A null DataSet, a missing "T" table or a table with no rows all give an empty list
            // rather than null.
            if (ds1 != null && ds1.Tables.Count > 0)
            {
                DataTable dt = ds1.Tables["T"];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        InternationalSmallProblemInfo info = new InternationalSmallProblemInfo();
                        // ID gets no null check, so a cell whose text is not an integer throws
                        // FormatException and stops the whole fetch.
                        info.Id = int.Parse(dr["ID"].ToString());
                        // DataRow gives DBNull.Value for a database null, not null. This test
                        // therefore never takes the null branch, and the field gets DBNull's
                        // string form.
                        info.ProblemName = dr["PROBLEM_NAME"] == null ? null : dr["PROBLEM_NAME"].ToString();
                        info.TypeCode = dr["TYPE_CODE"] == null ? null : dr["TYPE_CODE"].ToString();
                        info.BigProblemId = dr["BIG_PROBLEM_ID"] == null ? null : dr["BIG_PROBLEM_ID"].ToString();
                        info.MidProblemId = dr["MID_PROBLEM_ID"] == null ? null : dr["MID_PROBLEM_ID"].ToString();
                        info.UpdateUserCode = dr["UPDATE_USER_CODE"] == null ? null : dr["UPDATE_USER_CODE"].ToString();
                        info.UpdateUserName = dr["UPDATE_USER_NAME"] == null ? null : dr["UPDATE_USER_NAME"].ToString();
                        info.UpdateStationCode = dr["UPDATE_STATION_CODE"] == null ? null : dr["UPDATE_STATION_CODE"].ToString();
                        // Concatenating with "" turns DBNull into empty text, so a null
                        // UPDATE_TIME falls back to CoreTime.SystemTime. Any other value goes
                        // through DateTime.Parse, which reads it with the current culture.
                        info.UpdateTime = ("" + dr["UPDATE_TIME"] == "" ? CoreTime.SystemTime : DateTime.Parse(dr["UPDATE_TIME"].ToString()));
                        // Unlike the other text columns, CREATE_USER_CODE uses the concatenation
                        // test, so a database null really becomes null here.
                        info.CreateUserCode = ("" + dr["CREATE_USER_CODE"] == "" ? null : dr["CREATE_USER_CODE"].ToString());
                        info.CreateUserName = dr["CREATE_USER_NAME"] == null ? null : dr["CREATE_USER_NAME"].ToString();
                        info.CreateStationCode = dr["CREATE_STATION_CODE"] == null ? null : dr["CREATE_STATION_CODE"].ToString();
                        info.CreateTime = ("" + dr["CREATE_TIME"] == "" ? CoreTime.SystemTime : DateTime.Parse(dr["CREATE_TIME"].ToString()));
                        // A null DELETE_TAG or VERSION_NO becomes -1 rather than 0, which keeps it
                        // apart from a real zero.
                        info.DeleteTag = ("" + dr["DELETE_TAG"] == "" ? -1 : Convert.ToInt32(dr["DELETE_TAG"].ToString()));
                        info.VersionNo = ("" + dr["VERSION_NO"] == "" ? -1 : long.Parse(dr["VERSION_NO"].ToString()));
                        info.Remark = dr["REMARK"] == null ? null : dr["REMARK"].ToString();
                        // SERIAL_NO uses the same -1 default, but it converts the raw cell with
                        // Convert.ToInt32 instead of parsing its text.
                        info.SerialNo = "" + dr["SERIAL_NO"] == "" ? -1 : Convert.ToInt32(dr["SERIAL_NO"]);
                        info.ComplaintType = dr["COMPLAINT_TYPE"] == null ? null : dr["COMPLAINT_TYPE"].ToString();
                        list.Add(info);
                    }
                }
            }
            return list;
        }
    }
}
