/*
 * Satisfaction from a complaint follow-up visit; NONE is 0, so it is the enum's default value.
 */
using C5.CRM.Common;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 回访满意度
    /// </summary>
    public enum ComplaintReturnMydType
    {
        [EnumDescription("无")]
        NONE = 0,
        [EnumDescription("满意")]
        SATISFIED = 1,
        [EnumDescription("不满意")]
        NOT_SATISFIED = 2
    }
}
