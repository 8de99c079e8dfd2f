using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 保价工单状态
    /// </summary>
    public enum InsuredState
    {
        /// <summary>
        /// 等待复审
        /// </summary>
        [EnumDescription("等待复审")]
        WaitForReview = 7,

        /// <summary>
        /// 等待初审
        /// </summary>
        [EnumDescription("等待初审")]
        WaitForTrial = 8,

        /// <summary>
        /// 等待分公司审核
        /// </summary>
        [EnumDescription("等待分公司审核")]
        WaitForCompany = 9,

        /// <summary>
        /// 审核不通过
        /// </summary>
        [EnumDescription("审核未通过")]
        AuditNotPass = 10,

        /// <summary>
        /// 上报中
        /// </summary>
        [EnumDescription("上报中")]
        Reporting = 11,

        /// <summary>
        /// 处理中
        /// </summary>
        [EnumDescription("处理中")]
        Processing = 12,

        /// <summary>
        /// 驳回
        /// </summary>
        [EnumDescription("驳回")]
        Reject = 13,

        /// <summary>
        /// 已完结
        /// </summary>
        [EnumDescription("已完结")]
        Complete = 14,
        /// <summary>
        /// 撤销
        /// </summary>
        [EnumDescription("撤销")]
        Revoke = 16
    }
}
