/*
 * Writes lists of material pricing records to the CRM database and checks whether a waybill number
 * exists. Store opens one connection and one transaction for the whole list. For each item it
 * counts rows with the item's Id and sends the item to the update statement if a row is found, or
 * to the insert statement if not. The batch is therefore committed together, or rolled back
 * together at the first failure. CheckBill runs a single count query through MdmDaoHelper's shared
 * data access, optionally narrowed to one station, and turns the count into a yes-or-no answer.
 */
using C5.Common;
using C5.Mdm.Client.Service.IDao;
using C5.Mdm.Service.Contract;
using Dapper;
using Dapper.Data;
using Midero.Entity.DataTyle;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// 定价
    /// </summary>
    internal class MaterialDao : IMaterialDao
    {
        /// <summary>
        /// The list must not be null: a null list throws inside the try block, so the transaction
        /// is rolled back and the exception passes to the caller. An empty list commits a
        /// transaction that changed nothing.
        /// </summary>
        public void Store(List<MaterielInfo> obj)
        {
            // The same factory instance creates the connection and releases it in the finally
            // block, so it must be kept for the whole method.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);

            //数据库连接
            using (IDbConnection conn = dbFactory.CreateDbConnection())
            {
                // COUNT(1) always returns exactly one row, so an absent Id reads as 0 rather than
                // null, and the scalar can be compared with zero directly.
                const string strSelectSql = "SELECT COUNT(1) FROM T_CS_MATERIALS T WHERE T.ID = @Id";
                // Dapper binds each @name to the MaterielInfo property of the same name, so every
                // parameter listed here needs a matching property on the item. Both creation and
                // last-update dates come from the database clock via SYSDATE rather than from the
                // item, so they are equal on a fresh insert.
                const string strInsertSql = @"INSERT INTO T_CS_MATERIALS
                                                       (
                                                        ID,                        
                                                        MATERIALTYPE,                
                                                        WEIGHT,                      
                                                        PRICE,                       
                                                        PRICEFORM,                   
                                                        PRICETYPE,                   
                                                        PRICEBASE,                   
                                                        LOWESTPRICE,                 
                                                        EFFECTIVEDATE,               
                                                        ON_OFF,                      
                                                        DISCOUNT,                    
                                                        WEIGHTSTARTRANGE,            
                                                        WEIGHTENDRANGE,              
                                                        LCLDISCOUNT,                 
                                                        LMUSTBEMORETHANLOWESTPRICE,  
                                                        LOWESTOTHERPRICE,            
                                                        LOWESTSAMEPRICE,             
                                                        LCLTYPE,                     
                                                        LCLMINUS,                    
                                                        LCLPLUS,                     
                                                        LCLDIVISION,                 
                                                        LCLNOLIMIT,                  
                                                        INTERCEPTTYPE,               
                                                        INTERCEPTVALUE,
                                                        
                                                        VERSIONNO,
                                                        STATUS,
                                                        VALID_DATE_FROM,
                                                        VALID_DATE_TO,  
                                                        CREATION_DATE,
                                                        CREATED_BY,
                                                        CREATED_NAME,  
                                                        LAST_UPDATE_DATE,            
                                                        LAST_UPDATED_BY,
                                                        LAST_UPDATED_NAME
                                                       )
                                                VALUES
                                                       (
                                                        @Id,                        
                                                        @MaterialType,                
                                                        @Weight,                      
                                                        @Price,                       
                                                        @PriceForm,                   
                                                        @PriceType,                   
                                                        @PriceBase,                   
                                                        @LowestPrice,                 
                                                        @EffectiveDate,               
                                                        @On_Off,                      
                                                        @Discount,                    
                                                        @WeightStartRange,            
                                                        @WeightEndRange,              
                                                        @LclDiscount,                 
                                                        @LMustBeMoreThanLowestPrice,  
                                                        @LowestOtherPrice,            
                                                        @LowestSamePrice,             
                                                        @LclType,                     
                                                        @LclMinus,                    
                                                        @LclPlus,                     
                                                        @LclDivision,                 
                                                        @LclNoLimit,                  
                                                        @InterceptType,               
                                                        @InterceptValue,
                                                        
                                                        @VersionNo,
                                                        @Status,
                                                        @ValidDateFrom,
                                                        @ValidDateTo,  
                                                        SYSDATE,
                                                        @CreatedBy,
                                                        @CreatedName,
                                                        SYSDATE,
                                                        @LastUpdatedBy,
                                                        @LastUpdatedName)";
                // Every update also stamps LAST_UPDATE_DATE from the database clock, whatever the
                // item carries.
                const string strUpdateSql = "UPDATE T_CS_MATERIALS T SET  @FieldUpdateStr,T.LAST_UPDATE_DATE = SYSDATE WHERE T.ID = @Id";
                //事务开始
                IDbTransaction transaction = conn.BeginTransaction();

                // One transaction spans the whole list. If the third of five items fails, the
                // writes for the first two are undone as well.
                try
                {
                    foreach (MaterielInfo item in obj)
                    {
                        // The transaction is passed on each call, so the check sees rows written
                        // earlier in the same batch. For example, if the list holds the same Id
                        // twice, the first copy finds count 0 and is inserted, and the second
                        // finds count 1 and goes to the update.
                        if (SqlMapper.ExecuteScalar<long>(conn, strSelectSql, new { Id = item.Id }, transaction) > 0)
                        {
                            SqlMapper.Execute(conn, strUpdateSql, item, transaction);
                        }
                        else
                        {
                            SqlMapper.Execute(conn, strInsertSql, item, transaction);
                        }
                    }
                    //提交事务
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Rolling back before rethrowing leaves no partial batch in the table, and the
                    // caller still receives the failure.
                    transaction.Rollback();
                    throw ex;
                }
                finally
                {
                    //连接关闭
                    dbFactory.Release(conn);
                }
            }
        }

        /// <summary>
        ///     检查该运单是否存在
        /// </summary>
        /// <param name="billNo">运单号</param>
        /// <param name="stationCode">网点编码</param>
        /// <returns>存在为true 不存在为false</returns>
        public bool CheckBill(string billNo, string stationCode)
        {
            // The :WayBill placeholder is filled from the ParameterInfo named WayBill below.
            string sql = @"SELECT COUNT(1) FROM T_CS_WAYBILL_NO WHERE WAYBILL_NO  = :WayBill ";
            List<ParameterInfo> paramList = new List<ParameterInfo>()
            {
                new ParameterInfo("WayBill",billNo)
            };

            // A null or empty station code skips the station filter, so the count covers all
            // stations. For example, ("B1", "") counts every row with waybill B1, while ("B1",
            // "S9") counts only B1 rows at station S9.
            if (!string.IsNullOrEmpty(stationCode))
            {
                sql = sql + " AND STATION_ID = :StationId";
                paramList.Add(new ParameterInfo("StationId", stationCode));
            }

            // The count is converted, so any numeric type boxed by the provider is read.
            int count = Convert.ToInt32(MdmDaoHelper.GetDataAccessBase.ExecuteScalar(sql, paramList));
            // Any positive count means true, including a count of 2 when the waybill appears more
            // than once.
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
