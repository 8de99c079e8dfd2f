/*
 * Keeps a local CRM_SMALL_PROBLEM table in step with rows fetched through a remote data-access
 * service. GetOracleData asks the service for rows whose VERSION_NO is above a given version and
 * maps each row to a SmallProblemInfo, using fallback values for empty columns. Store writes a
 * list of SmallProblemInfo into the local CRM database in one transaction. For each item it checks
 * whether the ID already exists and runs either an UPDATE or an INSERT. GetParameters builds the
 * named parameters that both statements bind from, so its keys must match their placeholders.
 */
using C5.CRM.Service.Contract.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using Dapper;
using C5.Common;
using Dapper.Data;

namespace C5.CRM.Client.BasicData
{
    public class SmallProblemDao
    {
        #region SmallProblemInfo
        /// <summary>
        /// 保存小件问题类型信息
        /// </summary>
        /// <param name="obj"></param>
        public void Store(List<SmallProblemInfo> obj)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            var connection = dbFactory.CreateDbConnection();
            string stationId = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            // The UPDATE does not touch the CREATE_* columns, so an existing row keeps its
            // creation data. Neither statement writes BUSINESS_BIG_PROBLEM_ID.
            string Sql_StoreList = @"UPDATE CRM_SMALL_PROBLEM T SET T.PROBLEM_NAME = :PROBLEM_NAME,T.COMPLAINT_LEVEL = :COMPLAINT_LEVEL,T.UPDATE_USER_CODE = :UPDATE_USER_CODE,T.UPDATE_USER_NAME = :UPDATE_USER_NAME,T.UPDATE_STATION_CODE = :UPDATE_STATION_CODE,T.UPDATE_TIME = :UPDATE_TIME,T.DELETE_TAG = :DELETE_TAG,T.VERSION_NO = :VERSION_NO,T.REMARK = :REMARK,T.IS_FINE = :IS_FINE,T.FINES = :FINES,T.EXTEND1 = :EXTEND1,T.EXTEND2 = :EXTEND2,T.EXTEND3 = :EXTEND3,T.SERIAL_NO = :SERIAL_NO WHERE T.ID = :ID";
            string Sql_StoreOne = @"INSERT INTO CRM_SMALL_PROBLEM(ID,PROBLEM_NAME,COMPLAINT_LEVEL,CREATE_USER_CODE,CREATE_USER_NAME,CREATE_STATION_CODE,CREATE_TIME,UPDATE_USER_CODE,UPDATE_USER_NAME,UPDATE_STATION_CODE,UPDATE_TIME,DELETE_TAG,VERSION_NO,REMARK,IS_FINE,FINES,EXTEND1,EXTEND2,EXTEND3,SERIAL_NO) VALUES(:ID,:PROBLEM_NAME,:COMPLAINT_LEVEL,:CREATE_USER_CODE,:CREATE_USER_NAME,:CREATE_STATION_CODE,:CREATE_TIME,:UPDATE_USER_CODE,:UPDATE_USER_NAME,:UPDATE_STATION_CODE,:UPDATE_TIME,:DELETE_TAG,:VERSION_NO,:REMARK,:IS_FINE,:FINES,:EXTEND1,:EXTEND2,:EXTEND3,:SERIAL_NO)";

            // Every write in the loop joins this one transaction, so the batch is saved as a whole
            // or not at all.
            var trascation = connection.BeginTransaction();
            try
            {
                foreach (var m in obj)
                {
                    DynamicParameters parameters = GetParameters(m);
                    // The row count picks the statement for each item. If ID 42 is already stored,
                    // the count is 1 and the item is updated; if it is not stored, the count is 0
                    // and the item is inserted.
                    var value = connection.ExecuteScalar<long>(@"select count(1) from CRM_SMALL_PROBLEM where ID = :ID", new { ID = m.Id});
                    if (value > 0)
                    {
                        connection.Execute(Sql_StoreList, parameters, trascation);
                    }
                    else
                    {
                        connection.Execute(Sql_StoreOne, parameters, trascation);
                    }
                }
                // The commit runs only after every item in the list has been written. An empty
                // list commits a transaction that holds no changes.
                trascation.Commit();
            }
            catch (Exception ex)
            {
                // Any failure, including one in the existence check or in building parameters,
                // undoes all writes made earlier in the batch before the exception is rethrown.
                trascation.Rollback();
                throw ex;
            }
            finally
            {
                // The connection goes back to the factory on both success and failure.
                dbFactory.Release(connection);
            }
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DynamicParameters GetParameters(SmallProblemInfo obj)
        {
            // The parameter names match the column placeholders in Store's SQL. The same object is
            // bound to both the UPDATE and the INSERT, so it carries the create fields as well as
            // the update fields.
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("ID", obj.Id);
            parameters.Add("PROBLEM_NAME", obj.ProblemName);
            parameters.Add("BUSINESS_BIG_PROBLEM_ID", obj.BusinessBigProblemId);
            parameters.Add("COMPLAINT_LEVEL", obj.ComplaintLevel);
            parameters.Add("UPDATE_USER_CODE", obj.UpdateUserCode);
            parameters.Add("UPDATE_USER_NAME", obj.UpdateUserName);
            parameters.Add("UPDATE_STATION_CODE", obj.UpdateStationCode);
            parameters.Add("UPDATE_TIME", obj.UpdateTime);
            parameters.Add("CREATE_USER_CODE", obj.CreateUserCode);
            parameters.Add("CREATE_USER_NAME", obj.CreateUserName);
            parameters.Add("CREATE_TIME", obj.CreateTime);
            parameters.Add("CREATE_STATION_CODE", obj.CreateStationCode);
            parameters.Add("DELETE_TAG", obj.DeleteTag);
            parameters.Add("VERSION_NO", obj.VersionNo);
            parameters.Add("REMARK", obj.Remark);
            parameters.Add("IS_FINE", obj.IsFine);
            parameters.Add("FINES", obj.Fines);
            parameters.Add("SERIAL_NO", obj.SerialNo);
            parameters.Add("EXTEND1", obj.Extend1);
            parameters.Add("EXTEND2", obj.Extend2);
            parameters.Add("EXTEND3", obj.Extend3);
            return parameters;
        }

        /// <summary>
        /// 获取Oracle库数据
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public List<SmallProblemInfo> GetOracleData(long version)
        {
            // This table name is passed along with the query, and the same name is used below to
            // pick the result table out of the returned DataSet.
            string[] oracleTable = new string[] { CoreTable.SMALL_PROBLEM };
            ParameterInfo[] oraclePar = new ParameterInfo[] { 
                new ParameterInfo("VERSION_NO", version)
            };
            // The query runs through the service named "DataAccessService" with a timeout argument
            // of 60000. The filter is strictly greater than, so passing 100 returns rows with
            // versions 101 and up, but not version 100 itself.
            DataSet ds = ServiceInvoker.Invoke<IDataAccessService, DataSet>(p =>
            {
                return p.ExecuteDataset(@"SELECT 
                                                ID,PROBLEM_NAME,BUSINESS_BIG_PROBLEM_ID,COMPLAINT_LEVEL,CREATE_USER_CODE,CREATE_USER_NAME,CREATE_STATION_CODE,CREATE_TIME,UPDATE_USER_CODE,UPDATE_USER_NAME,UPDATE_STATION_CODE,UPDATE_TIME,DELETE_TAG,VERSION_NO,REMARK,IS_FINE,FINES,EXTEND1,EXTEND2,EXTEND3,SERIAL_NO
                                         FROM CRM_SMALL_PROBLEM
                                         WHERE VERSION_NO > :VERSION_NO", DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar);
                }, "DataAccessService");
            List<SmallProblemInfo> lstRouteLoud = new List<SmallProblemInfo>();
            // If no DataSet comes back, or it has no tables or no matching rows, the method
            // returns an empty list rather than null.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable tb = ds.Tables[CoreTable.SMALL_PROBLEM];
                if (tb != null && tb.Rows.Count > 0)
                {
                    for (int i = 0; i < tb.Rows.Count; i++)
                    {
                        DataRow dr = tb.Rows[i];
                        // A database NULL comes back as DBNull, and string.Concat turns it into
                        // "". Those columns therefore fall back to -1, or to CoreTime.SystemTime
                        // for the timestamps. For example, a NULL FINES becomes -1, while "12.5"
                        // becomes 12.5. Fields checked with == null instead receive DBNull's
                        // ToString, which is "". ID has no fallback, so an empty ID makes
                        // long.Parse throw.
                        SmallProblemInfo info = new SmallProblemInfo()
                        {
                            Id = long.Parse(dr["ID"].ToString()),
                            ProblemName = dr["PROBLEM_NAME"] == null ? null : dr["PROBLEM_NAME"].ToString(),
                            BusinessBigProblemId = string.Concat(dr["BUSINESS_BIG_PROBLEM_ID"]) == "" ? -1 : Convert.ToInt32(dr["BUSINESS_BIG_PROBLEM_ID"].ToString()),
                            ComplaintLevel = dr["COMPLAINT_LEVEL"] == null ? null : dr["COMPLAINT_LEVEL"].ToString(),
                            UpdateUserCode = dr["UPDATE_USER_CODE"] == null ? null : dr["UPDATE_USER_CODE"].ToString(),
                            UpdateUserName = dr["UPDATE_USER_NAME"] == null ? null : dr["UPDATE_USER_NAME"].ToString(),
                            UpdateStationCode = dr["UPDATE_STATION_CODE"] == null ? null : dr["UPDATE_STATION_CODE"].ToString(),
                            UpdateTime = string.Concat(dr["UPDATE_TIME"]) == "" ? CoreTime.SystemTime : DateTime.Parse(dr["UPDATE_TIME"].ToString()),
                            CreateUserCode = string.Concat(dr["CREATE_USER_CODE"]) == "" ? null : dr["CREATE_USER_CODE"].ToString(),
                            CreateUserName = dr["CREATE_USER_NAME"] == null ? null : dr["CREATE_USER_NAME"].ToString(),
                            CreateStationCode = dr["CREATE_STATION_CODE"] == null ? null : dr["CREATE_STATION_CODE"].ToString(),
                            CreateTime = string.Concat(dr["CREATE_TIME"]) == "" ? CoreTime.SystemTime : DateTime.Parse(dr["CREATE_TIME"].ToString()),
                            DeleteTag = string.Concat(dr["DELETE_TAG"]) == "" ? -1 : Convert.ToInt32(dr["DELETE_TAG"].ToString()),
                            IsFine = string.Concat(dr["IS_FINE"]) == "" ? -1 : (int?)Convert.ToInt32(dr["IS_FINE"].ToString()),
                            Fines = string.Concat(dr["FINES"]) == "" ? -1 : (double?)Convert.ToDouble(dr["FINES"].ToString()),
                            VersionNo = string.Concat(dr["VERSION_NO"]) == "" ? -1 : long.Parse(dr["VERSION_NO"].ToString()),
                            Remark = dr["REMARK"] == null ? null : dr["REMARK"].ToString(),
                            SerialNo = string.Concat(dr["SERIAL_NO"]) == "" ? -1 : Convert.ToInt32(dr["SERIAL_NO"]),
                        };
                        // Rows are added in the order the service returned them. No sorting or
                        // de-duplication by ID is done here.
                        lstRouteLoud.Add(info);
                    }
                }
            }
            return lstRouteLoud;
        }
        #endregion
    }
}
