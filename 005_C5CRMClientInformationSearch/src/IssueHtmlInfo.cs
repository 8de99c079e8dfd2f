namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 页面通知传回的问题件信息（JSON）
    /// </summary>
    public class IssueHtmlInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
    }
}
