using NORRAREL.Framework.Utility;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// Print and match state of a segment record, starting at 1 with no zero value.
    /// </summary>
    public enum SegmentStatus
    { 
        /// <summary>
        /// 未打印
        /// </summary>
        [EnumDescription("未打印")]
        NoPrint = 1,
        /// <summary>
        /// 已打印
        /// </summary>
        [EnumDescription("已打印")]
        Printed = 2 ,
        /// <summary>
        /// 未匹配
        /// </summary>
        [EnumDescription("未匹配")]
        NoMatching=3
    }
}
