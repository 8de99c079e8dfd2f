using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// One SMS send record. PhoneNumber may hold several numbers separated by English commas, so
    /// split on ',' before use. SmsId is the id the SMS platform returned, while SmsMessageId is
    /// the send record's id. Content and SendContent are set separately.
    /// </summary>
    public class SmsMessageSendInfo : CrmExtendInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 短信发送记录id
        /// </summary>
        public string SmsMessageId { get; set; }
        /// <summary>
        /// 短意平台短信发送返回id
        /// </summary>
        public string SmsId { get; set; }
        /// <summary>
        /// 接收短信手机号码 可录入多个，以英文逗号隔开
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
        /// 业务类型
        /// </summary>
        public string BusinessType { get; set; }
        /// <summary>
        /// 组织代码
        /// </summary>
        public string CreateOrgCode { get; set; }
        /// <summary>
        /// 创建员工工号
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// 创建员工Name
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 短信发送的内容
        /// </summary>
        public string SendContent { get; set; }

        /// <summary>
        /// 运单
        /// </summary>
        public string WaybillNo { get; set; }


        /// <summary>
        /// 投诉Id
        /// </summary>
        public string ComplaintId { get; set; }
        
    }
}
