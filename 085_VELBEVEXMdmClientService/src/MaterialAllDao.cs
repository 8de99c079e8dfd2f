/*
 * Keeps rows of the t_mdm_materialorgrecord table in the CacheData database in step with
 * MaterielAllInfo objects, keyed by ActivedMaterialID, which is filled from the object's Id. Store
 * is the entry point for writes: it asks FindById whether a row exists and then runs either Update
 * or Insert. Every database method builds its own helper from DbHelperFactory, binds values as
 * named parameters and disposes the helper in a finally block. No connection or transaction is
 * kept between calls. Exceptions from the helper are passed on to the caller.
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
    /// Plain data-access class with no cached state apart from ModuleName, so one instance can
    /// serve many calls.
    /// </summary>
    class MaterialAllDao
    {
        /// <summary>
        /// Label for the module. The constructor sets a fixed default, and code in the same
        /// assembly can overwrite it afterwards through the internal setter.
        /// </summary>
        internal string ModuleName { get; set; }

        /// <summary>
        /// An auto-property starts as null, so on a new instance the empty check succeeds and the
        /// default label is assigned.
        /// </summary>
        public MaterialAllDao()
        {
            if (string.IsNullOrEmpty(this.ModuleName))
            {
                ModuleName = "库存同步";
            }
        }

        /// <summary>
        /// Returns 1 when a row with the object's Id exists and 0 otherwise. The query selects the
        /// constant 1, so duplicate rows still give 1.
        /// </summary>
        public int FindById(MaterielAllInfo obj)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(DataBaseName.CacheData);
            try
            {
                DbParameter[] av_Parms = { dbHelper.CreateDbParameter("ActivedMaterialID", obj.Id)};

                string sql = "select 1 from t_mdm_materialorgrecord where ActivedMaterialID=@ActivedMaterialID ";
                object result = dbHelper.ExecuteScalar(CommandType.Text, sql, av_Parms);
                // A null scalar means no row matched. It maps to 0, which Store reads as "insert".
                if (result == null)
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
                // Runs on success and on error alike, so a failed query does not leave the helper
                // open.
                dbHelper.Dispose();
            }
        }
        /// <summary>
        /// Removes every row whose ActivedMaterialID equals obj.Id. No error is raised when nothing
        /// matches.
        /// </summary>
        internal void Delete(MaterielAllInfo obj)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(DataBaseName.CacheData);
            try
            {
                DbParameter[] av_Parms = { dbHelper.CreateDbParameter("ActivedMaterialID", obj.Id)};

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


        internal void DeleteAll()
        {
            
        }



        /// <summary>
        /// Adds a new row built from the object. CreateTime and LastUpdateTime come from the
        /// database clock and not from the object.
        /// </summary>
        internal void Insert(MaterielAllInfo obj)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(DataBaseName.CacheData);
            try
            {
                // Parameter names match the @-placeholders in the SQL below. Version is always
                // bound to null, so inserted rows carry no Version value.
                DbParameter[] av_Parms = { dbHelper.CreateDbParameter("ActivedMaterialID",obj.Id),
                                 dbHelper.CreateDbParameter("MaterialCode", obj.MaterialCode),
                                 dbHelper.CreateDbParameter("MaterialName", obj.MaterialName),
                                 dbHelper.CreateDbParameter("StartNo", obj.StartNo),
                                 dbHelper.CreateDbParameter("EndNo", obj.EndNo),
                                 dbHelper.CreateDbParameter("Qty", obj.Qty),
                                 dbHelper.CreateDbParameter("SpecQty", obj.SpecQty),
                                 dbHelper.CreateDbParameter("IsOpen", obj.IsOpen),
                                 dbHelper.CreateDbParameter("ExpireTime", obj.ExpireTime),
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

                // The statement has 23 columns but only 21 parameters, because CreateTime and
                // LastUpdateTime are filled by now() in the statement itself.
                string sql = "insert into t_mdm_materialorgrecord  (ActivedMaterialID,MaterialCode,MaterialName,StartNo,EndNo,Qty,SpecQty,IsOpen,ExpireTime,CreateTime,OrgCode,OrgName,OrgType,ParentOrgCode,ActivedType,Steps,InvalidType,Memo,UsedStatus,Status,Version,VersionNo,LastUpdateTime) " +
                          " values (@ActivedMaterialID,@MaterialCode,@MaterialName,@StartNo,@EndNo,@Qty,@SpecQty,@IsOpen,@ExpireTime,now(),@OrgCode,@OrgName,@OrgType,@ParentOrgCode,@ActivedType,@Steps,@InvalidType,@Memo,@UsedStatus,@Status,@Version, @VersionNo,now())";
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
        /// Write path for callers who don't know whether the row exists. The existence check and
        /// the write each open and dispose their own helper, one after the other.
        /// </summary>
        internal void Store(MaterielAllInfo obj)
        {
            if (this.FindById(obj) > 0)
                this.Update(obj);
            else
                this.Insert(obj);
        }

        /// <summary>
        /// Overwrites every mapped column of the row whose ActivedMaterialID equals obj.Id, and
        /// stamps LastUpdateTime with now(). If no row matches, nothing changes and no error is
        /// raised.
        /// </summary>
        public void Update(MaterielAllInfo obj)
        {

            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(DataBaseName.CacheData);
            try
            {
                DbParameter[] av_Parms = {dbHelper.CreateDbParameter("ActivedMaterialID",obj.Id),
                                 dbHelper.CreateDbParameter("MaterialCode", obj.MaterialCode),
                                 dbHelper.CreateDbParameter("MaterialName", obj.MaterialName),
                                 dbHelper.CreateDbParameter("StartNo", obj.StartNo),
                                 dbHelper.CreateDbParameter("EndNo", obj.EndNo),
                                 dbHelper.CreateDbParameter("Qty", obj.Qty),
                                 dbHelper.CreateDbParameter("SpecQty", obj.SpecQty),
                                 dbHelper.CreateDbParameter("IsOpen", obj.IsOpen),
                                 dbHelper.CreateDbParameter("ExpireTime", obj.ExpireTime),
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
                // CreateTime is not in the SET list, so an update keeps the creation time recorded
                // at insert. Version is reset to null each time.
                string sql = " update t_mdm_materialorgrecord" +
                            " set    MaterialCode = @MaterialCode, " +
            " Status = @Status, " +
            " Version = @Version, " +
            " MaterialName = @MaterialName, " +
            " StartNo = @StartNo, " +
            " EndNo = @EndNo, " +
            " Qty = @Qty, " +
            " SpecQty = @SpecQty, " +
            " IsOpen = @IsOpen, " +
            " ExpireTime = @ExpireTime, " +
            " OrgCode = @OrgCode, " +
            " OrgName = @OrgName, " +
            " OrgType = @OrgType, " +
            " ParentOrgCode = @ParentOrgCode, " +
            " ActivedType = @ActivedType, " +
            " Steps = @Steps, " +
            " InvalidType = @InvalidType, " +
            " Memo = @Memo, " +
            " UsedStatus = @UsedStatus, " +
            " VersionNo = @VersionNo, " +
            " LastUpdateTime = now() " +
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
    }
}
