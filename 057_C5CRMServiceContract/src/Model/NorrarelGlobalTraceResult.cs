using System.Xml.Serialization;
using NORRAREL.Framework.Data;


namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Root element must be named exactly "Trackings" for XmlSerializer to accept the document; a
    /// different root name makes deserialization throw.
    /// </summary>
    [XmlRoot("Trackings")]
    public class Trackings
    {
        /// <summary>
        /// Tracking结果集合
        /// </summary>
        [XmlElement(ElementName = "Tracking")]
        public NorrarelGlobalTraceInfo[] NorrarelGlobalTraceInfo { get; set; }
    }
    /// <summary>
    /// 跨境查询rdp轨迹信息
    /// </summary>
    public class NorrarelGlobalTraceInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        [XmlElement(ElementName = "WaybillNo")]
        public string WaybillNo
        {
            get;
            set;
        }
        /// <summary>
        /// 客户单号，客户订单号，跨境订单号
        /// </summary>
        [XmlElement(ElementName = "ReferenceOrderNo")]
        public string ReferenceOrderNo
        {
            get;
            set;
        }
        /// <summary>
        /// 客户换单指令单号
        /// </summary>
        [XmlElement(ElementName = "ReferenceChangeNo")]
        public string ReferenceChangeNo
        {
            get;
            set;
        }
        /// <summary>
        /// 跨境运单事件码
        /// </summary>
        [XmlElement(ElementName = "EventCode")]
        public string EventCode
        {
            get;
            set;
        }
        /// <summary>
        /// 事 件 描述
        /// </summary>
        [XmlElement(ElementName = "EventDetail")]
        public string EventDetail
        {
            get;
            set;
        }
        /// <summary>
        /// 事 件 操作人。
        /// </summary>
        [XmlElement(ElementName = "EventOperater")]
        public string EventOperater
        {
            get;
            set;
        }
        /// <summary>
        /// 事 件 操作人编码
        /// 员工工号/物流商名称
        /// </summary>
        [XmlElement(ElementName = "EventOperaterCode")]
        public string EventOperaterCode
        {
            get;
            set;
        }
        /// <summary>
        /// 事件发生机构编码
        /// </summary>
        [XmlElement(ElementName = "EventLocationCode")]
        public string EventLocationCode
        {
            get;
            set;
        }
        /// <summary>
        /// 事 件 地 址
        /// </summary>
        [XmlElement(ElementName = "EventLocation")]
        public string EventLocation
        {
            get;
            set;
        }
        /// <summary>
        /// 事 件 发 生 时 间
        /// </summary>
        [XmlElement(ElementName = "EventTime")]
        public string EventTime
        {
            // Kept as a raw string, so no date format is enforced here; parsing and sorting by
            // time are left to the caller.
            get;
            set;
        }
        /// <summary>
        /// 服务码
        /// </summary>
        [XmlElement(ElementName = "ServiceCode")]
        public string ServiceCode
        {
            get;
            set;
        }
        /// <summary>
        /// 原始轨迹
        /// </summary>
        [XmlElement(ElementName = "OrigialTracking")]
        public string OrigialTracking
        {
            // Element name "OrigialTracking" must keep this exact spelling to match the incoming
            // XML, otherwise the value silently stays null.
            get;
            set;
        }
        /// <summary>
        /// 0, ”是否可对外展现,0表示不可，1表示可以”
        /// </summary>
        [XmlElement(ElementName = "VisibleSign")]
        public string VisibleSign
        {
            get;
            set;
        }
    }
}
