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
    /// 系统产生投诉报表Data Access Object (sqlMap).
    /// </summary>
    public class StationApplyStatisticsDao : BaseSqlMapDao, IStationApplyStatisticsDao
    {
        public StationApplyStatisticsDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "StationApplyStatistics";
        }

        /// <summary>
        /// 分页获取投诉申请数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<StationApplyStatisticsInfo> GetStationApplyData(PageCriterion<StationApplyStatisticsCriterion> criterion)
        {
            // Criterion is dereferenced without a null check, so a null page criterion or a null
            // inner Criterion throws NullReferenceException rather than ArgumentNullException. A
            // null DealDepartmentId matches neither id and selects the "Another" statement.
            String statementName = null;

            //根据处理部门判断语句
            if (criterion.Criterion.DealDepartmentId == "db4c562b-2639-4fd7-987d-04c41c95e3df")
            {
                statementName = WrapStatementName("GetStationApplyDataGC");
            }
            else if (criterion.Criterion.DealDepartmentId == "14920bde-70c6-42ad-8b9c-a58b85ab81f4")
            {
                statementName = WrapStatementName("GetStationApplyDataEB");
            }
            else
            {
                statementName = WrapStatementName("GetStationApplyDataAnother");
            }

            return ExecuteQueryForPageList<StationApplyStatisticsInfo, StationApplyStatisticsCriterion>(statementName, criterion);
        }

        /// <summary>
        /// 导出投诉申请统计数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<StationApplyStatisticsInfo> ExportSummaryData(StationApplyStatisticsCriterion obj)
        {
            // Same three-way choice as GetStationApplyData, keyed on the criterion itself rather
            // than on a page wrapper; a null obj throws NullReferenceException here.
            String statementName = null;

            //根据处理部门判断语句
            if (obj.DealDepartmentId == "db4c562b-2639-4fd7-987d-04c41c95e3df")
            {
                // For this department the export uses the unsuffixed "ExportSummaryData" statement
                // while the paged query uses "GetStationApplyDataGC"; renaming either statement in
                // the sqlMap means updating this mapping by hand.
                statementName = WrapStatementName("ExportSummaryData");
            }
            else if (obj.DealDepartmentId == "14920bde-70c6-42ad-8b9c-a58b85ab81f4")
            {
                statementName = WrapStatementName("ExportSummaryDataEB");
            }
            else
            {
                statementName = WrapStatementName("ExportSummaryDataAnother");
            }

            return ExecuteQueryForList<StationApplyStatisticsInfo>(statementName, obj);
        }
    }
}
