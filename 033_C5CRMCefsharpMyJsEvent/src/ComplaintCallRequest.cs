using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 投诉外呼记录
    /// </summary>
    public class ComplaintCallRequest
    {
        /// <summary>
        /// 登记站点编码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 登记站点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 客户电话列表
        /// </summary>
        public IList<string> CustomerTelList { get; set; }
        /// <summary>
        /// 外呼坐席
        /// </summary>
        public string JustCallAddress { get; set; }
        /// <summary>
        /// 本次投诉处理有效时长(生成当前时间离明天有效小时的时间)
        /// </summary>
        public string ComplaintDutyTime { get; set;}
        /// <summary>
        /// 投诉单ID
        /// </summary>
        public string ComplaintId { get; set; }
       
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 呼叫数据
        /// </summary>
        public string JustCallData { get; set; }
        /// <summary>
        /// 呼叫结果
        /// </summary>
        public string JustCallMessage { get; set; }

        /// <summary>
        /// The single number called, alongside CustomerTelList, which carries all candidate
        /// numbers.
        /// </summary>
        public string CustomerTel { get; set; }
        /// <summary>
        /// 呼叫类型(投诉时是当前用户--1，催办时是寄件方--2，采集未揽件的运单类型 3，现场勘查外呼邀约 4  进港外呼类型 5，)
        /// </summary>
        public int? CallType { get; set; }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public string ComplaintTime { get; set; }
        /// <summary>
        /// 催办单ID
        /// </summary>
        public string UrgeId { get; set; }
    }
}
