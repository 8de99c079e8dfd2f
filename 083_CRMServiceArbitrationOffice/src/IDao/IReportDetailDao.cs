/*
 * Declares a single paged query that returns ReportDetailInfo rows matching a
 * ReportDetailCriterion.
 */
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    public interface IReportDetailDao
    {
        PageData<ReportDetailInfo> CompleteDetailsReport(PageCriterion<ReportDetailCriterion> criterion);
    }
}
