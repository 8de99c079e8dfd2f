namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// redirectTypeCode is a string code: "1" handled, "2" current node, "3" next node.
    /// </summary>
    public class ArbitrationDealRequest
    {
        /// <summary>
        /// 仲裁单业务ID
        /// </summary>
        public string businessId { get; set; }
        /// <summary>
        /// 工号
        /// </summary>
        public string loginName { get; set; }
        /// <summary>
        /// 处理类型1已处理2当前节点3下个节点
        /// </summary>
        public string redirectTypeCode { get; set; }
        /// <summary>
        /// 站点编码
        /// </summary>
        public string stationCode { get; set; }
        /// <summary>
        /// typeChild
        /// </summary>
        public string typeChild { get; set; }
        /// <summary>
        /// ID编码
        /// </summary>
        public string Id { get; set; }
    }
}
