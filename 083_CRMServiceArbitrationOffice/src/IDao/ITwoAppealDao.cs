/*
 * Declares second-appeal data access: paged and full searches, handler assignment, a batch
 * push-flag update, pending counts and handling details. Each paged query is paired with an
 * unpaged one.
 */
using System.Collections;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 二次申诉（异议申诉）数据接口
    /// </summary>
    public interface ITwoAppealDao
    {
        /// <summary>
        /// Paged form of Find; both take the same criterion type.
        /// </summary>
        PageData<TwoAppealSingleInfo> FindPage(PageCriterion<TwoAppealSingleCriterion> criterion);

        IList<TwoAppealSingleInfo> Find(TwoAppealSingleCriterion obj);

        /// <summary>
        /// 分派二次申诉给处理人
        /// </summary>
        void UpdateProcess(AutomaticTwoAppealInfo obj);

        /// <summary>
        /// 批量修改推送否，返回修改的条数
        /// </summary>
        int UpdateReferBatch(TwoAppealSingleCriterion obj);

        /// <summary>
        /// 待办理的异议申诉数量（每行一个字段名到值的字典）
        /// </summary>
        IList<IDictionary> FindHandleInfo(TwoAppealHandleCriterion obj);

        PageData<TwoAppealHandleDetails> FindHandleDetailsPage(PageCriterion<TwoAppealHandleDetailsCriterion> criterion);

        /// <summary>
        /// Unpaged twin of FindHandleDetailsPage, returning every matching row.
        /// </summary>
        IList<TwoAppealHandleDetails> FindHandleDetails(TwoAppealHandleDetailsCriterion obj);
    }
}
