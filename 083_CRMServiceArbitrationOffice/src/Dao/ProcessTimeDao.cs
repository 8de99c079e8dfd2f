/*
 * Serves the problem-item processing-time report from the "ProcessTime" statement namespace.
 * ProcessTimeFindPage returns one page for display. ExportProcessTimeReport runs a separate
 * statement over the bare criterion and returns a list for export. Neither method checks its
 * argument for null.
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
    public class ProcessTimeDao : BaseSqlMapDao, IProcessTimeDao
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="daoManager"></param>
        public ProcessTimeDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "ProcessTime";
        }

        /// <summary>
        ///  问件时效报表统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ProcessTimeInfo> ProcessTimeFindPage(PageCriterion<ProcessTimeCriterion> obj)
        {
            var statement = this.WrapStatementName("FindPage");
            // The PageCriterion wrapper carries the ProcessTimeCriterion together with the page
            // settings. The base class returns the rows and paging data as PageData.
            return base.ExecuteQueryForPageList<ProcessTimeInfo, ProcessTimeCriterion>(statement, obj);
        }

        /// <summary>
        /// 统计问件时效导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProcessTimeInfo> ExportProcessTimeReport(ProcessTimeCriterion obj)
        {
            // Takes the inner criterion only, with no paging wrapper, so this method does not
            // limit the export list to one page.
            var statement = this.WrapStatementName("ExportProcessTimeReport");
            return base.ExecuteQueryForList<ProcessTimeInfo>(statement, obj);
        }
    }
}
