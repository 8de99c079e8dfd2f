/*
 * Reads and writes rows of the t_mdm_materialorgrecord table in the CacheData database for
 * MaterielInfo objects, keyed by the object's ActivedMaterialID. Store decides between Insert and
 * Update by asking FindById whether the key exists. CheckBill answers a count question for a given
 * key, optionally limited to one ParentOrgCode. Each method creates its own helper from
 * DbHelperFactory, passes all values as named parameters and disposes the helper in finally.
 * Nothing is shared between calls, and database exceptions reach the caller.
 */
using System;
using System.Linq;
using Smart.Data;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Core.DBHelper;
using C5.Common;
using Client.Service.Contract;
using System.Data;
using NORRAREL.Framework.Core.Logging;
using System.Data.Common;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// Stateless, so instances can be created per call or shared.
    /// </summary>
    public class MaterialDao
    {
        /// <summary>
        /// Upsert by key: a positive FindById result leads to Update, and 0 leads to Insert. The
        /// two steps run on separate helpers, one after the other.
        /// </summary>
        public void Store(MaterielInfo obj)
        {
            if (this.FindById(obj) > 0)
                this.Update(obj);
            else
                this.Insert(obj);
        }

        /// <summary>
        /// Inserts a full row from the object. Unlike the Id-based variant, CreateTime comes from
        /// obj.CreateTime, and only LastUpdateTime uses the database clock.
        /// </summary>
        public void Insert(MaterielInfo obj)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(DataBaseName.CacheData);
            try
            {
                // Each name matches an @-placeholder in the SQL. Version is always bound to null.
                DbParameter[] av_Parms = { dbHelper.CreateDbParameter("ActivedMaterialID", obj.ActivedMaterialID),
                                 dbHelper.CreateDbParameter("MaterialCode", obj.MaterialCode),
                                 dbHelper.CreateDbParameter("MaterialName", obj.MaterialName),
                                 dbHelper.CreateDbParameter("StartNo", obj.StartNo),
                                 dbHelper.CreateDbParameter("EndNo", obj.EndNo),
                                 dbHelper.CreateDbParameter("Qty", obj.Qty),
                                 dbHelper.CreateDbParameter("SpecQty", obj.SpecQty),
                                 dbHelper.CreateDbParameter("IsOpen", obj.IsOpen),
                                 dbHelper.CreateDbParameter("ExpireTime", obj.ExpireTime),
                                 dbHelper.CreateDbParameter("CreateTime", obj.CreateTime),
                                 dbHelper.CreateDbParameter("OrgCode", obj.OrgCode),
                                 dbHelper.CreateDbParameter("OrgName", obj.OrgName),
                                 dbHelper.CreateDbParameter("OrgType", obj.OrgType),
                                 dbHelper.CreateDbParameter("ParentOrgCode", obj.ParentOrgCode),
                                 dbHelper.CreateDbParameter("ActivedType", obj.ActivedType),
                                 dbHelper.CreateDbParameter("Steps", obj.Steps),
                                 dbHelper.CreateDbParameter("InvalidType", obj.InvalidType),
                                 dbHelper.CreateDbParameter("Memo", obj.Memo),
                                 dbHelper.CreateDbParameter("UsedStatus", obj.UsedStatus),
                                 dbHelper.CreateDbParameter("Status", obj.Status),
                                 dbHelper.CreateDbParameter("Version", null),
                                 dbHelper.CreateDbParameter("VersionNo", obj.VersionNo)
                             };

                // 23 columns against 22 parameters: LastUpdateTime is the only value generated by
                // now().
                string sql = "insert into t_mdm_materialorgrecord  (ActivedMaterialID,MaterialCode,MaterialName,StartNo,EndNo,Qty,SpecQty,IsOpen,ExpireTime,CreateTime,OrgCode,OrgName,OrgType,ParentOrgCode,ActivedType,Steps,InvalidType,Memo,UsedStatus,Status,Version,VersionNo,LastUpdateTime) " +
                          " values (@ActivedMaterialID,@MaterialCode,@MaterialName,@StartNo,@EndNo,@Qty,@SpecQty,@IsOpen,@ExpireTime,@CreateTime,@OrgCode,@OrgName,@OrgType,@ParentOrgCode,@ActivedType,@Steps,@InvalidType,@Memo,@UsedStatus,@Status,@Version, @VersionNo,now())";
                dbHelper.ExecuteNonQuery(CommandType.Text, sql, av_Parms);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dbHelper.Dispose();
            }
        }

        /// <summary>
        /// Rewrites all mapped columns of the row whose key is obj.ActivedMaterialID, including
        /// CreateTime. The stored creation time therefore becomes whatever the object carries. A
        /// missing key updates nothing and raises no error.
        /// </summary>
        public void Update(MaterielInfo obj)
        {

            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(DataBaseName.CacheData);
            try
            {
                DbParameter[] av_Parms = { dbHelper.CreateDbParameter("ActivedMaterialID", obj.ActivedMaterialID),
                                 dbHelper.CreateDbParameter("MaterialCode", obj.MaterialCode),
                                 dbHelper.CreateDbParameter("MaterialName", obj.MaterialName),
                                 dbHelper.CreateDbParameter("StartNo", obj.StartNo),
                                 dbHelper.CreateDbParameter("EndNo", obj.EndNo),
                                 dbHelper.CreateDbParameter("Qty", obj.Qty),
                                 dbHelper.CreateDbParameter("SpecQty", obj.SpecQty),
                                 dbHelper.CreateDbParameter("IsOpen", obj.IsOpen),
                                 dbHelper.CreateDbParameter("ExpireTime", obj.ExpireTime),
                                 dbHelper.CreateDbParameter("CreateTime", obj.CreateTime),
                                 dbHelper.CreateDbParameter("OrgCode", obj.OrgCode),
                                 dbHelper.CreateDbParameter("OrgName", obj.OrgName),
                                 dbHelper.CreateDbParameter("OrgType", obj.OrgType),
                                 dbHelper.CreateDbParameter("ParentOrgCode", obj.ParentOrgCode),
                                 dbHelper.CreateDbParameter("ActivedType", obj.ActivedType),
                                 dbHelper.CreateDbParameter("Steps", obj.Steps),
                                 dbHelper.CreateDbParameter("InvalidType", obj.InvalidType),
                                 dbHelper.CreateDbParameter("Memo", obj.Memo),
                                 dbHelper.CreateDbParameter("UsedStatus", obj.UsedStatus),
                                 dbHelper.CreateDbParameter("Status", obj.Status),
                                 dbHelper.CreateDbParameter("Version", null),
                                 dbHelper.CreateDbParameter("VersionNo", obj.VersionNo)
                             };
                // LastUpdateTime is refreshed by now() on every update, and Version is set back to
                // null.
                string sql = " update t_mdm_materialorgrecord" +
                            " set    MaterialCode = @MaterialCode, " +
                            "        Status = @Status, " +
                            "        Version = @Version, " +
                            "        MaterialName = @MaterialName, " +
                            "        StartNo = @StartNo, " +
                            "        EndNo = @EndNo, " +
                            "        Qty = @Qty, " +
                            "        SpecQty = @SpecQty, " +
                            "        IsOpen = @IsOpen, " +
                            "        ExpireTime = @ExpireTime, " +
                            "        CreateTime = @CreateTime, " +
                            "        OrgCode = @OrgCode, " +
                            "        OrgName = @OrgName, " +
                            "        OrgType = @OrgType, " +
                            "        ParentOrgCode = @ParentOrgCode, " +
                            "        ActivedType = @ActivedType, " +
                            "        Steps = @Steps, " +
                            "        InvalidType = @InvalidType, " +
                            "        Memo = @Memo, " +
                            "        UsedStatus = @UsedStatus, " +
                            "        VersionNo = @VersionNo, " +
                            "        LastUpdateTime = now() " +
                            " where  ActivedMaterialID = @ActivedMaterialID";
                dbHelper.ExecuteNonQuery(CommandType.Text, sql, av_Parms);

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dbHelper.Dispose();
            }
        }

        /// <summary>
        /// Deletes all rows with the object's ActivedMaterialID. Deleting a key that does not exist
        /// is silently a no-op.
        /// </summary>
        public void Delete(MaterielInfo obj)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(DataBaseName.CacheData);
            try
            {
                DbParameter[] av_Parms = { dbHelper.CreateDbParameter("ActivedMaterialID", obj.ActivedMaterialID)};

                string sql = "delete from  t_mdm_materialorgrecord where ActivedMaterialID =@ActivedMaterialID";
                dbHelper.ExecuteNonQuery(CommandType.Text, sql, av_Parms);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dbHelper.Dispose();
            }
        }


        /// <summary>
        /// Returns 1 when at least one row has the object's ActivedMaterialID, and 0 otherwise. The
        /// constant 1 in the select list means duplicates do not raise the result.
        /// </summary>
        public int FindById(MaterielInfo obj)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(DataBaseName.CacheData);
            try
            {
                DbParameter[] av_Parms = { dbHelper.CreateDbParameter("ActivedMaterialID", obj.ActivedMaterialID)};

                string sql = "select 1 from t_mdm_materialorgrecord where ActivedMaterialID=@ActivedMaterialID ";
                object result = dbHelper.ExecuteScalar(CommandType.Text, sql, av_Parms);
                // Both a null scalar and a database NULL count as "not found", so Convert.ToInt32
                // never sees DBNull here.
                if (result == null || result == DBNull.Value)
                {
                    return 0;
                }
                return Convert.ToInt32(result);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dbHelper.Dispose();
            }
        }


        /// <summary>
        /// 检查条码是否已经扫描过。
        /// </summary>
        /// <param name="billNo">单号</param>
        /// <param name="stationCode">所属网点代码（ParentOrgCode）</param>
        public bool CheckBill(string billNo, string stationCode)
        {
            // The count is matched against ActivedMaterialID, so billNo must hold that key.
            // Without a stationCode the key alone decides the result.
            string sql = "select count(*) from t_mdm_materialorgrecord where ActivedMaterialID=@ActivedMaterialID";
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(DataBaseName.CacheData);
            try
            {
                DbParameter[] av_Parms = {
                                           dbHelper.CreateDbParameter("ActivedMaterialID", billNo)
                                       };

                // Example: billNo "A1" with stationCode "S1" counts only rows where
                // ActivedMaterialID is "A1" and ParentOrgCode is "S1". With an empty or null
                // stationCode, any ParentOrgCode matches.
                if (!string.IsNullOrEmpty(stationCode))
                {
                    sql = sql + " and ParentOrgCode=@ParentOrgCode";
                    // A new two-element array replaces the one-element one, so the parameter list
                    // keeps matching both placeholders in the extended SQL.
                    av_Parms = new DbParameter[] { av_Parms[0], dbHelper.CreateDbParameter("ParentOrgCode", stationCode) };
                }
                object obj = dbHelper.ExecuteScalar(CommandType.Text, sql, av_Parms);
                // Starts at 0 so that a null scalar gives false rather than an exception.
                int i = 0;
                if (obj != null)
                {
                    i = Convert.ToInt32(obj);
                }
                // count(*) yields 0 when no row matches, so the result is true only for one or
                // more matching rows.
                return i > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The helper is disposed after both the count and any exception, before the result
                // or the error leaves the method.
                dbHelper.Dispose();
            }
        }
    }
}
