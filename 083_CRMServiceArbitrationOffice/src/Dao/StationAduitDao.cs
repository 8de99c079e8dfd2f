/*
 * Provides station audit data from the "StationAduit" statement namespace: a paged query for
 * display and a full-list export for the complaint-rate report. Both methods throw
 * ArgumentNullException on a null argument before wrapping the statement name and calling the base
 * class.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using CRM.Service.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;


namespace CRM.Service.ArbitrationOffice.Dao
{
    public class StationAduitDao : BaseSqlMapDao,IStationAduitDao
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="daoManager"></param>
        public StationAduitDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "StationAduit";
        }
        /// <summary>
        /// 分页获取数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<StationAduitInfo> FindPage(PageCriterion<StationAduitCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statement = this.WrapStatementName("FindPage");
            // Returns the rows plus paging data as PageData; the page settings travel in the
            // PageCriterion wrapper alongside the StationAduitCriterion.
            return base.ExecuteQueryForPageList<StationAduitInfo, StationAduitCriterion>(statement, obj);
        }
        /// <summary>
        /// 投诉率统计报表导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<StationAduitInfo> ExportComplaintRateReport(StationAduitCriterion obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statement = this.WrapStatementName("ExportComplaintRateReport");
            // Uses the bare criterion without paging, so the export returns every row the
            // statement matches rather than a single page.
            return base.ExecuteQueryForList<StationAduitInfo>(statement, obj);
        }
    }
}
