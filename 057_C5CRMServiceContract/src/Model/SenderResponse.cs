/*
 * Defines two matching address results, one for the sender and one for the recipient, each keyed
 * by WaybillNo with province, city, county and address text.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 发件人地址
    /// </summary>
    public class SenderResponse
    {
        public string WaybillNo { get; set; }
        public string SenderProvName { get; set; }
        public string SenderCityName { get; set; }
        public string SenderCountyName { get; set; }
        public string SenderAddress { get; set; }
    }

    /// <summary>
    /// 收件人地址
    /// </summary>
    public class RecipientResponse
    {
        /// <summary>
        /// Mirrors SenderResponse field for field, so both ends of a waybill are read the same way.
        /// </summary>
        public string WaybillNo { get; set; }
        public string RecipientProvName { get; set; }
        public string RecipientCityName { get; set; }
        public string RecipientCountyName { get; set; }
        public string RecipientAddress { get; set; }
    }
}
