/*
 * Lists the states of a repair request and tags each with display text through EnumDescription.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// Values are implicit, from Reporting at 0 to Hasten at 5; the service's ApplyEnd,
    /// CancelApplyEnd and Hasten operations use the same step names.
    /// </summary>
    public enum ProcessStatus
    {
        /// <summary>
        /// 上报中
        /// </summary>
        [EnumDescription("上报中")]Reporting,
        /// <summary>
        /// 处理中
        /// </summary>
        [EnumDescription("处理中")]Processing,
        /// <summary>
        /// 申请完结
        /// </summary>
        [EnumDescription("申请完结")]ApplyEnd,
        /// <summary>
        /// 取消申请完结
        /// </summary>
        [EnumDescription("取消申请完结")]CancelApplyEnd,
        /// <summary>
        /// 已完结
        /// </summary>
        [EnumDescription("已完结")]End,
        /// <summary>
        /// 催办
        /// </summary>
        [EnumDescription("催办")]Hasten
    }
}
