/*
 * Row of an SMS send record, used for query results and for export. Each property's Detail
 * attribute gives its column title and its position.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 短信发送记录（查询结果行、导出行）
    /// </summary>
    public class CrmSendMessageExportInfo
    {
        /// <summary>
        /// Sort values 0 to 9 set the column order, so a new column needs the next free Sort
        /// number. Every column uses DefaultValue "0".
        /// </summary>
        [Detail(AttrName = "发送时间", DefaultValue = "0", Sort = 0)]
        public DateTime? CreateTime { get; set; }

        [Detail(AttrName = "受理人", DefaultValue = "0", Sort = 1)]
        public string SendUserName { get; set; }

        [Detail(AttrName = "受理人编号", DefaultValue = "0", Sort = 2)]
        public string SendUserCode { get; set; }

        [Detail(AttrName = "收件人姓名", DefaultValue = "0", Sort = 3)]
        public string CustomerName { get; set; }

        [Detail(AttrName = "收件人电话", DefaultValue = "0", Sort = 4)]
        public string PhoneNumber { get; set; }

        [Detail(AttrName = "短信类型", DefaultValue = "0", Sort = 5)]
        public string InterType { get; set; }

        [Detail(AttrName = "回执结果", DefaultValue = "0", Sort = 6)]
        public string ContentReply { get; set; }

        [Detail(AttrName = "发布网点编号", DefaultValue = "0", Sort = 7)]
        public string SendStationCode { get; set; }

        [Detail(AttrName = "发布网点名称", DefaultValue = "0", Sort = 8)]
        public string SendStationName { get; set; }

        /// <summary>
        /// The message text is the last column, at Sort 9.
        /// </summary>
        [Detail(AttrName = "短信内容", DefaultValue = "0", Sort = 9)]
        public string ContentSend { get; set; }
    }
}
