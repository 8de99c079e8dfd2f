/*
 * Complaint-rate report access: FindPage wraps a ComplaintRateCriterion in a PageCriterion for
 * paged display, while ExportComplaintRateReport takes it bare and returns a list.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 投诉率信息表
    /// </summary>
    public interface IComplaintRateDao
    {
        PageData<ComplaintRateInfo> FindPage(PageCriterion<ComplaintRateCriterion> obj);

        IList<ComplaintRateInfo> ExportComplaintRateReport(ComplaintRateCriterion obj);
    }
}
