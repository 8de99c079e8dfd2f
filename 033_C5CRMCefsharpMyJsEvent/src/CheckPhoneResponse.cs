namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// PhoneIsCorrect is non-nullable, so a missing value deserializes as 0, which means abnormal.
    /// </summary>
    public class CheckPhoneResponse
    {
        /// <summary>
        /// Id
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
        /// 客户备用电话
        /// </summary>
        public string CustomerOtherPhone { get; set; }

        /// <summary>
        /// 寄件人电话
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
        /// 收件人电话
        /// </summary>
        public string ReceiverUserPhone { get; set; }

        /// <summary>
        /// 建单人电话
        /// </summary>
        public string ReceivePhone { get; set; }

        /// <summary>
        /// 电话号码是否正确，0异常1正常
        /// </summary>
        public int PhoneIsCorrect { get; set; }
    }
}
