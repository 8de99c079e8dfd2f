namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// Phone numbers returned for one record; each number is filled only if its matching flag in
    /// the request asked for it.
    /// </summary>
    public class CheckPhoneResponse
    {
        /// <summary>
        /// 主键投诉id或理赔Id或认证ID或赔偿换卡ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerTel { get; set; }
        /// <summary>
        /// 客户其他电话
        /// </summary>
        public string CustomerOtherPhone { get; set; }
        /// <summary>
        /// 寄件人座机
        /// </summary>
        public string SendUserPhone { get; set; }
        /// <summary>
        /// 寄件人手机
        /// </summary>
        public string SendUserMobile { get; set; }
        /// <summary>
        /// 收件人手机
        /// </summary>
        public string ReceiverUserMobile { get; set; }
        /// <summary>
        /// 收件人座机
        /// </summary>
        public string ReceiverUserPhone { get; set; }
    }
}
