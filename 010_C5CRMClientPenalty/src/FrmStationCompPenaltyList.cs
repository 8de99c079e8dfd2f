/*
 * Runs the inherited complaint query with a caller's criterion; the criterion must be set before
 * the complaint data is loaded.
 */
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 网点查看三个月内有责投诉明细
    /// </summary>
    public class FrmStationCompPenaltyList : FrmCompPenaltyList
    {
        /// <summary>
        /// 按条件(运单号列表)查询投诉
        /// </summary>
        public void StationComplaintLoadData(ComplaintProblemCriterion criterion)
        {
            SetQueryParams(criterion);
            LoadComplaintData();
        }
    }
}
