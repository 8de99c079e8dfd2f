/*
 * Declares a data access contract for looking up station exception configuration records that
 * match a criterion object, returning all matches as a list.
 */
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.BasicData
{
    public interface IStationExceptionConfigDao
    {
        /// <summary>
        /// 查询站部例外配置信息
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        IList<StationExceptionConfigInfo> FindStationExceptionConfig(StationExceptionConfigCriterion pageCriterion);
    }
}
