using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 审核状态
    /// </summary>

    public enum VerifyStates
    {

        /// <summary>
        /// 省区审核中
        /// </summary>
        [EnumDescription("省区审核中")]
        ProvincialAudit = 10,

        /// <summary>
        /// 管理区审核中
        /// </summary>
        [EnumDescription("管理区审核中")]
        ManagementAudit = 20,

        /// <summary>
        /// 总公司审核中
        /// </summary>
        [EnumDescription("总公司审核中")]
        CompanyAudit = 30,

        /// <summary>
        /// 审核通过
        /// </summary>
        [EnumDescription("审核通过")]
        Approved = 40,

        /// <summary>
        /// 审核不通过
        /// </summary>
        [EnumDescription("审核不通过")]
        Unapproved = 50,
        /// <summary>
        /// 未报备
        /// </summary>
        [EnumDescription("未报备")]
        UpReport = 60,
        AUDITING = 61,
        AUDITING_HASTASK = 62,
        NEW_ORDER = 63,
        NOT_ADOPT = 64,
        PASS_SUCCESS = 65,
        UNPASS_NOTTASK = 66
    }
}
