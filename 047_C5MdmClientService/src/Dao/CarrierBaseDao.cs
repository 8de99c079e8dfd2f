/*
 * Persists carrier records of type MdmCarrierBaseInfo through the shared data access from
 * MdmDaoHelper, with command texts and parameter names taken from StringTable. Store is the entry
 * point for saving: it asks FindById for a record count under the record's Id and routes to Update
 * or Insert. Those two send identical parameter sets and differ only in the command they run.
 * FindCarrier reads carriers back as a DataTable.
 */
namespace C5.Mdm.Client.Service.Dao
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using C5.Mdm.Client.Service.IDao;
    using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
    using NORRAREL.Framework.Client.DataAccess;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    internal class CarrierBaseDao : BaseDao<MdmCarrierBaseInfo>, ICarrierBaseDao, IBaseDao<MdmCarrierBaseInfo>
    {
        /// <summary>
        /// Backing field for the overriding ModuleName; the base class's own field is not touched
        /// when ModuleName is used through this type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string aw;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CarrierBaseDao()
        {
            // ModuleName dispatches to the sealed override, whose field is still null at this
            // point. The check therefore always passes during construction, and the default module
            // name is assigned.
            if (string.IsNullOrEmpty(this.ModuleName))
            {
                this.ModuleName = StringTable.Get(0x1C1CA);
            }
        }

        /// <summary>
        /// Dao对应模块名称属性
        /// </summary>
        internal sealed override string ModuleName { 
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
            {
                return this.aw;
            }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
            {
                this.aw = value;
            } }

        /// <summary>
        /// 根据ID查询数据库记录总数
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int FindById(MdmCarrierBaseInfo obj)
        {
            // The scalar result is converted to int. A result of 1 makes Store choose Update,
            // while 0 leads to Insert.
            List<ParameterInfo> information1 = new List<ParameterInfo>();
            // This Id parameter key is the same one that Insert, Update and
            // ForeignCustomerDao.GetParameters use.
            information1.Add(new ParameterInfo(StringTable.Get(0xA68), obj.Id));
            return Convert.ToInt32(MdmDaoHelper.GetDataAccessBase.ExecuteScalar(StringTable.Get(0x1C1DC), information1));
        }
        /// <summary>
        /// 执行存储(自动处理新增和更新)
        /// </summary>
        /// <param name="obj"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void Store(MdmCarrierBaseInfo obj)
        {
            // Store relies on FindById returning a count rather than a flag, so any value above
            // zero, such as 2 for duplicate rows, takes the Update path.
            if (this.FindById(obj) > 0)
            {
                this.Update(obj);
            }
            else
            {
                this.Insert(obj);
            }
        }

        /// <summary>
        /// 插入快递公司数据
        /// </summary>
        /// <param name="obj"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void Insert(MdmCarrierBaseInfo obj)
        {
            // Insert sends fifteen parameters, creation and modification fields included, in the
            // same order as Update. Changing one list without the other makes the two commands
            // receive different fields.
            List<ParameterInfo> parameter = new List<ParameterInfo>();
            parameter.Add(new ParameterInfo(StringTable.Get(0xA68), obj.Id));
            parameter.Add(new ParameterInfo(StringTable.Get(0x134), obj.Code));
            parameter.Add(new ParameterInfo(StringTable.Get(0x140), obj.Name));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C242), obj.EnglishName));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C25E), obj.VersionNo));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C276), obj.Description));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C290), obj.Status));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C2A0), obj.CreateUserCode));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C2C4), obj.CreateOrgCode));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C2E6), obj.CreateTime));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C300), obj.ModifyTime));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C31A), obj.ModifyUserCode));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C33E), obj.ModifyOrgCode));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C360), obj.Used));
            parameter.Add(new ParameterInfo(StringTable.Get(0x19F4), obj.UseRange));
            MdmDaoHelper.GetDataAccessBase.ExecuteNonQuery(StringTable.Get(0x1C36C), parameter);
        }

        /// <summary>
        /// 执行更新(不带批次)
        /// </summary>
        /// <param name="obj"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Update(MdmCarrierBaseInfo obj)
        {
            // Every property is sent, creation fields too, so the caller must pass a fully
            // populated record rather than only the changed values.
            List<ParameterInfo> parameter = new List<ParameterInfo>();
            parameter.Add(new ParameterInfo(StringTable.Get(0xA68), obj.Id));
            parameter.Add(new ParameterInfo(StringTable.Get(0x134), obj.Code));
            parameter.Add(new ParameterInfo(StringTable.Get(0x140), obj.Name));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C242), obj.EnglishName));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C25E), obj.VersionNo));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C276), obj.Description));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C290), obj.Status));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C2A0), obj.CreateUserCode));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C2C4), obj.CreateOrgCode));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C2E6), obj.CreateTime));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C300), obj.ModifyTime));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C31A), obj.ModifyUserCode));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C33E), obj.ModifyOrgCode));
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C360), obj.Used));
            parameter.Add(new ParameterInfo(StringTable.Get(0x19F4), obj.UseRange));
            // Only this command key differs from Insert; the parameter list is identical.
            MdmDaoHelper.GetDataAccessBase.ExecuteNonQuery(StringTable.Get(0x1C6BA), parameter);
        }

        /// <summary>
        /// 执行删除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void Delete(MdmCarrierBaseInfo obj)
        {
        }

        /// <summary>
        /// 执行所有删除 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void DeleteAll()
        {
        }

        /// <summary>
        /// 查询所有的快递公司信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable FindCarrier()
        {
            List<ParameterInfo> parameter = new List<ParameterInfo>();
            // The filter value is a fixed StringTable entry, passed under the same key that Insert
            // and Update use for Status.
            parameter.Add(new ParameterInfo(StringTable.Get(0x1C290), StringTable.Get(0x1CA2A)));
            // Only the first table of the returned dataset is read.
            return MdmDaoHelper.GetDataAccessBase.ExecuteDataset(StringTable.Get(0x1CA38), parameter).Tables[0];
        }
    }
}
