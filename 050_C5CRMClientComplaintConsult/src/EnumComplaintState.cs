using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 淘宝投诉处理用到的投诉状态（与 StateId 比较）；其他状态见 C5.CRM.Common.ComplaintProcessStatus
    /// </summary>
    public enum EnumComplaintState
    {
        /// <summary>
        /// 已提交客服中心
        /// </summary>
        [EnumDescription("已提交客服中心")]
        已提交客服中心 = 110,

        /// <summary>
        /// 理赔审批中
        /// </summary>
        [EnumDescription("理赔审批中")]
        理赔审批中 = 130
    }
}
