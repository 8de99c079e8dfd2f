/*
 * Holds the sender and recipient addresses of one waybill, each with province, city and county
 * codes and names, plus an order channel code. All members are plain auto-properties with no
 * checks.
 */
namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// 根据运单号查询收发件人地址匹配\
    /// 一个运单号可能查询多个
    /// </summary>
    public class SegmentAdressInfo
    {
        public string OrderChannelCode { get; set; }
        public string RecipientAddress { get; set; }
        public string RecipientCityCode { get; set; }
        public string RecipientCityName { get; set; }
        public string RecipientCountyCode { get; set; }
        public string RecipientCountyName { get; set; }
        public string RecipientProvCode { get; set; }
        public string RecipientProvName { get; set; }
        public string SenderAddress { get; set; }
        public string SenderCityCode { get; set; }
        public string SenderCityName { get; set; }
        public string SenderCountyCode { get; set; }
        public string SenderCountyName { get; set; }
        public string SenderProvCode { get; set; }
        public string SenderProvName { get; set; }
        public string WaybillNo { get; set; }
    }
}
