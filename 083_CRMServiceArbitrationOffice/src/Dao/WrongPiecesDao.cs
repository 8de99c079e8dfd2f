/*
 * Reads and inserts problem-report rows in the "WrongPieces" sqlMap namespace. The public method
 * names differ from the generic statement ids they run ("FindPage", "Find", "Insert"). Each method
 * rejects a null argument with ArgumentNullException before it calls the BaseSqlMapDao helper.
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
    /// 问题件Data Access Object (sqlMap).
    /// </summary>
    public class WrongPiecesDao : BaseSqlMapDao, IWrongPiecesDao
    {
        public WrongPiecesDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "WrongPieces";
        }
        /// <summary>
        /// 获取运单问题件信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ProblemReportInfo> GetStationWrongPiecesInfos(PageCriterion<ProblemApplyCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // Both queries map rows to ProblemReportInfo, and this one returns a single page sized
            // by the paging values in obj.
            return ExecuteQueryForPageList<ProblemReportInfo, ProblemApplyCriterion>(WrapStatementName("FindPage"), obj);
        }
        /// <summary>
        /// 获取运单问题件信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProblemReportInfo> FindProblemReportInfosByWaybill(ProblemApplyCriterion obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // This query is unpaged and returns every row the Find statement matches for the
            // criterion.
            return ExecuteQueryForList<ProblemReportInfo>(WrapStatementName("Find"), obj);
        }
        /// <summary>
        /// 插入运单问题件
        /// </summary>
        /// <param name="obj"></param>
        public void InsertProblemReportInfo(ProblemReportInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // The method returns nothing, so callers get no result back from the insert.
            ExecuteInsert(WrapStatementName("Insert"), obj);
        }
    }
}
