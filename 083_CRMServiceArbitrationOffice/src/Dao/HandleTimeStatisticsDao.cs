/*
 * Maps each handling-time, station-summary and work-order-performance query to a named statement
 * in the HandleTimeStatistics map. Each report comes as a pair. A paged method takes a
 * PageCriterion and returns PageData for on-screen lists, and a list method takes the bare
 * criterion and returns every row. The constructor sets DaoManager and the map namespace, which
 * every statement name is wrapped with.
 */
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// 工单处理时长统计数据访问，语句在 HandleTimeStatistics 命名空间
    /// </summary>
    public class HandleTimeStatisticsDao : BaseSqlMapDao, IHandleTimeStatisticsDao
    {
        public HandleTimeStatisticsDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "HandleTimeStatistics";
        }

        /// <summary>
        /// Page index and size travel in the PageCriterion, and the base class returns the rows
        /// together with paging data in PageData.
        /// </summary>
        public PageData<HandleTimeStatisticsInfo> FindHandleTimePage(PageCriterion<HandleTimeStatisticsCriterion> criterion)
        {
            return ExecuteQueryForPageList<HandleTimeStatisticsInfo, HandleTimeStatisticsCriterion>(WrapStatementName("FindHandleTimePage"), criterion);
        }

        /// <summary>
        /// Unpaged: returns all matching rows, so a wide criterion returns the full set in one
        /// list.
        /// </summary>
        public IList<HandleTimeStatisticsInfo> FindHandleTime(HandleTimeStatisticsCriterion obj)
        {
            return ExecuteQueryForList<HandleTimeStatisticsInfo>(WrapStatementName("FindHandleTime"), obj);
        }

        /// <summary>
        /// Paged station summary, using the same criterion type as the detail query.
        /// </summary>
        public PageData<HandleTimeStatisticsInfo> FindHandleTimeCollectPage(PageCriterion<HandleTimeStatisticsCriterion> criterion)
        {
            return ExecuteQueryForPageList<HandleTimeStatisticsInfo, HandleTimeStatisticsCriterion>(WrapStatementName("FindHandleTimeCollectPage"), criterion);
        }

        public IList<HandleTimeStatisticsInfo> FindHandleTimeCollect(HandleTimeStatisticsCriterion obj)
        {
            return ExecuteQueryForList<HandleTimeStatisticsInfo>(WrapStatementName("FindHandleTimeCollect"), obj);
        }

        /// <summary>
        /// Work-order performance reuses HandleTimeStatisticsInfo as its row type.
        /// </summary>
        public PageData<HandleTimeStatisticsInfo> FindWorkOrderPerformancePage(PageCriterion<HandleTimeStatisticsCriterion> criterion)
        {
            return ExecuteQueryForPageList<HandleTimeStatisticsInfo, HandleTimeStatisticsCriterion>(WrapStatementName("FindWorkOrderPerformancePage"), criterion);
        }

        public IList<HandleTimeStatisticsInfo> FindWorkOrderPerformance(HandleTimeStatisticsCriterion obj)
        {
            return ExecuteQueryForList<HandleTimeStatisticsInfo>(WrapStatementName("FindWorkOrderPerformance"), obj);
        }
    }
}
