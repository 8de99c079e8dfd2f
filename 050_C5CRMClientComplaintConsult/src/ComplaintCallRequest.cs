using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// Request data for an outbound complaint call. The times here are strings, not dates, so their
    /// format is set by whoever fills them in.
    /// </summary>
    public class ComplaintCallRequest
    {
        /// <summary>
        /// 网点代码
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 客户手机号码列表
        /// </summary>
        public IList<string> CustomerTelList { get; set; }

        /// <summary>
        /// 收取地址
        /// </summary>
        public string JustCallAddress { get; set; }
        /// <summary>
        /// 催件时间
        /// </summary>
        public string ComplaintDutyTime { get; set; }
        /// <summary>
        /// 投诉ID
        /// </summary>
        public string ComplaintId { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 收取数据
        /// </summary>
        public string JustCallData { get; set; }
        /// <summary>
        /// 收取留言信息
        /// </summary>
        public string JustCallMessage { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerTel { get; set; }
        /// <summary>
        /// 电话类型
        /// </summary>
        public int? CallType { get; set; }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public string ComplaintTime { get; set; }

        /// <summary>
        /// 催件编号
        /// </summary>
        public string UrgeId { get; set; }
    }
}
