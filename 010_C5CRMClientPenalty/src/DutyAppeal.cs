/*
 * Describes one appeal against an assigned duty. It links a complaint (complaintId) and a duty
 * (dutyId) to the appealing station and user, the processing station and user with their reply,
 * create and update audit fields, and a list of attachment strings. AppealList groups such appeals
 * in a dictionary keyed by string. Every scalar field, money and times included, is a string, so
 * callers parse values themselves.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 责任申诉
    /// </summary>
    public class DutyAppeal
    {
        /// <summary>
        /// The amount is stored as a string, so callers must parse it before doing any arithmetic.
        /// </summary>
        public string adjustmentMoney { get; set; }

        /// <summary>
        /// 申诉内容
        /// </summary>
        public string appealContent { get; set; }

        /// <summary>
        /// 申诉编码
        /// </summary>
        public string appealStationCode { get; set; }

        /// <summary>
        /// 申诉网点
        /// </summary>
        public string appealStationName { get; set; }

        /// <summary>
        /// 申诉网点类型
        /// </summary>
        public string appealStationType { get; set; }

        /// <summary>
        /// 申诉时间
        /// </summary>
        public string appealTime { get; set; }

        /// <summary>
        /// 申诉人编码
        /// </summary>
        public string appealUserCode { get; set; }

        /// <summary>
        /// 申诉人名
        /// </summary>
        public string appealUserName { get; set; }

        /// <summary>
        /// 投诉ID
        /// </summary>
        public string complaintId { get; set; }

        /// <summary>
        /// The create audit fields are plain strings, and nothing here orders or parses createTime.
        /// </summary>
        public string createStationCode { get; set; }
        public string createStationName { get; set; }
        public string createTime { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        public string deleteTag { get; set; }

        /// <summary>
        /// 责任ID
        /// </summary>
        public string dutyId { get; set; }

        /// <summary>
        /// This is the appeal's own identifier, separate from complaintId and dutyId.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 处理内容
        /// </summary>
        public string processContent { get; set; }

        /// <summary>
        /// 处理网点编码
        /// </summary>
        public string processStationCode { get; set; }

        /// <summary>
        /// 处理网点名称
        /// </summary>
        public string processStationName { get; set; }

        public string processTime { get; set; }

        /// <summary>
        /// 处理人编码
        /// </summary>
        public string processUserCode { get; set; }

        /// <summary>
        /// 处理人名称
        /// </summary>
        public string processUserName { get; set; }

        public string remark { get; set; }
        public string updateStationCode { get; set; }
        public string updateStationName { get; set; }
        public string updateTime { get; set; }
        public string updateUserCode { get; set; }
        public string updateUserName { get; set; }

        /// <summary>
        /// 图片URL
        /// </summary>
        public IList<string> attachmentList { get; set; }
    }

    /// <summary>
    /// A wrapper whose only member is the keyed appeal dictionary.
    /// </summary>
    public class AppealList
    {
        /// <summary>
        /// Each key maps to a list of appeals. Neither the dictionary nor its lists are created
        /// here, so appealList and any of its values may be null until assigned.
        /// </summary>
        public IDictionary<string, IList<DutyAppeal>> appealList { get; set; }
    }
}
