/*
 * Follow-up results for resolved complaints, numbered from 1, with display text attached to each
 * value through EnumDescription.
 */
using C5.CRM.Common;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 已解决回访状态
    /// </summary>
    public enum ReturnResolvedStatus
    {
        [EnumDescription("满意")]
        SATISFIED = 1,
        [EnumDescription("不满意")]
        NOT_SATISFIED = 2,
        [EnumDescription("未在时限内回访(满意)")]
        NOT_RESPONSE_LIMIT_SATISFIED = 3,
        [EnumDescription("未在时限内回访(不满意)")]
        NOT_RESPONSE_LIMIT_NOT_SATISFIED = 4
    }
}
