/*
 * Carries a handling record key as a string plus one reward or penalty object. Neither value is
 * validated, and both default to null.
 */
using System.ServiceModel;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 删除问题件处理添加奖惩（撤销申请时使用）结构体
    /// </summary>
    public class ProblemDeleteRewardPunishRequsetInfo
    {
        /// <summary>
        /// 问题件处理主键
        /// </summary>
        public string Id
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
