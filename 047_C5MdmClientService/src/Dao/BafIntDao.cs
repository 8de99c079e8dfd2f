/*
 * Persists MdmIntBafInfo records through stored procedures in the C5_MDM
 * apb_mdm_mdm_int_baf_info_pkg package, picking an insert or an update for each record. Store is
 * the entry point: it asks FindById for a scalar keyed only on CarrierId, then passes the object
 * to Update when that value is positive and to Insert otherwise. Insert and Update build the same
 * twenty named parameters and differ only in the procedure they call. All database work goes
 * through the shared accessor MdmDaoHelper.GetDataAccessBase, and each method is marked so the JIT
 * does not inline it.
 */
using C5.Mdm.Client.Service.IDao;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.DataAccess;
using System.Runtime.CompilerServices;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// Typed to MdmIntBafInfo through BaseDao, so the base class members overridden below work on
    /// this record type.
    /// </summary>
    internal class BafIntDao : BaseDao<MdmIntBafInfo>, IBafIntDao
    {
        #region 构造器
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BafIntDao()
        {
            // The default module name is applied only when ModuleName is still null or empty after
            // the base constructor has run, so a value already set there is kept.
            if (String.IsNullOrEmpty(ModuleName))
                ModuleName = "BafIntInfo";
        }
        #endregion
        #region 属性

        /// <summary>
        /// Sealed override backed by this class's own auto-property; the constructor gives it the
        /// default "BafIntInfo".
        /// </summary>
        internal sealed override string ModuleName { get; set; }
        #endregion

        #region 重写ILbp的接口方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void Store(MdmIntBafInfo obj)
        {
            // A FindById result of 1, or any positive value, routes to Update, while 0 or a
            // negative value routes to Insert. The lookup and the write are two separate calls on
            // the accessor.
            if (FindById(obj) > 0)
                Update(obj);
            else
                Insert(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void Insert(MdmIntBafInfo obj)
        {
            // Parameter names must match the procedure's argument names, and the same list is
            // repeated in Update, so a new MdmIntBafInfo field has to be added to both lists.
            List<ParameterInfo> filedList = new List<ParameterInfo>
                                                                 {
                                                                     new ParameterInfo("i_carrier_id", obj.CarrierId),
                                                                     new ParameterInfo("i_carrier_code", obj.CarrierCode),
                                                                     new ParameterInfo("i_percentage", obj.Percentage),
                                                                     new ParameterInfo("i_org_Code", obj.OrgCode),
                                                                     new ParameterInfo("i_org_Name", obj.OrgName),
                                                                     new ParameterInfo("i_start_Date", obj.StartDate),
                                                                     new ParameterInfo("i_end_Date", obj.EndDate),
                                                                     new ParameterInfo("i_code", obj.Code),
                                                                     new ParameterInfo("i_name", obj.Name),
                                                                     new ParameterInfo("i_code_and_name", obj.CodeAndname),
                                                                     new ParameterInfo("i_english_name", obj.EnglishName),
                                                                     new ParameterInfo("i_description", obj.Description),
                                                                     new ParameterInfo("i_status", obj.Status),
                                                                     new ParameterInfo("i_status_name", obj.StatusName),
                                                                     new ParameterInfo("i_create_time", obj.CreateTime),
                                                                     new ParameterInfo("i_create_user_code", obj.CreateUserCode),
                                                                     new ParameterInfo("i_modify_user_code", obj.ModifyUserCode),
                                                                     new ParameterInfo("i_create_org_Code", obj.CreateOrgCode),
                                                                     new ParameterInfo("i_modify_org_Code", obj.ModifyOrgCode),
                                                                     new ParameterInfo("i_version_no", obj.VersionNo)
                                                                 };
            // Runs the insert procedure without reading a result; nothing here catches, so an
            // exception from the accessor reaches the caller of Insert or Store.
            MdmDaoHelper.GetDataAccessBase.ExecuteNonQuery(
              "C5_MDM.apb_mdm_mdm_int_baf_info_pkg.ins_mdm_int_baf_info", filedList);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Update(MdmIntBafInfo obj)
        {
            // Sends the same twenty values as Insert, creation time and creation user code
            // included; only the procedure name below differs.
            List<ParameterInfo> filedList = new List<ParameterInfo>
                                                                 {
                                                                     new ParameterInfo("i_carrier_id", obj.CarrierId),
                                                                     new ParameterInfo("i_carrier_code", obj.CarrierCode),
                                                                     new ParameterInfo("i_percentage", obj.Percentage),
                                                                     new ParameterInfo("i_org_Code", obj.OrgCode),
                                                                     new ParameterInfo("i_org_Name", obj.OrgName),
                                                                     new ParameterInfo("i_start_Date", obj.StartDate),
                                                                     new ParameterInfo("i_end_Date", obj.EndDate),
                                                                     new ParameterInfo("i_code", obj.Code),
                                                                     new ParameterInfo("i_name", obj.Name),
                                                                     new ParameterInfo("i_code_and_name", obj.CodeAndname),
                                                                     new ParameterInfo("i_english_name", obj.EnglishName),
                                                                     new ParameterInfo("i_description", obj.Description),
                                                                     new ParameterInfo("i_status", obj.Status),
                                                                     new ParameterInfo("i_status_name", obj.StatusName),
                                                                     new ParameterInfo("i_create_time", obj.CreateTime),
                                                                     new ParameterInfo("i_create_user_code", obj.CreateUserCode),
                                                                     new ParameterInfo("i_modify_user_code", obj.ModifyUserCode),
                                                                     new ParameterInfo("i_create_org_Code", obj.CreateOrgCode),
                                                                     new ParameterInfo("i_modify_org_Code", obj.ModifyOrgCode),
                                                                     new ParameterInfo("i_version_no", obj.VersionNo)
                                                                 };
            // Like Insert this returns nothing, so the caller gets no count of affected rows.
            MdmDaoHelper.GetDataAccessBase.ExecuteNonQuery(
              "C5_MDM.apb_mdm_mdm_int_baf_info_pkg.upd_mdm_int_baf_info", filedList); ;
        }

        /// <summary>
        /// CarrierId is the only value sent; the other fields of obj play no part in the lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int FindById(MdmIntBafInfo obj)
        {
            //获取主键ID  
            List<ParameterInfo> keyFieldList = new List<ParameterInfo>
                                                                 {
                                                                     new ParameterInfo("i_carrier_id", obj.CarrierId)
                                                                 };
            // Convert.ToInt32 turns a null scalar into 0, which makes Store insert; a DBNull or
            // non-numeric result throws instead.
            return Convert.ToInt32(MdmDaoHelper.GetDataAccessBase.ExecuteScalar(
                "C5_MDM.apb_mdm_mdm_int_baf_info_pkg.get_mdm_int_baf_info", keyFieldList));
        }
        #endregion
    }
}
