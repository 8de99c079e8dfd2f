/*
 * Moves InternationalBigProblemInfo records between two stores. GetOracleData asks the remote
 * IDataAccessService for the rows of CRM.CRM_INTERNATIONALBIGPROBLEM and maps each DataRow to an
 * object, filling defaults where a column comes back empty. Store takes such a list and writes it
 * into the [dbo].CRM_INTERNATIONALBIGPROBLEM table on the CRM database connection. For each item
 * it inserts a new row or updates an existing one, choosing by Id, and runs the whole list in a
 * single transaction. GetParameters supplies the named values that both of Store's write
 * statements bind to.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using Dapper.Data;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model.BasicData;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.BasicData.Dao
{
    /// <summary>
    /// Keeps no state between calls: every Store call opens and releases its own connection, and
    /// every GetOracleData call makes its own service request.
    /// </summary>
    public class InternationalBigProblemDao
    {
        /// <summary>
        /// Upserts every item in obj by Id within one transaction, so a failure on any item rolls
        /// back the rows already written for earlier items in the same call. An empty list begins
        /// and commits a transaction that runs no statements.
        /// </summary>
        public void Store(List<InternationalBigProblemInfo>  obj)
        {
          Dapper.Data.DbFactory factory = new DbFactory(C5.Common.DataBaseName.CRM);
            IDbConnection connection = factory.CreateDbConnection();
            string createStationCode = AuthManager.AuthUserInfo.StationId;
            // Checks whether a row exists by counting matches on Id; a count above zero makes the
            // item an update instead of an insert.
            string sql1= "SELECT COUNT(1) FROM [dbo].CRM_INTERNATIONALBIGPROBLEM(nolock) WHERE Id=@Id";
            string sql2 = @"INSERT INTO [dbo].CRM_INTERNATIONALBIGPROBLEM
                                  (Id
                                  ,ProblemName
                                  ,TypeCode
                                  ,DeptCode
                                  ,DeptName
                                  ,CreateStationName
                                  ,Createtime
                                  ,CreateUserCode
                                  ,CreateUserName
                                  ,CreateStationCode
                                  ,UpdateUserCode
                                  ,UpdateUserName
                                  ,UpdateStationCode
                                  ,UpdateTime
                                  ,DeleteTag
                                  ,VersionNo
                                  ,Remark
                                  ,SerialNo
                                  ,ComplaintType)
                            VALUES
                                  (@Id 
                                  ,@ProblemName
                                  ,@TypeCode
                                  ,@DeptCode
                                  ,@DeptName
                                  ,@CreateStationName
                                  ,@Createtime
                                  ,@CreateUserCode
                                  ,@CreateUserName
                                  ,@CreateStationCode
                                  ,@UpdateUserCode
                                  ,@UpdateUserName
                                  ,@UpdateStationCode
                                  ,@UpdateTime
                                  ,@DeleteTag 
                                  ,@VersionNo 
                                  ,@Remark 
                                  ,@SerialNo 
                                  ,@ComplaintType 
                                    )";
            // Overwrites every column of the matched row, including the Create* fields, with the
            // incoming item's values, so the item must carry its full data and not just the
            // changed fields.
            string sql3 = @"UPDATE [dbo].CRM_INTERNATIONALBIGPROBLEM SET 
                        Id= @Id,
                        ProblemName= @ProblemName,
                        TypeCode  = @TypeCode,
                        DeptCode= @DeptCode,
                        DeptName= @DeptName,
                        CreateStationName=@CreateStationName,
                        Createtime=@Createtime,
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
                        ComplaintType=@ComplaintType where id =@Id
                    ";
            // Every statement below passes this transaction, so the existence checks, inserts and
            // updates all commit or roll back together.
            IDbTransaction dbTransaction = connection.BeginTransaction();
            try
            {
                foreach (var InternationalBigProblemInfo in obj)
                {
                    //校验是否存在
                    DynamicParameters Parameters = GetParameters(InternationalBigProblemInfo);
                    // The existence check binds only Id through an anonymous object; the full
                    // parameter set is used only by the write that follows.
                    var IsCount = connection.ExecuteScalar<Int64>(sql1, new { Id = InternationalBigProblemInfo.Id }, dbTransaction);
                    if (IsCount > 0)
                         connection.Execute(sql3, Parameters, dbTransaction);
                    else connection.Execute(sql2, Parameters, dbTransaction);
                }
                // Commits only after every item has been written.
                dbTransaction.Commit();
            }
            catch (System.Exception ex)
            {

                // Undoes all writes from this call before the exception is passed on to the
                // caller.
                dbTransaction.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, so the connection goes back to the factory
                // even after a rollback.
                factory.Release(connection);
            }

        }
        /// <summary>
        /// Builds one named parameter per column for the INSERT and UPDATE statements in Store,
        /// taking each value from the matching property of obj.
        /// </summary>
        public DynamicParameters GetParameters(InternationalBigProblemInfo obj)
        {
                DynamicParameters Parameters = new DynamicParameters();
                Parameters.Add("@Id", obj.Id);
                Parameters.Add("@ProblemName", obj.ProblemName);
                Parameters.Add("@DeptCode", obj.DeptCode);
                Parameters.Add("@DeptName", obj.DeptName);
                Parameters.Add("@TypeCode", obj.TypeCode);
                Parameters.Add("@CreateStationName",obj.CreateStationName);
                Parameters.Add("@CreateTime", obj.CreateTime);
                Parameters.Add("@CreateUserCode", obj.CreateUserCode);
                Parameters.Add("@CreateUserName", obj.CreateUserName);
                Parameters.Add("@CreateStationCode", obj.CreateStationCode);
                Parameters.Add("@UpdateUserCode", obj.UpdateUserCode);
                Parameters.Add("@UpdateUserName", obj.UpdateUserName);
                Parameters.Add("@UpdateStationCode", obj.UpdateStationCode);
                Parameters.Add("@UpdateTime", obj.UpdateTime);
                Parameters.Add("@DeleteTag", obj.DeleteTag);
                Parameters.Add("@VersionNo", obj.VersionNo);
                Parameters.Add("@Remark", obj.Remark);
                Parameters.Add("@SerialNo", obj.SerialNo);
                Parameters.Add("@ComplaintType", obj.ComplaintType);
                return Parameters;
        }
        /// <summary>
        /// Fetches the table's rows through the service and converts each one to an
        /// InternationalBigProblemInfo. Returns an empty list, never null, when the service returns
        /// nothing or the table has no rows.
        /// </summary>
        public List<InternationalBigProblemInfo> GetOracleData(long version)
        {
            // Gives the result table its name, which is how it is looked up by name further down.
            string[] oracleTable = { "CRM_INTERNATIONALBIGPROBLEM" };
            // 定义Oracle参数
            var oraclePar = new ParameterInfo[]
            {
                    new ParameterInfo("ia_version", version)
            };
            string cmdText = "select Id,ProblemName,TypeCode,DeptCode,DeptName,CreateStationName,Createtime,CreateUserCode,CreateUserName,CreateStationCode,UpdateUserCode,UpdateUserName,UpdateStationCode,UpdateTime," +
                             "DeleteTag,VersionNo,Remark,SerialNo,ComplaintType from CRM.CRM_INTERNATIONALBIGPROBLEM ";
          
            // Runs the select on the CRM database through the service endpoint named
            // "ServiceEndpoint", with a timeout value of 60000 and the version passed as
            // ia_version.
            var result = ServiceInvoker.Invoke<IDataAccessService, DataSet>(service => service.ExecuteDataset(cmdText, C5.Common.DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar), "ServiceEndpoint");
            var list = new List<InternationalBigProblemInfo>();
            if (result != null && result.Tables.Count > 0)
            {
                // Looking the table up by name, not by position, depends on the name given in
                // oracleTable.
                var table = result.Tables["CRM_INTERNATIONALBIGPROBLEM"];
                if (table != null && table.Rows.Count > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        DataRow row = table.Rows[i];
                        InternationalBigProblemInfo dto = new InternationalBigProblemInfo();
                        // Id is required: an empty or non-numeric value makes int.Parse throw,
                        // which ends the whole read.
                        dto.Id = int.Parse(row["Id"].ToString());
                        // A NULL column arrives as DBNull.Value rather than null, so the null test
                        // does not match it and DBNull's ToString gives an empty string.
                        dto.ProblemName = row["ProblemName"] == null ? null : row["ProblemName"].ToString();
                        dto.TypeCode = row["TypeCode"] == null ? null : row["TypeCode"].ToString();
                        dto.DeptCode = row["DeptCode"] == null ? null : row["DeptCode"].ToString();
                        dto.DeptName = row["DeptName"] == null ? null : row["DeptName"].ToString();
                        dto.CreateStationName = row["CreateStationName"] == null ? null : row["CreateStationName"].ToString();
                        dto.UpdateUserCode = row["UpdateUserCode"] == null ? null : row["UpdateUserCode"].ToString();
                        dto.UpdateUserName = row["UpdateUserName"] == null ? null : row["UpdateUserName"].ToString();
                        dto.UpdateStationCode = row["UpdateStationCode"] == null ? null : row["UpdateStationCode"].ToString();
                        // string.Concat turns both null and DBNull into "", so an empty UpdateTime
                        // falls back to CoreTime.SystemTime, and any other value must parse as a
                        // DateTime.
                        dto.UpdateTime = string.Concat(row["UpdateTime"]) == "" ? CoreTime.SystemTime : DateTime.Parse(row["UpdateTime"].ToString());
                        // Unlike the other text columns, an empty CreateUserCode becomes null here
                        // instead of an empty string.
                        dto.CreateUserCode = string.Concat(row["CreateUserCode"]) == "" ? null : row["CreateUserCode"].ToString();
                        dto.CreateUserName = row["CreateUserName"] == null ? null : row["CreateUserName"].ToString();
                        dto.CreateStationCode = row["CreateStationCode"] == null ? null : row["CreateStationCode"].ToString();
                        dto.CreateTime = string.Concat(row["Createtime"]) == "" ? CoreTime.SystemTime : DateTime.Parse(row["Createtime"].ToString());
                        // An empty DeleteTag maps to -1 and so does an empty VersionNo below; for
                        // example a NULL DeleteTag gives -1 and "1" gives 1.
                        dto.DeleteTag = string.Concat(row["DeleteTag"]) == "" ? -1 : Convert.ToInt32(row["DeleteTag"].ToString());
                        dto.VersionNo = string.Concat(row["VersionNo"]) == "" ? -1 : long.Parse(row["VersionNo"].ToString());
                        dto.Remark = row["Remark"] == null ? null : row["Remark"].ToString();
                        // SerialNo is converted straight from the column object rather than from
                        // its string, so a numeric column value such as 5 becomes 5, and an empty
                        // one becomes -1.
                        dto.SerialNo = string.Concat(row["SerialNo"]) == "" ? -1 : Convert.ToInt32(row["SerialNo"]);
                        dto.ComplaintType = row["ComplaintType"] == null ? null : row["ComplaintType"].ToString();
                        list.Add(dto);
                    }
                }
            }
            // Rows keep the order in which the service returned them.
            return list;
        }
    }
}
