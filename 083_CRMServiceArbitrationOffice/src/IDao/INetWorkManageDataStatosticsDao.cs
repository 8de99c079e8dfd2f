/*
 * Network-order handling statistics: a paged FindPage and an unpaged ExportComplaintRateReport
 * share one criterion type, so a filter built for display also serves export.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 网单处理统计
    /// </summary>
    public interface INetWorkManageDataStatosticsDao
    {
        PageData<NetWorkManageDataStatosticsInfo> FindPage(PageCriterion<NetWorkManageDataStatosticsCriterion> obj);

        IList<NetWorkManageDataStatosticsInfo> ExportComplaintRateReport(NetWorkManageDataStatosticsCriterion obj);
    }
}
