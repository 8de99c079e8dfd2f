/*
 * Declares reward-report queries over one criterion type, RewardReportCriterion. Each Get method
 * wraps the criterion in PageCriterion and returns one page of PageData. Each Export method takes
 * the bare criterion and returns an unpaged IList.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// Both summary queries have an export counterpart here, while GetDetailData and
    /// GetBeComplaintsDetailData have only the paged form.
    /// </summary>
    public interface IRewardReportDao
    {
        //条件查询-汇总数据：运输类型、仅服务投诉率报表
        PageData<RewardReportInfo> GetSummaryData(PageCriterion<RewardReportCriterion> criterion);

        //汇总数据 导出
        IList<RewardReportInfo> ExportSummaryData(RewardReportCriterion obj);

        //条件查询-明细数据
        PageData<RewardReportInfo> GetDetailData(PageCriterion<RewardReportCriterion> criterion);

        //汇总数据：不合理&被投诉 查询
        PageData<RewardReportInfo> GetBeComplaintsData(PageCriterion<RewardReportCriterion> criterion);

        //汇总数据：不合理&被投诉 导出
        IList<RewardReportInfo> ExportBeComplaintsData(RewardReportCriterion obj);

        //汇总数据：不合理&被投诉-外层明细 查询
        PageData<RewardReportInfo> GetBeComplaintsDetailData(PageCriterion<RewardReportCriterion> criterion);
    }
}
