using System.Collections.Generic;
using Newtonsoft.Json;
using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// One appeal record as read from JSON. The coded fields are nullable ints, so a field that is
    /// missing or null stays null instead of becoming 0; each code has a matching Cn string that
    /// holds its display text. With no JsonProperty names here, Json.NET matches members by
    /// property name without regard to case, so renaming a property breaks the mapping silently.
    /// </summary>
    public class CrmComplaintTelleraAppealResponse
    {

        /// <summary>
        /// 申诉轨迹
        /// </summary>
        public IList<CrmComplaintTelleraAppealDealResponse> Trace { get; set; }
        /// <summary>
        /// 证据/补充资料
        /// </summary>
        public IList<CrmComplaintTelleraAppealFileResponse> Evidence { get; set; }
        /// <summary>
        /// 受理局市属市县
        /// </summary>
        public string AcceptanceOfficeCity { get; set; }

        /// <summary>
        /// 受理局省/市(区)
        /// </summary>
        public string AcceptanceOfficeProvince { get; set; }

        /// <summary>
        /// 网申受理时间
        /// </summary>
        public string AcceptTime { get; set; }

        /// <summary>
        /// 附件ID
        /// </summary>
        public string AppealAttachmentId { get; set; }

        /// <summary>
        /// 寄件创建时间
        /// </summary>
        public DateTime? AppealCreateTime { get; set; }

        /// <summary>
        /// 处理结果文件附件ID
        /// </summary>
        public string AppealDealId { get; set; }

        /// <summary>
        /// 邮件号/运单号
        /// </summary>
        public string AppealNo { get; set; }

        /// <summary>
        /// 中文描述
        /// </summary>
        public int? Cause { get; set; }

        /// <summary>
        /// 中文描述
        /// </summary>
        public string CauseCn { get; set; }

        /// <summary>
        /// 意向理赔处理结果
        /// </summary>
        public int? ComplaintsResult { get; set; }

        /// <summary>
        /// 中文描述
        /// </summary>
        public string ComplaintsResultCn { get; set; }

        /// <summary>
        /// 申诉内容
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 无联系次数
        /// </summary>
        public int? DiscontactCount { get; set; }

        /// <summary>
        /// 经济损失
        /// </summary>
        public int? EconomicLoss { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 保价金额
        /// </summary>
        public int? InsuredValue { get; set; }

        /// <summary>
        /// 是否购买保价
        /// </summary>
        public int? IsInsured { get; set; }

        /// <summary>
        /// 中文描述
        /// </summary>
        public string IsInsuredCn { get; set; }

        /// <summary>
        /// 物品内容
        /// </summary>
        public string ItemNo { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 内件实际省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string ReceiverAddress { get; set; }

        /// <summary>
        /// 收件人名称
        /// </summary>
        public string ReceiverName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiverPhone { get; set; }

        /// <summary>
        /// 用户地址
        /// </summary>
        public string SenderAddress { get; set; }

        /// <summary>
        /// 用户联系人姓名
        /// </summary>
        public string SenderName { get; set; }

        /// <summary>
        /// 用户联系电话
        /// </summary>
        public string SenderPhone { get; set; }

        /// <summary>
        /// 申诉件处理状态
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// 中文描述
        /// </summary>
        public string StatusCn { get; set; }

        /// <summary>
        /// 变更后
        /// </summary>
        public string TransformationAfter { get; set; }

        /// <summary>
        /// 变更前
        /// </summary>
        public string TransformationBefore { get; set; }

        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// 中文描述
        /// </summary>
        public string TypeCn { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public int? Valid { get; set; }

        /// <summary>
        /// 中文描述
        /// </summary>
        public string ValidCn { get; set; }
        /// <summary>
        /// 网申
        /// </summary>
        public string AppealTime { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }
    }


    [Serializable]
    public class DataBody<T>
    {
        /// <summary>
        /// The JsonProperty name fixes the wire key, so this member can be renamed without changing
        /// the JSON it binds to. The list stays null when the reply has no items key, so check for
        /// null as well as for an empty page.
        /// </summary>
        [JsonProperty("items")]
        public List<T> items { get; set; }

        /// <summary>
        /// Paging numbers are kept as strings, so callers must parse them before doing arithmetic
        /// and must handle null when the field is missing from the reply.
        /// </summary>
        [JsonProperty("limit")]
        public string limit { get; set; }

        /// <summary>
        /// The flag is a raw string, so compare its text and do not cast it to a bool.
        /// </summary>
        [JsonProperty("morePage")]
        public string morePage { get; set; }

        /// <summary>
        /// The page number arrives as text, and null must be handled before it is parsed.
        /// </summary>
        [JsonProperty("pageNo")]
        public string pageNo { get; set; }

        /// <summary>
        /// The offset of the first item arrives as text, and null must be handled before it is
        /// parsed.
        /// </summary>
        [JsonProperty("start")]
        public string start { get; set; }

        /// <summary>
        /// The total is the reply's overall count, not the size of items.
        /// </summary>
        [JsonProperty("total")]
        public string total { get; set; }
    }
}
