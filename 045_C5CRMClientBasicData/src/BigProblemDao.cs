/*
 * Reads "big problem" category rows for a given version from a stored procedure and saves such
 * rows into the B_CRM_BIG_PROBLEM table. GetOracleData calls the remote data access service, reads
 * the result table named crmBasicBig and maps each row into a BigProblemInfo, filling defaults for
 * empty values. Store takes a list of such objects and, inside one transaction, updates each row
 * whose Id already exists or inserts it otherwise. GetParameters builds the named values that both
 * the UPDATE and the INSERT in Store bind to.
 */
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.BasicData
{
    public class BigProblemDao
    {
        /// <summary>
        /// 保存大类
        /// </summary>
        public void Store(List<BigProblemInfo> obj)
        {
            // One connection and one transaction cover the whole list, so either every item is
            // written or, on any exception, none is; the finally block hands the connection back
            // to the factory in both cases.
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = factory.CreateDbConnection();//创建数据连接
            string sqlStr = "";
            IDbTransaction transaction = conn.BeginTransaction();
            try
            {
                // Items are handled in list order. An empty list commits a transaction with no
                // statements. A null list throws inside the try, which rolls back and rethrows.
                foreach (BigProblemInfo item in obj)
                {
                    // One parameter set per item serves whichever statement runs, since both
                    // statements use the same 21 placeholder names.
                    DynamicParameters param = GetParameters(item);
                    sqlStr = @"SELECT COUNT(1) FROM B_CRM_BIG_PROBLEM  WHERE Id =@Id  ";
                    // The row count for the Id picks the statement. For example, if Id 7 is
                    // already stored the count is 1, so the row is updated; a count of 0 leads to
                    // an insert.
                    if (conn.ExecuteScalar<long>(sqlStr,new { Id = item.Id}) > 0)//原来数据库有这个数据
                    {
                        // Every column is rewritten, the Create* fields included, so the incoming
                        // object's values replace the stored ones even when they are defaults.
                        sqlStr = @"UPDATE B_CRM_BIG_PROBLEM  SET
                            ProblemName=@ProblemName,
                            DeptCode=@DeptCode,
                            DeptName=@DeptName,
                            TypeCode=@TypeCode,
                            ComplaintType=@ComplaintType,
                            CreateTime=@CreateTime,
                            CreateUserCode=@CreateUserCode,
                            CreateUserName=@CreateUserName,
                            CreateStationCode=@CreateStationCode,
                            UpdateUserCode=@UpdateUserCode,
                            UpdateUserName=@UpdateUserName,
                            UpdateStationCode=@UpdateStationCode,
                            UpdateTime=@UpdateTime,
                            DeleteTag=@DeleteTag,
                            VersionNo=@VersionNo,
                            Remark=@Remark,
                            SerialNo=@SerialNo,
                            Extend1=@Extend1,
                            Extend2=@Extend2,
                            Extend3=@Extend3
                        WHERE
                            Id=@Id";
                        conn.Execute(sqlStr, param, transaction);
                    }
                    else
                    {
                        sqlStr = @"INSERT INTO B_CRM_BIG_PROBLEM(
                            Id,
                            ProblemName,
                            DeptCode,
                            DeptName,
                            TypeCode,
                            ComplaintType,
                            CreateTime,
                            CreateUserCode,
                            CreateUserName,
                            CreateStationCode,
                            UpdateUserCode,
                            UpdateUserName,
                            UpdateStationCode,
                            UpdateTime,
                            DeleteTag,
                            VersionNo,
                            Remark,
                            SerialNo,
                            Extend1,
                            Extend2,
                            Extend3
                        ) VALUES (
                            @Id,
                            @ProblemName,
                            @DeptCode,
                            @DeptName,
                            @TypeCode,
                            @ComplaintType,
                            @CreateTime,
                            @CreateUserCode,
                            @CreateUserName,
                            @CreateStationCode,
                            @UpdateUserCode,
                            @UpdateUserName,
                            @UpdateStationCode,
                            @UpdateTime,
                            @DeleteTag,
                            @VersionNo,
                            @Remark,
                            @SerialNo,
                            @Extend1,
                            @Extend2,
                            @Extend3
                        )";
                        conn.Execute(sqlStr, param, transaction);
                    }
                }
                // Commit runs only after every item has been written.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back undoes the rows this call already wrote before the exception goes
                // to the caller.
                transaction.Rollback();
                throw ex;
            }
            finally
            {
                factory.Release(conn);//释放资源
            }
        }


        /// <summary>
        /// 获取参数
        /// </summary>
        /// <returns></returns>
        public DynamicParameters GetParameters(BigProblemInfo obj)
        {
            // These names must match the @ placeholders in Store's SQL. A new column needs an
            // entry here as well as in both the UPDATE and the INSERT.
            DynamicParameters param = new DynamicParameters();
            param.Add("Id", obj.Id);
            param.Add("ProblemName", obj.ProblemName);
            param.Add("DeptCode", obj.DeptCode);
            param.Add("DeptName", obj.DeptName);
            param.Add("TypeCode", obj.TypeCode);
            param.Add("ComplaintType", obj.ComplaintType);
            param.Add("CreateTime", obj.CreateTime);
            param.Add("CreateUserCode", obj.CreateUserCode);
            param.Add("CreateUserName", obj.CreateUserName);
            param.Add("CreateStationCode", obj.CreateStationCode);
            param.Add("UpdateUserCode", obj.UpdateUserCode);
            param.Add("UpdateUserName", obj.UpdateUserName);
            param.Add("UpdateStationCode", obj.UpdateStationCode);
            param.Add("UpdateTime", obj.UpdateTime);
            param.Add("DeleteTag", obj.DeleteTag);
            param.Add("VersionNo", obj.VersionNo);
            param.Add("Remark", obj.Remark);
            param.Add("SerialNo", obj.SerialNo);
            param.Add("Extend1", obj.Extend1);
            param.Add("Extend2", obj.Extend2);
            param.Add("Extend3", obj.Extend3);
            return param;
        }

        /// <summary>
        /// 获取oracle库_基础数据_大类
        /// </summary>
        public List<BigProblemInfo> GetOracleData(long version)
        {
            // The version is the procedure's only argument, bound by the name phnmVersion.
            ParameterInfo[] oraclePar = new ParameterInfo[] { new ParameterInfo("phnmVersion", version)};
            // The same name is used below to read the table back out of the returned DataSet.
            string[] oracleTable = new string[] { "crmBasicBig" };//数据表集合
            DataSet oracleDataSet = ServiceInvoker.Invoke<IDataAccessService, DataSet>(
            service =>
            {
                return service.ExecuteDataset(@"{call PKG_STA_BIG_VERSION.PROC_BIG_VERSIONInfo(:phnmVersion)}", DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar);
            }, "SERVICE_NAME");
            // The result is an empty list, never null, when the DataSet is null, has no tables,
            // lacks crmBasicBig or has no rows.
            List<BigProblemInfo> oracleConfig = new List<BigProblemInfo>();
            if (oracleDataSet != null)
            {
                if (oracleDataSet.Tables.Count > 0)
                {
                    // Looking up a table by a name that is not present returns null, which the
                    // next check handles.
                    DataTable oracleList = oracleDataSet.Tables["crmBasicBig"];
                    if (oracleList != null && oracleList.Rows.Count > 0)
                    {
                        for (int i = 0; i < oracleList.Rows.Count; i++)
                        {
                            DataRow item = oracleList.Rows[i];
                            BigProblemInfo bigProblemInfo = new BigProblemInfo();
                            // Id is required. int.Parse throws on an empty or non-numeric value,
                            // and that aborts the whole read.
                            bigProblemInfo.Id = int.Parse(item["Id"].ToString());
                            // A database NULL arrives as DBNull rather than null, and
                            // DBNull.ToString returns an empty string, so the text fields mapped
                            // this way come back as "" for NULL columns.
                            bigProblemInfo.ProblemName = item["ProblemName"] == null ? null : item["ProblemName"].ToString();
                            bigProblemInfo.TypeCode = item["TypeCode"] == null ? null : item["TypeCode"].ToString();
                            bigProblemInfo.DeptCode = item["DeptCode"] == null ? null : item["DeptCode"].ToString();
                            bigProblemInfo.DeptName = item["DeptName"] == null ? null : item["DeptName"].ToString();
                            bigProblemInfo.ComplaintType = item["ComplaintType"] == null ? null : item["ComplaintType"].ToString();
                            bigProblemInfo.UpdateUserCode = item["UpdateUserCode"] == null ? null : item["UpdateUserCode"].ToString();
                            bigProblemInfo.UpdateUserName = item["UpdateUserName"] == null ? null : item["UpdateUserName"].ToString();
                            bigProblemInfo.UpdateStationCode = item["UpdateStationCode"] == null ? null : item["UpdateStationCode"].ToString();
                            // Appending "" turns both null and DBNull into an empty string, so an
                            // absent time falls back to CoreTime.SystemTime. Any other value is
                            // parsed with DateTime.Parse under the current culture.
                            bigProblemInfo.UpdateTime = item["UpdateTime"] + "" == "" ? CoreTime.SystemTime : DateTime.Parse(item["UpdateTime"].ToString());
                            // This uses the empty-string test rather than a null check, so a NULL
                            // or empty CreateUserCode becomes null, unlike the other text fields.
                            bigProblemInfo.CreateUserCode = item["CreateUserCode"] + "" == "" ? null : item["CreateUserCode"].ToString();
                            bigProblemInfo.CreateUserName = item["CreateUserName"] == null ? null : item["CreateUserName"].ToString();
                            bigProblemInfo.CreateStationCode = item["CreateStationCode"] == null ? null : item["CreateStationCode"].ToString();
                            bigProblemInfo.CreateTime = item["CreateTime"] + "" == "" ? CoreTime.SystemTime : DateTime.Parse(item["CreateTime"].ToString());
                            // Empty numeric fields get -1. For example, a DeleteTag of "" gives -1
                            // and "1" gives 1; a non-numeric value throws.
                            bigProblemInfo.DeleteTag = (item["DeleteTag"] + "" == "") ? -1 : Convert.ToInt32(item["DeleteTag"].ToString());
                            bigProblemInfo.VersionNo = (item["VersionNo"] + "" == "") ? -1 : long.Parse(item["VersionNo"].ToString());
                            bigProblemInfo.Remark = item["Remark"] == null ? null : item["Remark"].ToString();
                            // Convert.ToInt32 works on the column object itself, so a numeric
                            // column value converts without going through a string first.
                            bigProblemInfo.SerialNo = (item["SerialNo"] + "" == "") ? -1 : Convert.ToInt32(item["SerialNo"]);
                            // Extend1 to Extend3 are not read from the row, so they keep whatever
                            // BigProblemInfo gives them by default.
                            oracleConfig.Add(bigProblemInfo);
                        }
                    }
                }
            }
            // The objects are in the same order as the rows of the result table.
            return oracleConfig;
        }
    }
}
