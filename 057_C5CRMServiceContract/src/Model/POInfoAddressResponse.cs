namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// holmes接口返回对应地址
    /// </summary>
    public class POInfoAddressResponse
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 物流订单
        /// </summary>
        public string OrderLogisticsCode { get; set; }
        /// <summary>
        /// 开单时间
        /// </summary>
        public string OrderCreateTime { get; set; } 
        /// <summary>
        /// 始发地省
        /// </summary>
        public string SenderProvCode { get; set; }
        /// <summary>
        /// 始发地省名称
        /// </summary>
        public string SenderProvName { get; set; }
        /// <summary>
        /// 始发地市
        /// </summary>
        public string SenderCityCode { get; set; }
        /// <summary>
        /// 始发地市名称
        /// </summary>
        public string SenderCityName { get; set; }
        /// <summary>
        /// 始发地县
        /// </summary>
        public string SenderCountyCode { get; set; }
        /// <summary>
        /// 始发地县名称
        /// </summary>
        public string SenderCountyName { get; set; }
        /// <summary>
        /// 始发地详细地址
        /// </summary>
        public string SenderAddress { get; set; }
        /// <summary>
        /// 到达地省
        /// </summary>
        public string RecipientProvCode { get; set; }
        /// <summary>
        /// 到达地省名称
        /// </summary>
        public string RecipientProvName { get; set; }
        /// <summary>
        /// 到达地市
        /// </summary>
        public string RecipientCityCode { get; set; }
        /// <summary>
        /// 到达地市名称
        /// </summary>
        public string RecipientCityName { get; set; }
        /// <summary>
        /// 到达地县
        /// </summary>
        public string RecipientCountyCode { get; set; }
        /// <summary>
        /// 到达地县名称
        /// </summary>
        public string RecipientCountyName { get; set; }
        /// <summary>
        /// 到达地详细地址
        /// </summary>
        public string RecipientAddress { get; set; }
        /// <summary>
        /// 收件人手机号
        /// </summary>
        public string RecipientPhone { get; set; }
        /// <summary>
        /// 到达地联系人姓名
        /// </summary>
        public string RecipientName { get; set; }
        /// <summary>
        /// 寄件人手机号
        /// </summary>
        public string SenderPhone { get; set; }
        /// <summary>
        /// 寄件人姓名
        /// </summary>
        public string SenderName { get; set; }
    }
}
