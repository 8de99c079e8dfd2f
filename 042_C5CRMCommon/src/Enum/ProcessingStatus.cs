using System;

using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 状态枚举
    /// </summary>
    public enum ProcessingStatus
    {
        /// <summary>
        /// 未填报
        /// </summary>
        [EnumDescription("未填报")]
        NotReported = 0,

        /// <summary>
        /// 审核通过
        /// </summary>
        [EnumDescription("审核通过")]
        ThroughTheAudit = 1,
        /// <summary>
        /// 待省审核
        /// </summary>
        [EnumDescription("待省区审核")]
        TheProvincialAudit = 2,
        /// <summary>
        /// 待管理区审核
        /// </summary>
        [EnumDescription("待管理区审核")]
        TheManagementAudit = 3,

        /// <summary>
        /// 待总公司审核
        /// </summary>
        [EnumDescription("待总公司审核")]
        TheCompanyAudit = 4,
        /// <summary>
        /// 驳回
        /// </summary>
        [EnumDescription("驳回")]
        Reject = 5,
        NotProcessingResults = 6,
        Pendingprocessing = 7
    }
   
     
}
