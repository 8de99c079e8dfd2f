/*
 * Kinds of entry in a request's reply record.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// 处理答复类型
    /// </summary>
    public enum ReplyType
    {
        /// <summary>
        /// Numbering starts at 1, so ApplyEnd is 2 and Hasten is 5, and no member is 0; 回复 at 6
        /// repeats Reply's description.
        /// </summary>
        [EnumDescription("回复")]Reply = 1,
        [EnumDescription("申请完结")]ApplyEnd,
        [EnumDescription("取消完结")]CancelApplyEnd,
        [EnumDescription("已完结")]End,
        [EnumDescription("催办")]Hasten,
        [EnumDescription("回复")]
        回复 = 6,
        [EnumDescription("客户录入")]
        客户录入 = 7,
        [EnumDescription("客服填写")]
        客服填写 = 8,
        [EnumDescription("评价")]
        评价 = 9
    }
}
