/*
 * Runs the reward-report queries of the "RewardReport" sqlMap namespace, and each method names a
 * statement whose id equals the method name. The Get methods take a PageCriterion and return one
 * PageData page through ExecuteQueryForPageList. The Export methods take the bare criterion and
 * return every matching row through ExecuteQueryForList. None of the methods checks its argument,
 * so a null criterion goes straight to the base class.
 */
namespace CRM.Service.ArbitrationOffice.Dao
{
    using System;
    using System.Collections.Generic;
    using IBatisNet.DataAccess;
    using NORRAREL.Framework.Data.DataAccess;
    using NORRAREL.Framework.Data.Model;
    using CRM.Service.ArbitrationOffice.Contract;
    using CRM.Service.ArbitrationOffice.IDao;

    /// <summary>
    /// 奖励报表Data Access Object (sqlMap).
    /// </summary>
    public class RewardReportDao : BaseSqlMapDao, IRewardReportDao
    {
        public RewardReportDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            // Every statement name below is prefixed with this namespace, so it has to match the
            // RewardReport sqlMap file.
            sqlMapNamespace = "RewardReport";
        }


        /// <summary>
        /// 获取汇总数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<RewardReportInfo> GetSummaryData(PageCriterion<RewardReportCriterion> criterion)
        {
            String statementName = WrapStatementName("GetSummaryData");
            return ExecuteQueryForPageList<RewardReportInfo, RewardReportCriterion>(statementName, criterion);
        }


        /// <summary>
        /// 导出汇总数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<RewardReportInfo> ExportSummaryData(RewardReportCriterion obj)
        {
            // This pairs with GetSummaryData and takes the same kind of criterion, but it is
            // unpaged, so all matching rows come back in one list for export.
            String statementName = WrapStatementName("ExportSummaryData");
            return ExecuteQueryForList<RewardReportInfo>(statementName, obj);
        }


        /// <summary>
        /// 获取明细数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<RewardReportInfo> GetDetailData(PageCriterion<RewardReportCriterion> criterion)
        {
            String statementName = WrapStatementName("GetDetailData");
            return ExecuteQueryForPageList<RewardReportInfo, RewardReportCriterion>(statementName, criterion);
        }


        /// <summary>
        /// 获取投诉接单员统计报表数据 
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<RewardReportInfo> GetBeComplaintsData(PageCriterion<RewardReportCriterion> criterion)
        {
            String statementName = WrapStatementName("GetBeComplaintsData");
            return ExecuteQueryForPageList<RewardReportInfo, RewardReportCriterion>(statementName, criterion);
        }


        /// <summary>
        /// 导出投诉接单员统计报表数据 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<RewardReportInfo> ExportBeComplaintsData(RewardReportCriterion obj)
        {
            // This is the unpaged counterpart of GetBeComplaintsData, but the two are separate
            // statement ids, so a filter change in one has to be copied to the other by hand.
            String statementName = WrapStatementName("ExportBeComplaintsData");
            return ExecuteQueryForList<RewardReportInfo>(statementName, obj);
        }


        /// <summary>
        /// 获取奖励明细报表详细数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<RewardReportInfo> GetBeComplaintsDetailData(PageCriterion<RewardReportCriterion> criterion)
        {
            // The detail statements have only a paged form, and neither GetDetailData nor this
            // method has an Export counterpart here.
            String statementName = WrapStatementName("GetBeComplaintsDetailData");
            return ExecuteQueryForPageList<RewardReportInfo, RewardReportCriterion>(statementName, criterion);
        }
    }
}
