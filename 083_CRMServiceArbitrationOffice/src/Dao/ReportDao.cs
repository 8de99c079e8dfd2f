/*
 * Supplies the claim-declaration reports, one for damage-prone goods and one for non-damage-prone
 * goods, plus the problem-item statistics report, all from the "Report" statement namespace.
 * Pending and completed views come back as PageData from paged statements. Each export method runs
 * its own statement over the bare ReportCriterion and returns an unpaged list. No method checks
 * its argument for null; each forwards it directly to a base-class Execute call.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using IBatisNet.DataAccess;
using CRM.Service.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class ReportDao : BaseSqlMapDao, IReportDao
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="daoManager"></param>
        public ReportDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "Report";
        }
        /// <summary>
        /// 《不可破损货物索赔申报单》报表待完成数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ReportInfo> FinanceReportFindPage(PageCriterion<ReportCriterion> criterion)
        {
            // The method and statement names differ: FinanceReportFindPage runs "ListFindPage", so
            // the statement map must keep that name.
            var statement = this.WrapStatementName("ListFindPage");
            return base.ExecuteQueryForPageList<ReportInfo, ReportCriterion>(statement, criterion);
        }
        /// <summary>
        /// 《不可破损货物索赔申报单》报表导出数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ReportInfo> ExportFinanceReport(ReportCriterion obj)
        {
            var statement = this.WrapStatementName("ExportFinanceReport");
            return base.ExecuteQueryForList<ReportInfo>(statement, obj);
        }
        /// <summary>
        /// 《可破损货物索赔申报单》报表待完成数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ReportInfo> CutPaymentReportFindPage(PageCriterion<ReportCriterion> criterion)
        {
            var statement = this.WrapStatementName("CutPaymentReportFindPage");
            // Returns the pending data for the damage-prone form. The completed data for the same
            // form comes from CutPaymentFindPage, which runs a separate statement with the same
            // criterion type.
            return base.ExecuteQueryForPageList<ReportInfo, ReportCriterion>(statement, criterion);
        }
        /// <summary>
        /// 《可破损货物索赔申报单》已完成数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ReportInfo> CutPaymentFindPage(PageCriterion<ReportCriterion> criterion)
        {
            var statement = this.WrapStatementName("CutPaymentFindPage");
            return base.ExecuteQueryForPageList<ReportInfo, ReportCriterion>(statement, criterion);
        }
        /// <summary>
        /// 《可破损货物索赔申报单》报表导出数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ReportInfo> ExportCutPaymentReport(ReportCriterion obj)
        {
            var statement = this.WrapStatementName("ExportCutPaymentReport");
            // This is the export counterpart of the two paged damage-prone queries: it takes one
            // ReportCriterion with no paging wrapper and returns all matching rows in one list.
            return base.ExecuteQueryForList<ReportInfo>(statement, obj);
        }
        /// <summary>
        /// 问题件统计报表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ReportInfo> ExportReport(ReportCriterion obj)
        {
            var statement = this.WrapStatementName("ExportReport");
            // Uses the same ReportCriterion and ReportInfo types as the claim-form methods, so any
            // change to those types affects the parameters or results of all six methods.
            return base.ExecuteQueryForList<ReportInfo>(statement, obj);
        }
    }
}
