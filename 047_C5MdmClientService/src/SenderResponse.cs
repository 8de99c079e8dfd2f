namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// One sender address from an earlier waybill, used as address history.
    /// </summary>
    public class SenderResponse
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 发件人省份
        /// </summary>
        public string SenderProvName { get; set; }

        /// <summary>
        /// 发件人城市
        /// </summary>
        public string SenderCityName { get; set; }

        /// <summary>
        /// 发件人区县
        /// </summary>
        public string SenderCountyName { get; set; }

        /// <summary>
        /// 发件地址
        /// </summary>
        public string SenderAddress { get; set; }

    }
}
