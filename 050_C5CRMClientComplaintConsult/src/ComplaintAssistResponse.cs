namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉子单返回结果
    /// </summary>
    public class ComplaintAssistResponse
    {
        /// <summary>
        /// 子单数量
        /// </summary>
        public int AssistCount { get; set; }
    }
}
