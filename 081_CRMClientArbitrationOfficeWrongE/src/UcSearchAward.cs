/*
 * Reuses the liability search but also restricts the criterion to reward records by setting
 * IsReward.
 */
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    /// <summary>
    /// 奖励查询：只查奖励的责任记录
    /// </summary>
    public class UcSearchAward : UcSearchLiability
    {
        protected override NMLiabilitysCriterion GetCriterion()
        {
            NMLiabilitysCriterion criterion = base.GetCriterion();
            criterion.IsReward = true;
            return criterion;
        }
    }
}
