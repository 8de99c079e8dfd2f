using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 转单原因
    /// </summary>
    public enum TurnSingleReason
    {
        /// <summary>
        /// 组织内转单
        /// </summary>
        [EnumDescription("组织内部转单")]
        OrgInternal=0,
     
           /// <summary>
        /// 主动申请协助
        /// </summary>
        [EnumDescription("主动申请协助")]
        ActiveAssist=1,
        
           /// <summary>
        /// 被动介入抢单 只是转单 并不流转流程
        /// </summary>
        [EnumDescription("被动介入抢单")]
        PassiveIntervention=2,
          /// <summary>
        /// 超时介入人工转单
        /// </summary>
        [EnumDescription("超时介入人工转单")]
        OverTimeAssistWorkOrder=3,

    }
}
