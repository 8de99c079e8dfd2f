/*
 * Reads and writes settlement-object archive rows in mdm_LH_Bak_SettleObject using Dapper. Dapper
 * maps selected columns onto LhSettleObject properties by name and binds @-parameters from
 * same-named properties. Each method builds a DbFactory for the database name set in the
 * constructor, opens a connection, runs its statements and releases the connection in finally,
 * even after an exception. Store upserts one record via FindById followed by Update or Save. The
 * list overload of Save upserts many: it finds existing Ids in chunks of 2000, splits the list,
 * inserts the new records and updates the rest.
 */
using Client.Service.Contract;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dapper;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// 结算对象档案表操作
    /// </summary>
    public class LhBakSettleObjectDao
    {
        /// <summary>
        /// 库名
        /// </summary>
        private string _dataBaseName;

        /// <summary>
        /// This database name is the only state. It is fixed for the instance's lifetime and handed
        /// to each new DbFactory.
        /// </summary>
        public LhBakSettleObjectDao()
        {
            _dataBaseName = "MdmDataBase";
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="info">结算对象档案表</param>
        public void Store(LhSettleObject info)
        {
            // FindById returns null when no row has this Id, which sends the record to Save; any
            // returned row means Update. Both return a bool, but Store discards it, so callers
            // learn nothing about affected rows.
            LhSettleObject lhBaseNation = FindById(info.Id);
            if (lhBaseNation != null)
            {
                Update(info);
            }
            else
            {
                Save(info);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns>结算对象档案表表集合</returns>
        public IList<LhSettleObject> FindAll()
        {
            // Loads every row with no filter or paging, so the returned list holds the whole
            // table.
            var db = new DbFactory(_dataBaseName);
            IDbConnection dbConnection = db.CreateDbConnection();
            try
            {
                var sql = @"SELECT Refund,RefundAccount,RefundBankName,RefundDcode,RefundName,RefundPhone,RefundPost,OriginOrgCode,
                        CreationTime,Creator,Id,ModificationTime,Modifier,Name,ObjectName,Remark,SettleType,StationCode,StationType
                       ,SubSettleName,SubSettleObject,ValidFlag,Version FROM mdm_LH_Bak_SettleObject ";
                // The list is fully populated before it is returned, so the caller can use it
                // after the connection is released in finally.
                var queryEntity = dbConnection.Query<LhSettleObject>(sql).AsList();
                return queryEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(dbConnection);

            }
        }

        /// <summary>
        /// 根据ID查询
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>结算对象档案表实体</returns>
        public LhSettleObject FindById(string id)
        {
            var db = new DbFactory(_dataBaseName);
            IDbConnection dbConnection = db.CreateDbConnection();
            try
            {
                var sql = @"SELECT Refund,RefundAccount,RefundBankName,RefundDcode,RefundName,RefundPhone,RefundPost,OriginOrgCode,
                            CreationTime,Creator,Id,ModificationTime,Modifier,Name,ObjectName,Remark,SettleType,StationCode,StationType
                           ,SubSettleName,SubSettleObject,ValidFlag,Version FROM mdm_LH_Bak_SettleObject where Id=@Id ";
                // FirstOrDefault yields null when no row matches, and Store relies on that null.
                // If several rows share the Id, only the first one returned is used.
                var queryEntity = dbConnection.Query<LhSettleObject>(sql, new { Id = id }).FirstOrDefault();
                return queryEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(dbConnection);

            }

        }

        /// <summary>
        /// 根据ID删除
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>是否成功</returns>
        public bool DeleteById(string id)
        {
            var db = new DbFactory(_dataBaseName);
            IDbConnection dbConnection = db.CreateDbConnection();
            try
            {
                var sql = @"DELETE FROM mdm_LH_Bak_SettleObject WHERE Id=@Id";
                var result = dbConnection.Execute(sql, new { Id = id });
                // True when at least one row was deleted; false when no row had this Id.
                return result > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(dbConnection);
            }
        }


        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="info">结算对象档案表</param>
        /// <returns>新建是否成功</returns>
        public bool Save(LhSettleObject info)
        {
            var db = new DbFactory(_dataBaseName);
            IDbConnection dbConnection = db.CreateDbConnection();
            try
            {
                var sql = @"INSERT INTO mdm_LH_Bak_SettleObject ( 
                            Refund,RefundAccount,RefundBankName,RefundDcode,RefundName,RefundPhone,RefundPost,OriginOrgCode,
                            CreationTime,Creator,Id,ModificationTime,Modifier,Name,ObjectName,Remark,SettleType,StationCode,StationType
                           ,SubSettleName,SubSettleObject,ValidFlag,Version
                            ) VALUES 
                            (
                            @Refund,@RefundAccount,@RefundBankName,@RefundDcode,@RefundName,@RefundPhone,@RefundPost,@OriginOrgCode,
                            @CreationTime,@Creator,@Id,@ModificationTime,@Modifier,@Name,@ObjectName,@Remark,@SettleType,@StationCode,@StationType
                           ,@SubSettleName,@SubSettleObject,@ValidFlag,@Version
                            )";
                // Dapper binds all 23 @-parameters from info's same-named properties. Every
                // column, including Id, CreationTime and Version, comes from the caller. Returns
                // false only when the statement reports no affected row.
                var result = dbConnection.Execute(sql, info);
                return result > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(dbConnection);
            }
        }

        /// <summary>
        /// 批量保存结算对象档案
        /// </summary>
        /// <param name="lstObject">结算对象档案集合</param>
        /// <returns>是否成功</returns>
        public bool Save(IList<LhSettleObject> lstObject)
        {
            // Dapper expands the list bound to @Ids into one parameter per element. The chunking
            // below therefore keeps each IN list to at most 2000 Ids.
            var selectSql = @"SELECT Id FROM mdm_LH_Bak_SettleObject WHERE Id IN @Ids";
            var sbSql = new StringBuilder();
            var dbLstId = new List<string>();
            var db = new DbFactory(_dataBaseName);
            IDbConnection dbConnection = db.CreateDbConnection();
            try
            {
                #region 判断是否重复
                // Up to 2000 records are checked with one query, and longer lists are checked in
                // chunks. An input of exactly 2000 takes this branch, and 2001 takes the chunked
                // one.
                if (lstObject.Count <= 2000)
                {
                    // Select is deferred, so the Ids are read from lstObject only when Query
                    // enumerates them. That happens before the partition loop below changes the
                    // list.
                    var tmpLstObject = lstObject.Select(s => s.Id);
                    dbLstId = dbConnection.Query<string>(selectSql, new { Ids = tmpLstObject }).AsList();
                }
                else
                {
                    var tmpLstObject = lstObject.Select(s => s.Id);
                    // take counts the Ids sent so far. With 4500 records, the first query covers
                    // Ids 0–1999 and take is 2000. The loop then covers 2000–3999 (take becomes
                    // 4000) and 4000–4499 (take becomes 6000). It stops because 6000 is not below
                    // 4500.
                    var take = 2000;
                    var takeIds = tmpLstObject.Take(2000);
                    //先获取已存在的ID
                    var dbLstIdOne = dbConnection.Query<string>(selectSql, new { Ids = takeIds }).AsList();
                    dbLstId.AddRange(dbLstIdOne);
                    while (take < lstObject.Count)
                    {
                        takeIds = tmpLstObject.Skip(take).Take(2000);
                        take += 2000;
                        //先获取已存在的ID
                        var dbLstIdTwo = dbConnection.Query<string>(selectSql, new { Ids = takeIds }).AsList();
                        dbLstId.AddRange(dbLstIdTwo);
                    }

                }
                #endregion
                // Records whose Id already exists are moved from lstObject into lstUpdate. The
                // caller's list is changed in place: after this loop it holds only records whose
                // Id was not found.
                var lstUpdate = new List<LhSettleObject>();
                if (dbLstId != null && dbLstId.Count > 0)
                {
                    // Walking from the end keeps RemoveAt from shifting elements not yet visited.
                    // As a result, lstUpdate holds the existing records in reverse input order.
                    for (int i = lstObject.Count - 1; i >= 0; i--)
                    {
                        if (dbLstId.Contains(lstObject[i].Id))
                        {
                            lstUpdate.Add(lstObject[i]);
                            lstObject.RemoveAt(i);
                        }
                    }
                }

                // If an Id appears more than once in the input but is absent from the table, every
                // copy stays in this list and is sent to the insert.
                if (lstObject.Count > 0)
                {
                    var sql = @"INSERT INTO mdm_LH_Bak_SettleObject ( 
                            Refund,RefundAccount,RefundBankName,RefundDcode,RefundName,RefundPhone,RefundPost,OriginOrgCode,
                            CreationTime,Creator,Id,ModificationTime,Modifier,Name,ObjectName,Remark,SettleType,StationCode,StationType
                           ,SubSettleName,SubSettleObject,ValidFlag,Version
                            ) VALUES 
                            (
                            @Refund,@RefundAccount,@RefundBankName,@RefundDcode,@RefundName,@RefundPhone,@RefundPost,@OriginOrgCode,
                            @CreationTime,@Creator,@Id,@ModificationTime,@Modifier,@Name,@ObjectName,@Remark,@SettleType,@StationCode,@StationType
                           ,@SubSettleName,@SubSettleObject,@ValidFlag,@Version
                            )";
                    // Given a list, Dapper runs the INSERT once per element and returns the summed
                    // row count. A total of 0 or less returns false before any update is
                    // attempted.
                    if (dbConnection.Execute(sql, lstObject) <= 0)
                    {
                        return false;
                    }
                }
                if (lstUpdate.Count > 0)
                {
                    var sql = @"UPDATE mdm_LH_Bak_SettleObject 
                                SET Refund=@Refund,RefundAccount=@RefundAccount,RefundBankName=@RefundBankName 
                                ,RefundDcode=@RefundDcode,RefundName=@RefundName,RefundPhone=@RefundPhone 
                                ,RefundPost=@RefundPost,OriginOrgCode=@OriginOrgCode
                                ,CreationTime=@CreationTime,Creator=@Creator,ModificationTime=@ModificationTime 
                                ,Modifier=@Modifier,Name=@Name,ObjectName=@ObjectName 
                                ,Remark=@Remark,SettleType=@SettleType,StationCode=@StationCode,StationType=@StationType 
                                ,SubSettleName=@SubSettleName,SubSettleObject=@SubSettleObject,ValidFlag=@ValidFlag,Version=@Version
                                WHERE Id=@Id";
                    // When this returns false, the inserts above have already been executed, since
                    // no transaction is opened on this connection.
                    if (dbConnection.Execute(sql, lstUpdate) <= 0)
                    {
                        return false;
                    }
                }
                // True means each executed batch reported a positive total of affected rows. It
                // does not confirm that every single record was written.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(dbConnection);
            }
        }

        /// <summary>
        /// 根据ID更新
        /// </summary>
        /// <param name="info">结算对象档案表</param>
        /// <returns>更新是否成功</returns>
        public bool Update(LhSettleObject info)
        {
            // Overwrites every non-key column of the row whose Id is info.Id, including
            // CreationTime and Creator. Returns false when no row has that Id.
            var db = new DbFactory(_dataBaseName);
            IDbConnection dbConnection = db.CreateDbConnection();
            try
            {
                var sql = @"UPDATE mdm_LH_Bak_SettleObject 
                            SET Refund=@Refund,RefundAccount=@RefundAccount,RefundBankName=@RefundBankName 
                           ,RefundDcode=@RefundDcode,RefundName=@RefundName,RefundPhone=@RefundPhone 
                           ,RefundPost=@RefundPost,OriginOrgCode=@OriginOrgCode
                           ,CreationTime=@CreationTime,Creator=@Creator,ModificationTime=@ModificationTime 
                           ,Modifier=@Modifier,Name=@Name,ObjectName=@ObjectName 
                           ,Remark=@Remark,SettleType=@SettleType,StationCode=@StationCode,StationType=@StationType 
                           ,SubSettleName=@SubSettleName,SubSettleObject=@SubSettleObject,ValidFlag=@ValidFlag,Version=@Version
                            WHERE Id=@Id";
                var result = dbConnection.Execute(sql, info);
                return result > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(dbConnection);
            }
        }

        /// <summary>
        /// 查询最大数据版本号
        /// </summary>
        /// <returns>最大数据版本号</returns>
        public decimal FindMaxVersion()
        {
            // Returns the highest Version value in the table as Dapper converts it to decimal.
            var db = new DbFactory(_dataBaseName);
            IDbConnection dbConnection = db.CreateDbConnection();
            try
            {
                var sql = @"SELECT MAX(Version) FROM mdm_LH_Bak_SettleObject";
                var result = dbConnection.ExecuteScalar<decimal>(sql);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(dbConnection);
            }
        }
    }
}
