namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 回复提示文档的响应参数。
    /// </summary>
    public class ReplyTipsResponse
    {
        /// <summary>
        /// 大类key值(数据字典Key值)
        /// </summary>
        public string bigProblemKey { set; get; }
        /// <summary>
        /// 大类别key值对应的回复文案
        /// </summary>
        public string replyTips { set; get; }
    }
}
