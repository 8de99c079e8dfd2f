/*
 * Holds the waybill detail reply. It uses the same set of fields for the recipient and the sender:
 * name, phone, and province, city and county each as a name plus a code, followed by the street
 * address. All values are camelCase strings, and two order codes close the record.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 运单详情查询接口响应数据
    /// </summary>
    public class WaybillDetailSearchResponse
    {
        public string waybillNo { get; set; }
        public string recipientName { get; set; }
        public string recipientPhone { get; set; }
        public string recipientProvName { get; set; }
        public string recipientProvCode { get; set; }
        public string recipientCityName { get; set; }
        public string recipientCityCode { get; set; }
        public string recipientCountyName { get; set; }
        public string recipientCountyCode { get; set; }
        public string recipientAddress { get; set; }
        public string senderName { get; set; }
        public string senderPhone { get; set; }
        public string senderProvName { get; set; }
        public string senderProvCode { get; set; }
        public string senderCityName { get; set; }
        public string senderCityCode { get; set; }
        public string senderCountyName { get; set; }
        public string senderCountyCode { get; set; }
        public string senderAddress { get; set; }
        /// <summary>
        /// The order logistics and channel codes are raw strings; no lookup to a name happens here.
        /// </summary>
        public string orderLogisticsCode { get; set; }
        public string orderChannelCode { get; set; }
    }
}
