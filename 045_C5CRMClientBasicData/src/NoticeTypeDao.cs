/*
 * Reads notice-type records through a remote data access service and writes them into a CRM
 * database, inserting or updating each one by id. GetOracleData asks the service only for rows
 * whose version number is greater than a given version and turns each row into a NoticeTypeInfo,
 * filling empty columns with defaults. Store takes such a list and writes it inside one
 * transaction. GetParameters builds the named values that both of Store's statements bind.
 */
using C5.CRM.Service.Contract.Model;
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Data;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// Creates its own connection for each call, so an instance can be reused freely.
    /// </summary>
    public class NoticeTypeDao
    {
        /// <summary>
        /// Writes each record as an update if its id already exists and as an insert otherwise. On
        /// any exception the transaction is rolled back and the exception is rethrown. An empty
        /// list commits an empty transaction.
        /// </summary>
        public void Store(List<NoticeTypeInfo> obj)
        {
            DbFactory dbFactoryARS = new DbFactory(C5.Common.DataBaseName.CRM);
            IDbConnection dBconnection = dbFactoryARS.CreateDbConnection();
            string stationCode = AuthManager.AuthUserInfo.StationId;
            string insertSql = @"insert into FM_NoticeType(id,TypeName,Explain,UpdateUserCode,UpdateUserName,
                                    UpdateStationCode,UpdateTime,CreateUserCode,CreateUserName,CreateStationCode,
                                    CreateTime,VersionNo,Remark,DeleteTag,Path,IntervalTime) 
                                    values(:id,:TypeName,:Explain,:UpdateUserCode,:UpdateUserName,
                                    :UpdateStationCode,:UpdateTime,:CreateUserCode,:CreateUserName,:CreateStationCode,
                                    :CreateTime,:VersionNo,:Remark,:DeleteTag,:Path,:IntervalTime)";

            // Rewrites every column but id, including the Create fields, so the stored row ends up
            // matching the incoming object exactly.
            string updateSql = @"update FM_NoticeType set  TypeName=:TypeName,
                                    Explain=:Explain,UpdateUserCode=:UpdateUserCode,UpdateUserName=:UpdateUserName,
                                    UpdateStationCode=:UpdateStationCode,UpdateTime=:UpdateTime,CreateUserCode=:CreateUserCode,
                                    CreateUserName=:CreateUserName,CreateStationCode=:CreateStationCode,
                                    CreateTime=:CreateTime,VersionNo=:VersionNo,Remark=:Remark,
                                    DeleteTag=:DeleteTag ,Path=:Path,IntervalTime=:IntervalTime 
                                    where id=:id";
            // One transaction covers the whole list, so a failure on any record undoes the writes
            // already made for earlier ones.
            IDbTransaction tran = dBconnection.BeginTransaction();
            try
            {
                obj.ForEach(noticeType =>
                {
                    var par = GetParameters(noticeType);
                    // Picks the statement by counting rows with this id, so a count of 0 means
                    // insert and anything greater means update.
                    if (dBconnection.ExecuteScalar<long>("select count(1) from FM_NoticeType where id=:Id", new { noticeType.Id }) > 0)
                    {
                        dBconnection.Execute(updateSql, par, tran);
                    }
                    else
                    {
                        dBconnection.Execute(insertSql, par, tran);
                    }
                });
                tran.Commit();
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw e;
            }
            finally { dbFactoryARS.Release(dBconnection); }
        }

        /// <summary>
        /// Parameter names must match the colon placeholders in both SQL statements; binding is by
        /// name, so the order of the Add calls does not matter.
        /// </summary>
        public DynamicParameters GetParameters(NoticeTypeInfo obj)
        {
            DynamicParameters par = new DynamicParameters();
            par.Add("id", obj.Id);
            par.Add("TypeName", obj.TypeName);
            par.Add("Explain", obj.Explain);
            par.Add("UpdateUserName", obj.UpdateUserName);
            par.Add("UpdateUserCode", obj.UpdateUserCode);
            par.Add("UpdateStationCode", obj.UpdateStationCode);
            par.Add("UpdateTime", obj.UpdateTime);
            par.Add("CreateUserName", obj.CreateUserName);
            par.Add("CreateUserCode", obj.CreateUserCode);
            par.Add("CreateTime", obj.CreateTime);
            par.Add("CreateStationCode", obj.CreateStationCode);
            par.Add("VersionNo", obj.VersionNo);
            par.Add("Remark", obj.Remark);
            par.Add("DeleteTag", obj.DeleteTag);
            par.Add("Path", obj.Path);
            par.Add("IntervalTime", obj.IntervalTime);
            return par;
        }

        /// <summary>
        /// Returns the rows whose VERSIONNO is strictly greater than version, so passing the
        /// highest version already held fetches only newer changes. If the service returns no data
        /// set, no tables or no matching rows, an empty list is returned.
        /// </summary>
        public List<NoticeTypeInfo> GetOracleData(long version)
        {
            var result = ServiceInvoker.Invoke<IDataAccessService, DataSet>(service =>
            {
                string sql = @"select  ID, TYPENAME, EXPLAIN, UPDATEUSERCODE, UPDATEUSERNAME, 
       UPDATESTATIONCODE, UPDATETIME, CREATEUSERCODE, CREATEUSERNAME, 
       CREATESTATIONCODE, CREATETIME, VERSIONNO, REMARK, DELETETAG, 
       PATH, INTERVALTIME from FM_NoticeType where versionNo>:version";
                var oraclePar = new[] { new ParameterInfo("version", version) };
                // The data set table is named FM_NoticeType here so the result can be looked up by
                // that name below.
                var oracleTable = new string[] { "FM_NoticeType" };
                return service.ExecuteDataset(sql, C5.Common.DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar);
            }, "<service-name>");
            List<NoticeTypeInfo> noticeTypes = new List<NoticeTypeInfo>();
            if (result != null && result.Tables.Count > 0)
            {
                var objj = result.Tables["FM_NoticeType"];
                if (objj != null && objj.Rows.Count > 0)
                {
                    for (int i = 0; i < objj.Rows.Count; i++)
                    {
                        var item = objj.Rows[i];
                        // string.Concat turns a database null into an empty string, which selects
                        // the fallback. Dates fall back to the current system time, and VersionNo,
                        // DeleteTag and IntervalTime fall back to -1. For example, an empty
                        // VERSIONNO gives -1, while "12" is parsed to 12. Non-empty date and
                        // number values are parsed from their string form, so a value that cannot
                        // be parsed throws.
                        NoticeTypeInfo oo = new NoticeTypeInfo()
                        {
                            Id = item["ID"].ToString(),
                            TypeName = item["TYPENAME"] == null ? null : item["TYPENAME"].ToString(),
                            Explain = item["EXPLAIN"] == null ? null : item["EXPLAIN"].ToString(),
                            UpdateUserCode = item["UPDATEUSERCODE"] == null ? null : item["UPDATEUSERCODE"].ToString(),
                            UpdateUserName = item["UPDATEUSERNAME"] == null ? null : item["UPDATEUSERNAME"].ToString(),
                            UpdateStationCode = item["UPDATESTATIONCODE"] == null ? null : item["UPDATESTATIONCODE"].ToString(),
                            UpdateTime = string.Concat(item["UPDATETIME"]) == "" ? NORRAREL.Framework.Client.CoreManager.CoreTime.SystemTime : DateTime.Parse(item["UPDATETIME"].ToString()),
                            CreateUserCode = string.Concat(item["CREATEUSERCODE"]) == "" ? null : item["CREATEUSERCODE"].ToString(),
                            CreateUserName = item["CREATEUSERNAME"] == null ? null : item["CREATEUSERNAME"].ToString(),
                            CreateStationCode = item["CREATESTATIONCODE"] == null ? null : item["CREATESTATIONCODE"].ToString(),
                            CreateTime = string.Concat(item["CREATETIME"]) == "" ? NORRAREL.Framework.Client.CoreManager.CoreTime.SystemTime : DateTime.Parse(item["CREATETIME"].ToString()),
                            VersionNo = string.Concat(item["VERSIONNO"]) == "" ? -1 : Int64.Parse(item["VERSIONNO"].ToString()),
                            Remark = item["REMARK"] == null ? null : item["REMARK"].ToString(),
                            DeleteTag = string.Concat(item["DELETETAG"]) == "" ? -1 : int.Parse(item["DELETETAG"].ToString()),
                            Path = item["PATH"] == null ? null : item["PATH"].ToString(),
                            IntervalTime = string.Concat(item["INTERVALTIME"]) == "" ? -1 : int.Parse(item["INTERVALTIME"].ToString())
                        };
                        noticeTypes.Add(oo);
                    }
                }
            }
            // Rows keep the order in which the service returned them.
            return noticeTypes;
        }
    }
}
