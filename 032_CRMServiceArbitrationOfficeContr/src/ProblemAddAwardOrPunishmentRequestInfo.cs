/*
 * Pairs one problem application with one reward or penalty object in a single request. Both
 * references start as null, and nothing here checks that they are set.
 */
using System.ServiceModel;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件处理添加奖惩结构体
    /// </summary>
    public class ProblemAddAwardOrPunishmentRequestInfo
    {
        /// <summary>
        /// 问题件
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo
        {
            get; set;
        }
        /// <summary>
        /// 奖惩对象
        /// </summary>
        public LiabilitysInfo LiabilitysInfo
        {
            get; set;
        }
    }
}
