using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 短信推送记录查询条件
    /// </summary>
    public class SmsMessageSendCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 短信推送Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 短信ID或短语编码
        /// </summary>
        public string SmsMessageId { get; set; }
        /// <summary>
        /// MDS返回ID
        /// </summary>
        public string SmsId { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string PhoneNumber { get; set; }
        /// <summary>
        /// 短信内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 短信类型
        /// </summary>
        public string BusinessType { get; set; }
        /// <summary>
        /// 创建人所在网点
        /// </summary>
        public string CreateOrgCode { get; set; }
        /// <summary>
        /// 创建人工号
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 创建开始时间
        /// </summary>
        public DateTime? CreateStartTime { get; set; }
        /// <summary>
        /// 创建结束时间
        /// </summary>
        public DateTime? CreateEndTime { get; set; }
        /// <summary>
        /// 发送内容
        /// </summary>
        public string SendContent { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// A plain auto-property like the rest of this class, with no trimming or format check. The
        /// value reaches the reader exactly as set and stays null when never assigned. It sits
        /// beside WaybillNo, and nothing here requires either one to be set.
        /// </summary>
        public string ComplaintId { get; set; }
    }
}
