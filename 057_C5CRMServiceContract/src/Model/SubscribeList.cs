/*
 * Holds one waybill subscription entry for a user. It pairs the latest waybill message and time
 * with the latest problem message and time. All fields, including the times and the status, are
 * strings.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 运单订阅列表实体类
    /// </summary>
    public class SubscribeList
    {
        public string problemId { get; set;}
        public string problemLatestMsg { get; set; }
        public string problemLatestTime { get; set; }
        public string remark { get; set; }
        public string subscribeTime { get; set; }
        public string userCode { get; set; }
        public string waybillLatestMsg { get; set; }
        public string waybillLatestTime { get; set; }
        public string waybillNo { get; set; }
        public string subscribeStatus { get; set; }
        public string subscribeRemark { get; set; }
    }
}
