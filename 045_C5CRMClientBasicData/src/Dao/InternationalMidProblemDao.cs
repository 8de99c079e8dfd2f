/*
 * Copies international mid-level problem records from a remote data service into the local CRM
 * database. GetOracleData passes a version number to the remote data-access service and turns each
 * returned row into an InternationalMidProblemInfo, filling defaults for blank columns. Store
 * writes such a list in one transaction: it updates records whose Id already exists and inserts
 * the others, with GetParameters binding each record's fields. The class keeps no state between
 * calls, and each Store call opens and releases its own connection.
 */
using C5.CRM.Service.Contract.Model.BasicData;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using Dapper;
using Dapper.Data;
using System.Data;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.BasicData.Dao
{
    /// <summary>
    /// Two column names differ from the model's property names: BigProblemId is read from and
    /// written to SMALLPROBLEMID, while PARENTCODE is written from ComplaintType.
    /// </summary>
    class InternationalMidProblemDao
    {
        /// <summary>
        /// 保存数据到数据库
        /// </summary>
        /// <param name="obj"></param>
        public void Store(List<InternationalMidProblemInfo> obj)
        {
            // The connection comes from the CRM database factory for this call only, and the
            // finally block hands it back to the factory whatever the outcome.
            DbFactory _dbfactory = new DbFactory(DataBaseName.CRM);
            IDbConnection Conn = _dbfactory.CreateDbConnection();
            string StationId = AuthManager.AuthUserInfo.StationId;
            //新增中件问题修改
            string sqlAdd = @"INSERT INTO INTERNATIONALMIDPROBLEM(Id,ITEMNAME,TYPECODE,SMALLPROBLEMID,PARENTCODE,CREATETIME,CREATEUSERCODE,CREATEUSERNAME,CREATESTATIONCODE,UPDATEUSERCODE,UPDATEUSERNAME,UPDATESTATIONCODE,UPDATETIME,FlagDelete,VERSIONNO,REMARK,SERIALNO)
              VALUES(:Id,:ProblemName,:TypeCode,:BigProblemId,:ParentCode,:CreateTime,:CreateUserCode,:CreateUserName,:CreateStationCode,:UpdateUserCode,:UpdateUserName,:UpdateStationCode,:UpdateTime,:DeleteTag,:VersionNo,:Remark,:SerialNo
            )";
            // The update overwrites every column, including the creation fields, so the incoming
            // record replaces the stored row as a whole rather than merging into it.
            string sqlUpdate = @"UPDATE INTERNATIONALMIDPROBLEM SET 
                     ITEMNAME = :ProblemName,
                     TYPECODE = :TypeCode,
                     SMALLPROBLEMID= :BigProblemId,
                     PARENTCODE = :ParentCode,
                     CREATETIME = :CreateTime,
                     CREATEUSERCODE = :CreateUserCode,
                     CREATEUSERNAME = :CreateUserName,
                     CREATESTATIONCODE =:CreateStationCode,
                     UPDATEUSERCODE = :UpdateUserCode,
                     UPDATEUSERNAME =:UpdateUserName,
                     UPDATESTATIONCODE =:UpdateStationCode,
                     UPDATETIME =:UpdateTime,
                     FlagDelete =:DeleteTag,
                     VERSIONNO = :VersionNo,
                     REMARK =:Remark,
                     SERIALNO =:SerialNo
                 WHERE ID =:Id ";
            //开启事务
            var transaction = Conn.BeginTransaction();
            // An empty list reaches Commit without running any statement, while a null list throws
            // inside the try block and takes the rollback path.
            try
            {
                foreach (var item in obj)
                {
                    var parameters = GetParameters(item);//获取参数
                    // The existence check looks up one Id at a time. For example, if Id 7 already
                    // has a row the count is 1 and the update runs; if it is missing the count is
                    // 0 and the insert runs.
                    string sql = @"SELECT COUNT(1) FROM INTERNATIONALMIDPROBLEM WHERE Id =:Id";
                    var value = Conn.ExecuteScalar<long>(sql, new { Id = item.Id });
                    if (value > 0)
                    {
                        Conn.Execute(sqlUpdate, parameters, transaction);
                    }
                    else
                    {
                        Conn.Execute(sqlAdd, parameters, transaction);
                    }
                }
                // The commit runs only after every item has been written, so one failing item
                // means no item in the batch is saved.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                //事务回滚
                transaction.Rollback();
                throw ex;
            }
            finally
            {
                // Release also runs after a rollback and rethrow, so a failed batch still returns
                // its connection.
                _dbfactory.Release(Conn);
            }
        }
        /// <summary>
        /// The parameter names carry the colon prefix of the Oracle-style placeholders in both
        /// statements, so one parameter set serves both the insert and the update.
        /// </summary>
        public DynamicParameters GetParameters(InternationalMidProblemInfo obj)
        {
            var parameters = new DynamicParameters();
            parameters.Add(":Id", obj.Id);
            parameters.Add(":ProblemName", obj.ProblemName);
            parameters.Add(":TypeCode", obj.TypeCode);
            parameters.Add(":BigProblemId", obj.BigProblemId);
            // PARENTCODE is filled from ComplaintType, not from a property named after a parent
            // code.
            parameters.Add(":ParentCode", obj.ComplaintType);
            parameters.Add(":CreateTime", obj.CreateTime);
            parameters.Add(":CreateUserCode", obj.CreateUserCode);
            parameters.Add(":CreateUserName", obj.CreateUserName);
            parameters.Add(":CreateStationCode", obj.CreateStationCode);
            parameters.Add(":UpdateUserCode", obj.UpdateUserCode);
            parameters.Add(":UpdateUserName", obj.UpdateUserName);
            parameters.Add(":UpdateStationCode", obj.UpdateStationCode);
            parameters.Add(":UpdateTime", obj.UpdateTime);
            parameters.Add(":DeleteTag", obj.DeleteTag);
            parameters.Add(":VersionNo", obj.VersionNo);
            parameters.Add(":Remark", obj.Remark);
            parameters.Add(":SerialNo", obj.SerialNo);
            parameters.Add(":ComplaintType", obj.ComplaintType);
            return parameters;
        }

        /// <summary>
        /// 从云端获取版本更新的数据
        /// </summary>
        public List<InternationalMidProblemInfo> GetOracleData(long version)
        {
            var oraclePar = new ParameterInfo[] 
            { 
                new ParameterInfo("VersionNo", version)
            };
            var oracleTable = new string[] { "InternationalMidProblem" };
            // The remote call returns a DataSet whose result table is named by oracleTable, and
            // the code below reads that table by the same name.
            var ds = ServiceInvoker.Invoke<IDataAccessService, DataSet>((service) =>
            {
                return service.ExecuteDataset("", DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar);
            }, "");
            List<InternationalMidProblemInfo> oraclePartitionDataArray = new List<InternationalMidProblemInfo>();
            // If no DataSet comes back, or the table is missing or has no rows, the method returns
            // an empty list, never null.
            if (ds != null && ds.Tables.Count > 0)
            {
                var dataTable = ds.Tables["InternationalMidProblem"];
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    for (var i = 0; i < dataTable.Rows.Count; i++)
                    {
                        DataRow dr = dataTable.Rows[i];
                        // A blank column, meaning one whose value + "" gives an empty string, gets
                        // a default: both times become CoreTime.SystemTime, DeleteTag, VersionNo
                        // and SerialNo become -1, and CreateUserCode becomes null. For example, a
                        // VERSIONNO of 12 becomes 12L and a blank one becomes -1. Id has no
                        // default, so int.Parse throws on a non-numeric Id.
                        var obj = new InternationalMidProblemInfo
                        {
                            Id = int.Parse(dr["Id"].ToString()),
                            ProblemName = dr["ITEMNAME"] == null ? null : dr["ITEMNAME"].ToString(),
                            TypeCode = dr["TYPECODE"] == null ? null : dr["TYPECODE"].ToString(),
                            BigProblemId = dr["SMALLPROBLEMID"] == null ? null : dr["SMALLPROBLEMID"].ToString(),
                            UpdateUserCode = dr["UPDATEUSERCODE"] == null ? null : dr["UPDATEUSERCODE"].ToString(),
                            UpdateUserName = dr["UPDATEUSERNAME"] == null ? null : dr["UPDATEUSERNAME"].ToString(),
                            UpdateStationCode = dr["UPDATESTATIONCODE"] == null ? null : dr["UPDATESTATIONCODE"].ToString(),
                            UpdateTime = (dr["UPDATETIME"] + "") == "" ? CoreTime.SystemTime : DateTime.Parse(dr["UPDATETIME"].ToString()),
                            CreateUserCode = (dr["CREATEUSERCODE"] + "") == "" ? null : dr["CREATEUSERCODE"].ToString(),
                            CreateUserName = dr["CREATEUSERNAME"] == null ? null : dr["CREATEUSERNAME"].ToString(),
                            CreateStationCode = dr["CREATESTATIONCODE"] == null ? null : dr["CREATESTATIONCODE"].ToString(),
                            CreateTime = (dr["CREATETIME"] + "") == "" ? CoreTime.SystemTime : DateTime.Parse(dr["CREATETIME"].ToString()),
                            DeleteTag = (dr["FlagDelete"] + "") == "" ? -1 : Convert.ToInt32(dr["FlagDelete"].ToString()),
                            VersionNo = (dr["VERSIONNO"] + "") == "" ? -1 : long.Parse(dr["VERSIONNO"].ToString()),
                            Remark = dr["REMARK"] == null ? null : dr["REMARK"].ToString(),
                            SerialNo = (dr["SERIALNO"] + "") == "" ? -1 : Convert.ToInt32(dr["SERIALNO"]),
                            ComplaintType=dr["ComplaintType"] == null ? null :dr["ComplaintType"].ToString(),
                        };

                        oraclePartitionDataArray.Add(obj);
                    }
                }
            }
            // The rows keep the order in which they appear in the returned table.
            return oraclePartitionDataArray;
        }
    }
}
