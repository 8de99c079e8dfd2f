/*
 * Copies small knowledge library records from a remote data service into a local MySQL table.
 * GetOracleData asks the service for every row whose VersionNO is above a given number and turns
 * each DataRow into a SmallKnowledgeLibraryInfo, filling empty cells with defaults. Store takes
 * such a list and, inside one transaction, updates each record whose Id already exists and inserts
 * the rest. GetParameters binds the same seventeen values to either statement. Any failure in
 * Store rolls back the whole batch and rethrows.
 */
using Dapper;
using C5.CRM.Service.Contract.Model.BasicData;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.CompilerServices;
using static NORRAREL.SecurityCenter.Core.AuthManager;
using C5.Common;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model.ArbitrationOffice;

namespace C5.CRM.Client.BasicData.Dao
{
    class SmallKnowledgeLibraryDao
    {
        /// <summary>
        /// 缓存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Store(List<SmallKnowledgeLibraryInfo> obj)
        {
            // The factory both creates the connection and must get it back; the finally block
            // hands it to Release whatever happens in between.
            var connedtFactory = new DbFactory(DataBaseManagerEnum.CRM_BaseDataMysql);
            var conn = connedtFactory.CreateDbConnection();
            var stationId = AuthUserInfo.StationId;
            // Only reached when the count query finds no row with this Id, so the REPLACE acts as
            // a plain insert here.
            string insertSql = @"REPLACE INTO smallknowledgelibrary(Id,BigKnowledgeId,MidKnowledgeId,SmallKnowledgeTitle,CreateStationName,CreateStationCode,CreateUserName,CreateUserCode,
CreateTime,UpdateUserName,UpdateUserCode,UpdateTime,SmallKnowledgeRemark,DeleteTag,VersionNo,SerialNo,UpdateStationCode)  
VALUES(@Id,@BigKnowledgeId,@MidKnowledgeId,@SmallKnowledgeTitle,@CreateStationName,@CreateStationCode,@CreateUserName,@CreateUserCode,
@CreateTime,@UpdateUserName,@UpdateUserCode,@UpdateTime,@SmallKnowledgeRemark,@DeleteTag,@VersionNo,@SerialNo,@UpdateStationCode)";


            // Rewrites every column of the matched row, including Id itself, which is set to the
            // same value it was matched on.
            string updateSql = @"UPDATE smallknowledgelibrary SET Id=@Id,BigKnowledgeId=@BigKnowledgeId,MidKnowledgeId=@MidKnowledgeId,SmallKnowledgeTitle=@SmallKnowledgeTitle,CreateStationName=@CreateStationName,CreateStationCode=@CreateStationCode,CreateUserName=@CreateUserName,CreateUserCode=@CreateUserCode,
CreateTime=@CreateTime,UpdateUserName=@UpdateUserName,UpdateUserCode=@UpdateUserCode,UpdateTime=@UpdateTime,SmallKnowledgeRemark=@SmallKnowledgeRemark,DeleteTag=@DeleteTag,VersionNo=@VersionNo,SerialNo=@SerialNo,UpdateStationCode=@UpdateStationCode WHERE Id=@Id";
            // Chooses per record between the update and the insert; a count of 1 or more means the
            // Id is already present.
            string selectSql = "select count(1) from smallknowledgelibrary where Id=@Id";

            // All writes for the list share this transaction, so either every record lands or none
            // does.
            var tran = conn.BeginTransaction();
            try
            {
                // An empty list runs no statements and just commits an empty transaction.
                foreach (var model in obj)
                {
                    var parameters = this.GetParameters(model);
                    if (conn.ExecuteScalar<long>(selectSql, new { Id = model.Id }) > 0)
                    {
                        conn.Execute(updateSql, parameters, tran);
                    }
                    else
                    {
                        conn.Execute(insertSql, parameters, tran);
                    }
                }
                // Commit comes only after the loop, so an error on, say, the third of five records
                // also undoes the first two.
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally
            {
                connedtFactory.Release(conn);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DynamicParameters GetParameters(SmallKnowledgeLibraryInfo obj)
        {
            // Parameter names match the @ placeholders in both the REPLACE and UPDATE statements;
            // a new column has to be added to both statements and here.
            var paras = new DynamicParameters();
            paras.Add("Id", obj.Id);
            paras.Add("BigKnowledgeId", obj.BigKnowledgeId);
            paras.Add("MidKnowledgeId", obj.MidKnowledgeId);
            paras.Add("SmallKnowledgeTitle", obj.SmallKnowledgeTitle);
            paras.Add("CreateStationName", obj.CreateStationName);
            paras.Add("CreateStationCode", obj.CreateStationCode);
            paras.Add("CreateUserName", obj.CreateUserName);
            paras.Add("CreateUserCode", obj.CreateUserCode);
            paras.Add("CreateTime", obj.CreateTime);
            paras.Add("UpdateUserName", obj.UpdateUserName);
            paras.Add("UpdateUserCode", obj.UpdateUserCode);
            paras.Add("UpdateTime", obj.UpdateTime);
            paras.Add("SmallKnowledgeRemark", obj.SmallKnowledgeRemark);
            paras.Add("DeleteTag", obj.DeleteTag);
            paras.Add("VersionNo", obj.VersionNo);
            paras.Add("SerialNo", obj.SerialNo);
            paras.Add("UpdateStationCode", obj.UpdateStationCode);
            return paras;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]

        public List<SmallKnowledgeLibraryInfo> GetOracleData(long version)
        {
            // The result table is named myTable so it can be fetched by that name from the
            // returned DataSet further down.
            string[] oracleTable = { "myTable" };
            ParameterInfo[] oraclePar = { 
                                          new ParameterInfo(":VERSIONNO", version)
                                          };
            // The comparison is strictly greater, so passing version 5 returns rows with VersionNO
            // 6 and up but not 5 itself.
            DataSet ds = ServiceInvoker.Invoke<IDataAccessService, DataSet>(dp => dp.ExecuteDataset(@"select * from SmallKnowledgeLibrary where VersionNO >:VERSIONNO", DataBaseName.CRM, oracleTable,
                                                           System.Data.CommandType.Text, 60000, oraclePar));
            List<SmallKnowledgeLibraryInfo> list = new List<SmallKnowledgeLibraryInfo>();

            // A null DataSet, no tables, a missing myTable or zero rows all yield an empty list
            // rather than an error.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable arbitrationOffice = ds.Tables["myTable"];

                if (arbitrationOffice != null && arbitrationOffice.Rows.Count > 0)
                {
                    for (int i = 0; i < arbitrationOffice.Rows.Count; i++)
                    {
                        DataRow row = arbitrationOffice.Rows[i];
                        SmallKnowledgeLibraryInfo model = new SmallKnowledgeLibraryInfo();
                        // Id must parse as an int; an empty or non-numeric Id cell throws, and the
                        // caller gets no list at all.
                        model.Id = int.Parse(row["Id"].ToString());
                        // A DataRow cell holding DBNull is not null, so the plain null checks below
                        // never take the default branch; the two id columns test for an empty cell.
                        model.BigKnowledgeId = row["BigKnowledgeId"] + "" == "" ? -1 : Convert.ToDecimal(row["BigKnowledgeId"].ToString());
                        // Same rule as the line above: an empty cell gives -1, otherwise text such
                        // as 12 becomes 12m.
                        model.MidKnowledgeId = row["MidKnowledgeId"] + "" == "" ? -1 : Convert.ToDecimal(row["MidKnowledgeId"].ToString());
                        model.SmallKnowledgeTitle = row["SmallKnowledgeTitle"] == null ? null : row["SmallKnowledgeTitle"].ToString();
                        model.CreateStationName = row["CreateStationName"] == null ? null : row["CreateStationName"].ToString();
                        model.CreateStationCode = row["CreateStationCode"] == null ? null : row["CreateStationCode"].ToString();
                        model.CreateUserName = row["CreateUserName"] == null ? null : row["CreateUserName"].ToString();
                        model.CreateUserCode = row["CreateUserCode"] + "" == "" ? null : row["CreateUserCode"].ToString();
                        // An empty CreateTime takes the current CoreTime.SystemTime instead; a
                        // present value is parsed from its string form, as UpdateTime is below.
                        model.CreateTime = row["CreateTime"] + "" == "" ? CoreTime.SystemTime : DateTime.Parse(row["CreateTime"].ToString());
                        model.UpdateUserName = row["UpdateUserName"] == null ? null : row["UpdateUserName"].ToString();
                        model.UpdateUserCode = row["UpdateUserCode"] == null ? null : row["UpdateUserCode"].ToString();
                        model.UpdateTime = row["UpdateTime"] + "" == "" ? CoreTime.SystemTime : DateTime.Parse(row["UpdateTime"].ToString());
                        model.SmallKnowledgeRemark = row["SmallKnowledgeRemark"] == null ? null : row["SmallKnowledgeRemark"].ToString();
                        // An empty DeleteTag becomes -1; otherwise the text is converted, so a
                        // stored 0 stays 0.
                        model.DeleteTag = row["DeleteTag"] + "" == "" ? -1 : Convert.ToInt32(row["DeleteTag"].ToString());
                        // An empty VersionNo is replaced by a fixed constant string rather than
                        // left null.
                        model.VersionNo = row["VersionNo"] + "" == "" ? "2016-07-26T16:30:50.1207920+08:00" : row["VersionNo"].ToString();
                        // Unlike the other numeric columns, SerialNo is converted from the cell
                        // object directly, not from its string.
                        model.SerialNo = row["SerialNo"] + "" == "" ? -1 : Convert.ToInt32(row["SerialNo"]) ;
                        model.UpdateStationCode = row["UpdateStationCode"] == null ? null : row["UpdateStationCode"].ToString();
                        list.Add(model);
                    }
                }
            }

            return list;
        }
    }
}
