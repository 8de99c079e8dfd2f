using C5.CRM.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// TTS消息状态（TTSMessageInfo.StateId 按 ComplaintProcessStatus 取值）
    /// </summary>
    public enum TTSState
    {
        已驳回 = ComplaintProcessStatus.已驳回
    }

    /// <summary>
    /// 客户端常量
    /// </summary>
    public static class ClientConstDefine
    {
        /// <summary>
        /// 代理类投诉小问题的编码
        /// </summary>
        public const string COMPLAINTPROBLEM_CODE_AGENT = "AGENT";
    }
}
