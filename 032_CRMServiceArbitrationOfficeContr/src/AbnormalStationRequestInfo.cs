namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// Date is a plain string, so the yyyy-MM-dd format is not enforced by this type; pageNo and
    /// limit arrive as 0 when omitted.
    /// </summary>
    public class AbnormalStationRequestInfo
    {
        /// <summary>
        /// 异常关键站点编码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 查询日期--格式（yyyy-MM-dd）
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int pageNo { get; set; }
        /// <summary>
        /// 页大小
        /// </summary>
        public int limit { get; set; }

    }
}
