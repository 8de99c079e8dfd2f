namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 来电记录（受理的投诉/咨询单及其业务类型）
    /// </summary>
    public class IncomingCallsInfo
    {
        /// <summary>
        /// 受理单ID
        /// </summary>
        public string AcceptId { get; set; }

        /// <summary>
        /// 业务类型：1 投诉，0/2 咨询，3 催件
        /// </summary>
        public int TypeId { get; set; }

        public string WaybillNo { get; set; }

        public string CustomerTel { get; set; }
    }
}
