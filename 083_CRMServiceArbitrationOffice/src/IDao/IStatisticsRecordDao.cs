/*
 * Declares read-only access to statistics records. StatisticsRecordFindPage returns one page of
 * PageData for a criterion wrapped in PageCriterion. ExportStatisticsRecord returns an unpaged
 * IList for the bare criterion.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    public interface IStatisticsRecordDao
    {
        /// <summary>
        /// 查询分页方法
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        PageData<StatisticsRecordInfo> StatisticsRecordFindPage(PageCriterion<StatisticsRecordCriterion> criterion);

        /// <summary>
        /// 导出单量统计记录方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<StatisticsRecordInfo> ExportStatisticsRecord(StatisticsRecordCriterion obj);
    }
}
