/*
 * Declares three statistics reports: handling time, station summary and work-order performance.
 * Each has a paged query and an unpaged one that returns all rows, and all of them share
 * HandleTimeStatisticsCriterion.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 工单处理时长、网点汇总、工单绩效统计数据接口
    /// </summary>
    public interface IHandleTimeStatisticsDao
    {
        PageData<HandleTimeStatisticsInfo> FindHandleTimePage(PageCriterion<HandleTimeStatisticsCriterion> criterion);

        /// <summary>
        /// Unpaged twin of FindHandleTimePage, for when every row is needed.
        /// </summary>
        IList<HandleTimeStatisticsInfo> FindHandleTime(HandleTimeStatisticsCriterion obj);

        PageData<HandleTimeStatisticsInfo> FindHandleTimeCollectPage(PageCriterion<HandleTimeStatisticsCriterion> criterion);

        IList<HandleTimeStatisticsInfo> FindHandleTimeCollect(HandleTimeStatisticsCriterion obj);

        PageData<HandleTimeStatisticsInfo> FindWorkOrderPerformancePage(PageCriterion<HandleTimeStatisticsCriterion> criterion);

        IList<HandleTimeStatisticsInfo> FindWorkOrderPerformance(HandleTimeStatisticsCriterion obj);
    }
}
