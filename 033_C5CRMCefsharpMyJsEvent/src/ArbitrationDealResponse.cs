namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// redirectParams is untyped, so its JSON shape depends on redirectTypeCode.
    /// </summary>
    public class ArbitrationDealResponse
    {
        /// <summary>
        /// 步骤参数
        /// </summary>
        public object redirectParams { get; set; }
        /// <summary>
        /// 处理类型1已处理2当前节点3下个节点
        /// </summary>
        public string redirectTypeCode { get; set; }
    }
    /// <summary>
    /// Identifies one arbitration handling record by its id, liability id and waybill.
    /// </summary>
    public class ArbitrationDealDto
    {
        /// <summary>
        /// 仲裁处理ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 仲裁责任ID
        /// </summary>
        public string liabilityId { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
    }
}
