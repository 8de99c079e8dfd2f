/*
 * Saves per-user quota records to the CRM AutomaticBaseInfo table, keeps the in-memory cache
 * AoCacheEntity.AutomaticBaseInfo (keyed by UserCode) in step with them, and reads the table back
 * through a remote data-access service. Store opens a connection and transaction from DbFactory.
 * For each record it picks UPDATE or INSERT by counting rows with that Id, binds values through
 * GetParameters, commits, and only then changes the cache. GetOracleData builds records field by
 * field from the DataSet that ServiceInvoker returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility;
using C5.CRM.Common.Model;
using Dapper;
using Dapper.Data;
using NORRAREL.Framework.Client.Model;
using NORRAREL.Framework.Utility.Model;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;
using System.Linq;
using C5.Common;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.DataAccess.Enum;

namespace C5.CRM.Client.BasicData.Dao
{
    /// <summary>
    /// Holds no fields. Each Store call creates and releases its own connection, so an instance
    /// keeps no state between calls.
    /// </summary>
    public class AutomaticBaseDao
    {
        /// <summary>
        /// 保存定额
        /// </summary>
        /// <param name="obj"></param>
        public void Store(List<AutomaticBaseInfo> obj)
        {
            // Store reads all rows, upserts every item of obj in one transaction, commits, and
            // then refreshes the cache. An exception triggers Rollback and is rethrown. The
            // finally block returns the connection to the factory in every case.
            DbFactory fac = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = fac.CreateDbConnection();
            var stationCode = AuthManager.AuthUserInfo.StationId;
            IDbTransaction tran = connection.BeginTransaction();
            try
            {
                List<AutomaticBaseInfo> updateItems = new List<AutomaticBaseInfo>();
                // The snapshot of existing rows is taken before any write and joined with the new
                // items. This lets the cache step seed entries for user codes that are not cached
                // yet, along with the saved records.
                updateItems = connection.Query<AutomaticBaseInfo>(@"SELECT * FROM AutomaticBaseInfo").ToList();
                updateItems.AddRange(obj);
                foreach (var item in obj)
                {
                    DynamicParameters par = GetParameters(item);
                    // A record whose Id already has a row takes the UPDATE branch. Any other
                    // record is inserted with its own Id, so callers must set Id before saving.
                    if (connection.ExecuteScalar<long>(@"SELECT COUNT(ID) FROM AutomaticBaseInfo WHERE ID=@ID", new { ID = item.Id }) > 0)
                    {
                        connection.Execute(@"UPDATE AutomaticBaseInfo SET UserId=@UserId,UserCode=@UserCode,DeptId=@DeptId,StationCode=@StationCode,Quota=@Quota,ExistingQuota=@ExistingQuota,DeleteTag=@DeleteTag,UserName=@UserName,CreateUserId=@CreateUserId,CreateUserCode=@CreateUserCode,CreateDate=@CreateDate,ModifyUserCode=@ModifyUserCode,ModifyStationCode=@ModifyStationCode,ModifyDate=@ModifyDate,CreateStationName=CreateStationName,VersionNo=VersionNo WHERE Id=@Id", par, tran);
                    }
                    else {
                        connection.Execute(@"INSERT INTO AutomaticBaseInfo (Id,UserId,UserCode,DeptId,StationCode,Quota,ExistingQuota,DeleteTag,UserName,CreateUserId,CreateUserCode,CreateStationCode,CreateDate,ModifyUserCode,ModifyStationCode,ModifyDate,CreateStationName,VersionNo) 
                        VALUES(@Id,@UserId,@UserCode,@DeptId,@StationCode,@Quota,@ExistingQuota,@DeleteTag,@UserName,@CreateUserId,@CreateUserCode,@CreateStationCode,@CreateDate,@ModifyUserCode,@ModifyStationCode,@ModifyDate,@CreateStationName,@VersionNo)", par, tran);
                    }
                }
                // The cache is touched only after a successful commit. A failure during the writes
                // leaves the cache as it was.
                tran.Commit();

                //修改缓存
                foreach (var item in updateItems)
                {
                    if (item.DeleteTag == "0")
                    {
                        // The cache is keyed by UserCode, and the first record seen for a code is
                        // kept here. The saved records are applied to the cache afterwards.
                        if (!AoCacheEntity.AutomaticBaseInfo.ContainsKey(item.UserCode))
                        {
                            AoCacheEntity.AutomaticBaseInfo.Add(item.UserCode, item);
                        }
                    }
                }
                // Example: the cache is empty, the table holds record A (UserCode U1, DeleteTag
                // "0"), and obj holds A' with the same Id and DeleteTag "1". The loop above seeds
                // U1 with A from the snapshot. This loop then finds U1 cached with A'.Id and
                // removes it, so U1 ends up uncached.
                foreach (var item in obj)
                {
                    if (item.DeleteTag == "0")
                    {
                        // A live record always replaces the entry for its UserCode, including one
                        // just seeded from the database snapshot.
                        AoCacheEntity.AutomaticBaseInfo[item.UserCode] = item;
                    }
                    else if (AoCacheEntity.AutomaticBaseInfo.ContainsKey(item.UserCode) && ((AutomaticBaseInfo)AoCacheEntity.AutomaticBaseInfo[item.UserCode]).Id == item.Id)
                    {
                        // A deleted record evicts the entry only when the cached entry has the
                        // same Id. Deleting an old record therefore leaves a different live record
                        // for the same user code in place.
                        AoCacheEntity.AutomaticBaseInfo.Remove(item.UserCode);
                    }
                }


            }

            catch (Exception e)
            {
                tran.Rollback();
                throw e;
            }
            finally
            {
                fac.Release(connection);
            }
        }

        /// <summary>
        /// Each parameter name matches an @ placeholder in Store's SQL. One parameter object serves
        /// both the UPDATE and the INSERT, and the UPDATE simply ignores the ones it does not
        /// reference, such as CreateStationCode.
        /// </summary>
        public DynamicParameters GetParameters(AutomaticBaseInfo obj)
        {
            DynamicParameters par = new DynamicParameters();
            par.Add("Id", obj.Id);
            par.Add("UserId", obj.UserId);
            par.Add("UserCode", obj.UserCode);
            par.Add("StationCode", obj.StationCode);
            par.Add("DeptId", obj.DeptId);
            par.Add("Quota", obj.Quota);
            par.Add("ExistingQuota", obj.ExistingQuota);
            par.Add("DeleteTag", obj.DeleteTag);
            par.Add("UserName", obj.UserName);
            par.Add("CreateUserId", obj.CreateUserId);
            par.Add("CreateUserCode", obj.CreateUserCode);
            par.Add("CreateStationCode", obj.CreateStationCode);
            par.Add("CreateDate", obj.CreateDate);
            par.Add("ModifyUserCode", obj.ModifyUserCode);
            par.Add("ModifyStationCode", obj.ModifyStationCode);
            par.Add("ModifyDate", obj.ModifyDate);
            par.Add("CreateStationName", obj.CreateStationName);
            par.Add("VersionNo", obj.VersionNo);
            return par;
        }

        /// <summary>
        /// 获得修改数据
        /// </summary>
        /// <returns></returns>
        public List<AutomaticBaseInfo> GetOracleData(string id)
        {
            #region Oracle版本
            // P_ID carries id to the service as a parameter. The oracleTable array names the
            // result table TableA, which is how it is looked up below.
            ParameterInfo[] oraclePar = new ParameterInfo[]{
                                             new ParameterInfo("P_ID", id)
                                         };

            //Oracle输出表
            string[] oracleTable ={ "TableA" };

            var ds = ServiceInvoker.Invoke<IDataAccessService, DataSet>(svr => svr.ExecuteDataset("SELECT * FROM AutomaticBaseInfo", DataBaseName.CRM, oracleTable, System.Data.CommandType.Text, 60000, oraclePar), CrmConstDefinition.commonSystemId);
            List<AutomaticBaseInfo> list = new List<AutomaticBaseInfo>();
            // A null DataSet, a DataSet with no tables, or a missing or empty TableA all yield an
            // empty list rather than an error.
            if (ds != null && ds.Tables.Count > 0)
            {
                var dt = ds.Tables["TableA"];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        var row = dt.Rows[i];
                        var obj = new AutomaticBaseInfo();
                        // Id is converted without a null check, so every row must have the Id
                        // column.
                        obj.Id = row[@"Id"].ToString();//主键
                        // Guid, decimal and DateTime columns are parsed from their text with
                        // TryParse. A value that does not parse leaves the property at its
                        // default. This includes a database null, which arrives as DBNull and
                        // passes the != null check.
                        Guid guidOut;
                        if (row[@"UserId"] != null && Guid.TryParse(row[@"UserId"].ToString(), out guidOut))
                            obj.UserId = guidOut;
                        if (row[@"UserCode"] != null) obj.UserCode = row[@"UserCode"].ToString();
                        if (row[@"StationCode"] != null) obj.StationCode = row[@"StationCode"].ToString();
                        if (row[@"DeptId"] != null) obj.DeptId = row[@"DeptId"].ToString();
                        decimal decimalOut;
                        if (row[@"Quota"] != null && Decimal.TryParse(row[@"Quota"].ToString(), out decimalOut))
                            obj.Quota = decimalOut;
                        if (row[@"ExistingQuota"] != null && Decimal.TryParse(row[@"ExistingQuota"].ToString(), out decimalOut))
                            obj.ExistingQuota = decimalOut;
                        if (row[@"DeleteTag"] != null) obj.DeleteTag = row[@"DeleteTag"].ToString();
                        if (row[@"UserName"] != null) obj.UserName = row[@"UserName"].ToString();
                        if (row[@"CreateUserId"] != null) obj.CreateUserId = row[@"CreateUserId"].ToString();
                        if (row[@"CreateUserCode"] != null) obj.CreateUserCode = row[@"CreateUserCode"].ToString();
                        if (row[@"CreateStationCode"] != null) obj.CreateStationCode = row[@"CreateStationCode"].ToString();
                        if (row[@"ModifyUserCode"] != null) obj.ModifyUserCode = row[@"ModifyUserCode"].ToString();
                        if (row[@"ModifyStationCode"] != null) obj.ModifyStationCode = row[@"ModifyStationCode"].ToString();
                        if (row[@"CreateStationName"] != null) obj.CreateStationName = row[@"CreateStationName"].ToString();
                        DateTime dateTimeOut;
                        if (row[@"CreateDate"] != null && DateTime.TryParse(row[@"CreateDate"].ToString(), out dateTimeOut))
                            obj.CreateDate = dateTimeOut;
                        if (row[@"ModifyDate"] != null && DateTime.TryParse(row[@"ModifyDate"].ToString(), out dateTimeOut))
                            obj.ModifyDate = dateTimeOut;
                        if (row[@"VersionNo"] != null && Decimal.TryParse(row[@"VersionNo"].ToString(), out decimalOut))
                            obj.VersionNo = decimalOut;
                        list.Add(obj);
                    }
                }
            }
            #endregion
            return list;
        }
    }
}
