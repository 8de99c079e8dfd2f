namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// One recipient address from an earlier waybill, used as address history.
    /// </summary>
    public class RecipientResponse
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 收件人省份
        /// </summary>
        public string RecipientProvName { get; set; }

        /// <summary>
        /// 收件人城市
        /// </summary>
        public string RecipientCityName { get; set; }

        /// <summary>
        /// 收件人区县
        /// </summary>
        public string RecipientCountyName { get; set; }

        /// <summary>
        /// 收件地址
        /// </summary>
        public string RecipientAddress { get; set; }

    }
}
