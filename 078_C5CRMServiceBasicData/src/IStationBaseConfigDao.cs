using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Data.Model;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// Contract for station settings. FindStationSystemParams returns a count, which is used to
    /// refuse an insert when a matching parameter already exists, so it should be called before
    /// InsertStationSystemParams. Find backs the check made on edit. Update returns an int while
    /// Insert and Delete return nothing.
    /// </summary>
    public interface IStationBaseConfigDao
    {
        /// <summary>
        /// <para>查询界面显示的基础数据</para>
        /// </summary>
        /// <returns></returns>
        PageData<StationBaseConfigInfo> FindStationSystemConfig(PageCriterion<StationBaseConfigCriterion> criterion);

        /// <summary>
        /// 查询本身是否有相关参数，如果有不允许增加
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindStationSystemParams(StationBaseConfigCriterion obj);

        /// <summary>
        ///  查询站部基础数据（修改时验证）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<StationBaseConfigInfo> Find(StationBaseConfigCriterion obj);

        /// <summary>
        /// 新增站部基础数据配置
        /// </summary>
        /// <param name="obj"></param>
        void InsertStationSystemParams(StationBaseConfigInfo obj);

        /// <summary>
        /// 修改站部基础数据配置
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int Update(StationBaseConfigInfo obj);

        /// <summary>
        /// 删除站部基础数据
        /// </summary>
        /// <param name="obj"></param>
        void Delete(StationBaseConfigCriterion obj);

    }
}
