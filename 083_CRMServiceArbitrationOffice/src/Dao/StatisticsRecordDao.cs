/*
 * Serves the statistics-record report from the "StatisticsRecord" statement namespace.
 * StatisticsRecordFindPage returns one page as PageData for display. ExportStatisticsRecord runs a
 * separate export statement over the bare criterion and returns all matching rows. Neither method
 * checks its argument for null.
 */
using System.Collections.Generic;

using IBatisNet.Common.Utilities;
using IBatisNet.DataAccess;

using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class StatisticsRecordDao : BaseSqlMapDao, IStatisticsRecordDao
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="daoManager"></param>
        public StatisticsRecordDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "StatisticsRecord";
        }

        /// <summary>
        /// 分页数据统计
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<StatisticsRecordInfo> StatisticsRecordFindPage(PageCriterion<StatisticsRecordCriterion> criterion)
        {
            var statement = this.WrapStatementName("FindPage");
            // The paging wrapper carries the page settings plus the StatisticsRecordCriterion, and
            // the base class returns the rows with their paging data.
            return base.ExecuteQueryForPageList<StatisticsRecordInfo, StatisticsRecordCriterion>(statement, criterion);
        }
        /// <summary>
        ///  导出统计
        /// </summary>
        /// <param name="obj"></param> 
        /// <returns></returns>
        public IList<StatisticsRecordInfo> ExportStatisticsRecord(StatisticsRecordCriterion obj)
        {
            var statement = this.WrapStatementName("ExportStatisticsRecord");
            // Without the paging wrapper, this method puts no cap on the list size; the statement
            // alone decides which rows come back.
            return base.ExecuteQueryForList<StatisticsRecordInfo>(statement, obj);
        }
    }
}
