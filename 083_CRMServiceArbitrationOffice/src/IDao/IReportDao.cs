using CRM.Service.ArbitrationOffice.Contract;
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// Contract for finance and deduction reports. CutPaymentReportFindPage and CutPaymentFindPage
    /// share a summary comment but are separate queries with their own statements.
    /// </summary>
    public interface IReportDao
    {
        //财务报表
        /// <summary>
        /// 财务报表返回列表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ReportInfo> FinanceReportFindPage(PageCriterion<ReportCriterion> criterion);

        /// <summary>
        /// 财务报表导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<ReportInfo> ExportFinanceReport(ReportCriterion obj);

        /// <summary>
        /// 计价间接报表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ReportInfo> CutPaymentReportFindPage(PageCriterion<ReportCriterion> criterion);

        /// <summary>
        /// 计价间接报表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ReportInfo> CutPaymentFindPage(PageCriterion<ReportCriterion> criterion);


        /// <summary>
        /// 计价间接报表导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<ReportInfo> ExportCutPaymentReport(ReportCriterion obj);

        /// <summary>
        /// 统计概述表导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<ReportInfo> ExportReport(ReportCriterion obj);
    }
}
