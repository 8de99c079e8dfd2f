namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 查询客服电话响应数据
    /// </summary>
    public class CheckPhoneResponse
    {
        /// <summary>
        /// 工单id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 客户座机电话
        /// </summary>
        public string CustomerTel { get; set; }

        /// <summary>
        /// 客户其它手机
        /// </summary>
        public string CustomerOtherPhone { get; set; }

        /// <summary>
        /// 寄件人座机电话
        /// </summary>
        public string SendUserPhone { get; set; }

        /// <summary>
        /// 寄件人手机号
        /// </summary>
        public string SendUserMobile { get; set; }

        /// <summary>
        /// 收件人手机号
        /// </summary>
        public string ReceiverUserMobile { get; set; }

        /// <summary>
        /// 收件人座机电话
        /// </summary>
        public string ReceiverUserPhone { get; set; }
    }
}
