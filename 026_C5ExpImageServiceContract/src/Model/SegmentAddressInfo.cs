using C5.ExpImage.Service.Contract.Model;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// Address data for one waybill, with province, city and county each carried as a code plus a
    /// name for both recipient and sender. Keep each code and name pair in step, since nothing here
    /// ties them together.
    /// </summary>
    public class SegmentAddressInfo
    {
        /// <summary>
        /// 订单渠道和类型
        /// </summary>
        public string OrderChannelCode { get; set; }
        /// <summary>
        /// 收件人详细地址
        /// </summary>
        public string RecipientAddress { get; set; }
        /// <summary>
        /// 收件人城市ID
        /// </summary>
        public string RecipientCityCode { get; set; }
        /// <summary>
        /// 收件人城市名称
        /// </summary>
        public string RecipientCityName { get; set; }
        /// <summary>
        /// 收件人区县ID
        /// </summary>
        public string RecipientCountyCode { get; set; }
        /// <summary>
        /// 收件人区县名称
        /// </summary>
        public string RecipientCountyName { get; set; }


        /// <summary>
        /// 收件人省份ID
        /// </summary>
        public string RecipientProvCode { get; set; }
        /// <summary>
        /// 收件人省份名称
        /// </summary>
        public string RecipientProvName { get; set; }
        /// <summary>
        /// 寄件人详细地址
        /// </summary>
        public string SenderAddress { get; set; }
        /// <summary>
        /// 寄件人城市ID
        /// </summary>
        public string SenderCityCode { get; set; }
        /// <summary>
        /// 寄件人城市名称
        /// </summary>
        public string SenderCityName { get; set; }
        /// <summary>
        /// 寄件人区县ID
        /// </summary>
        public string SenderCountyCode { get; set; }
        /// <summary>
        /// 寄件人区县名称
        /// </summary>
        public string SenderCountyName { get; set; }

        /// <summary>
        /// 寄件人省份ID
        /// </summary>
        public string SenderProvCode { get; set; }
        /// <summary>
        /// 寄件人的省份名字
        /// </summary>
        public string SenderProvName { get; set; }
        /// <summary>
        /// 运单编号
        /// </summary>
        public string WaybillNo { get; set; }
    }
}
