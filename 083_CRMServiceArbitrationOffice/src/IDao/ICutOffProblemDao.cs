/*
 * Contract for interruption-problem work-order records. It inserts and updates whole objects,
 * looks records up by work-order id, and queries them either as a full list or paged, using the
 * same CutOffProblemCriterion.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 中断问题工单申请表：工单号不为空
    /// </summary>
    public interface ICutOffProblemDao
    {
        System.Collections.Generic.IList<CutOffProblemInfo> GetByWorkOrderId(string id);
        void Insert(CutOffProblemInfo obj);
        System.Collections.Generic.IList<CutOffProblemInfo> FindCutOffInfo(CutOffProblemCriterion criterion);
        PageData<CutOffProblemInfo> CutOffProblemFind(PageCriterion<CutOffProblemCriterion> criterion);
        void Update(CutOffProblemInfo obj);
    }
}
