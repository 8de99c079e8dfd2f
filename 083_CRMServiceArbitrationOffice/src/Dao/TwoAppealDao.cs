/*
 * Runs the second-appeal statements in the TwoAppeal map: paged and full searches, handler
 * assignment, a batch push-flag update, pending counts and handling details. The paged methods
 * feed lists, and their unpaged twins return every matching row. UpdateProcess is called once per
 * appeal inside the service's dispatch transaction.
 */
using System.Collections;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// 二次申诉（异议申诉）数据访问，语句在 TwoAppeal 命名空间
    /// </summary>
    public class TwoAppealDao : BaseSqlMapDao, ITwoAppealDao
    {
        public TwoAppealDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "TwoAppeal";
        }

        public PageData<TwoAppealSingleInfo> FindPage(PageCriterion<TwoAppealSingleCriterion> criterion)
        {
            return ExecuteQueryForPageList<TwoAppealSingleInfo, TwoAppealSingleCriterion>(WrapStatementName("FindPage"), criterion);
        }

        public IList<TwoAppealSingleInfo> Find(TwoAppealSingleCriterion obj)
        {
            return ExecuteQueryForList<TwoAppealSingleInfo>(WrapStatementName("Find"), obj);
        }

        public void UpdateProcess(AutomaticTwoAppealInfo obj)
        {
            // The affected-row count is discarded, so callers cannot tell whether an appeal
            // matched.
            ExecuteUpdate(WrapStatementName("UpdateProcess"), obj);
        }

        public int UpdateReferBatch(TwoAppealSingleCriterion obj)
        {
            // Returns ExecuteUpdate's affected-row count.
            return ExecuteUpdate(WrapStatementName("UpdateReferBatch"), obj);
        }

        public IList<IDictionary> FindHandleInfo(TwoAppealHandleCriterion obj)
        {
            // Rows come back as dictionaries, so the statement's column names become keys and
            // callers must read the values by name.
            return ExecuteQueryForList<IDictionary>(WrapStatementName("FindHandleInfo"), obj);
        }

        public PageData<TwoAppealHandleDetails> FindHandleDetailsPage(PageCriterion<TwoAppealHandleDetailsCriterion> criterion)
        {
            return ExecuteQueryForPageList<TwoAppealHandleDetails, TwoAppealHandleDetailsCriterion>(WrapStatementName("FindHandleDetailsPage"), criterion);
        }

        public IList<TwoAppealHandleDetails> FindHandleDetails(TwoAppealHandleDetailsCriterion obj)
        {
            return ExecuteQueryForList<TwoAppealHandleDetails>(WrapStatementName("FindHandleDetails"), obj);
        }
    }
}
