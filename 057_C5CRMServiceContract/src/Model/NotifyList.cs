/*
 * Holds one notification record. Every field is a string, including createTime and unRead, so no
 * date or flag parsing happens here.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 消息提醒实体类
    /// </summary>
    public class NotifyList
    {
        public string createTime { get; set; }
        public string id { get; set; }
        public string message { get; set; }
        public string type { get; set; }
        public string unRead { get; set; }
        public string waybillNo { get; set; }
    }
}
