/*
 * Reads complaint rate data in two shapes from one criterion type. FindPage returns a page through
 * ExecuteQueryForPageList, and ExportComplaintRateReport returns the full list for the report.
 * Both reject a null argument before building the statement id.
 */
using System;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    ///     投诉率数据操作类
    /// </summary>
    public class ComplaintRateDao : BaseSqlMapDao, IComplaintRateDao
    {
        /// <summary>
        ///     默认构造函数
        /// </summary>
        /// <param name="daoManager">daomanager</param>
        public ComplaintRateDao(IDaoManager daoManager)
        {
            // Binds the DAO manager and the ComplaintRate namespace for the two statements below.
            DaoManager = daoManager;
            sqlMapNamespace = "ComplaintRate";
        }

        /// <summary>
        ///     分页查询投诉率数据
        /// </summary>
        public PageData<ComplaintRateInfo> FindPage(PageCriterion<ComplaintRateCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return
                ExecuteQueryForPageList<ComplaintRateInfo, ComplaintRateCriterion>(
                    WrapStatementName("FindPage"), obj);
        }

        /// <summary>
        /// 投诉率导出报表
        /// </summary>
        public IList<ComplaintRateInfo> ExportComplaintRateReport(ComplaintRateCriterion obj)
        {

            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            var sqlMapName = WrapStatementName("ExportComplaintRateReport");
            // The export passes the bare criterion, not a page criterion, so no page limits are
            // applied from this side.
            return ExecuteQueryForList<ComplaintRateInfo>(sqlMapName, obj);  
        }
    }
}
