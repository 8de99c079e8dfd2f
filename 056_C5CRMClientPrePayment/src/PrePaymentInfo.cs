/*
 * Claim record returned by a query, combining claim identity, customer and account details,
 * registration and approval participants with their times, bill states, and nested approval, duty
 * station and attachment lists. The nested members use short JSON keys (pro, listApprove, listCcs,
 * listCca, bi), so deserialization only fills them when the payload uses those keys.
 * ComplaintProblemInfo is the one member type taken from C5.CRM.Service.Contract.Model; the rest
 * are defined in this namespace. A closing region of int sign fields holds 0 or 1 flags per their
 * comments.
 */
using C5.CRM.Service.Contract.Model;
using System;
using System.Collections.Generic;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 理赔件查询响应类
    /// </summary>
    [Serializable]
    public class PrePaymentInfo
    {
        /// <summary>
        /// 理赔件Id
        /// </summary>
        public string ClaimId { get; set; }

        public string AssociatorTel { get; set; }
        public string OpenId { get; set; }
        /// <summary>
        /// The approval and report times are nullable, so an absent time stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ApproveInfoTime { get; set; }
        public DateTime? ApproveProvTime { get; set; }
        public DateTime? ApproveHeadTime { get; set; }
        public DateTime? ReportInfoTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Unlike ClaimApprovInfo, whose audit times are plain DateTime, these are nullable.
        /// </summary>
        public DateTime? CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public string UpdateStationName { get; set; }
        public string UpdateUserCode { get; set; }
        public string UpdateUserName { get; set; }
        public string UpdateStationCode { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string Id { get; set; }
        public string RegisterName { get; set; }
        public string RegisterCode { get; set; }
        public int? BigProblemId { get; set; }
        public int? ClaimState { get; set; }
        public string ComplaintId { get; set; }
        /// <summary>
        /// PaymentAmount is a string while ClaimAmount is decimal, so it must be parsed before any
        /// arithmetic.
        /// </summary>
        public string PaymentAmount { get; set; }
        public DateTime? PaymentTime { get; set; }
        public string PaymentResult { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        public string CustomerType { get; set; } //客户类型	V
        public string CustomerName { get; set; } //客户姓名	V
        public string CustomerTel { get; set; } //客户电话	V
        /// <summary>
        /// ClaimAmount is a non-nullable decimal, so a payload without it leaves 0,
        /// indistinguishable from a real zero.
        /// </summary>
        public decimal ClaimAmount { get; set; } //索赔金额	K
        public string ReceivableAccountsType { get; set; } //收款账号类型	V
        public string OpeningBank { get; set; } //开户行	V
        public string AccountName { get; set; } //账户名	V
        public string AccountCode { get; set; } //账户号	V
        public string ReportChannelType { get; set; } //登记渠道	V
        public string ReportVipMobile { get; set; } //登记人手机VIP	V
        public string CustomerRemark { get; set; } //客户要求	V
        /// <summary>
        /// Nullable ints: absent values stay null, unlike the non-nullable sign fields at the end.
        /// </summary>
        public int? FilesId { get; set; }
        public int? DeleteTag { get; set; }
        public string ProvinceName { get; set; }
        public string BigProblemName { get; set; }

        /// <summary>
        /// These two start lowercase; with no JsonProperty, reading still matches camel-case keys
        /// because Newtonsoft compares names case-insensitively by default.
        /// </summary>
        public string registerProvCode { get; set; } //登记省份编码	P
        public string registerProvName { get; set; } //登记省份名称	P
        public string ApproveProvCode { get; set; } //省公司领导审批人Code	P
        public string ApproveProvName { get; set; } //省公司领导审批人名字	P
        public string ApproveHeadCode { get; set; } //总公司领导审批人Code	P
        public string ApproveHeadName { get; set; } //总公司领导审批人名字	P
        public string ApproveCode { get; set; } //客服代表审批Code	P
        public string ApproveName { get; set; } //客服代表审批名字	P
        /// <summary>
        /// YsBillState codes 0 to 4 are listed in its comment; YfBillState has no code list of its
        /// own.
        /// </summary>
        public int? YsBillState { get; set; }//应收账单标记（0-未生成账单，1-未对账，2-已对账，3-部分对账,4-对账不一致）
        public int? YfBillState { get; set; }
        /// <summary>
        /// Non-nullable like ClaimAmount, so it reads 0 when the payload omits it.
        /// </summary>
        public decimal ClaimAmountBefore { get; set; }

        public string ApproverContent { get; set; }

        [Newtonsoft.Json.JsonProperty("pro")]  //理赔问题件类型实体类
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        [Newtonsoft.Json.JsonProperty("listApprove")]  //理赔审批信息
        public List<ClaimApprovInfo> ClaimApprovInfos { get; set; }
        [Newtonsoft.Json.JsonProperty("listCcs")] //理赔下属责任网点信息
        public List<ClaimStationInfo> ClaimStationInfos { get; set; }
        /// <summary>
        /// ListCustomerCca and ListInnerCca below reuse ClaimAttachInfo but have no JsonProperty,
        /// so their keys follow property names.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("listCca")]  //理赔附件信息
        public List<ClaimAttachInfo> ClaimAttachInfos { get; set; }
        /// <summary>
        /// bi maps to the local ProblemInfo, while pro above maps to the contract-model type of a
        /// different name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bi")]  //理赔问题件类型实体类
        public ProblemInfo ProblemInfo { get; set; }
        /// <summary>
        /// 账单打印标记
        /// </summary>
        public string AcceptUserMark { get; set; }
        /// <summary>
        /// 受理人code
        /// </summary>
        public string AcceptUserCode { get; set; }
        /// <summary>
        /// 受理人name
        /// </summary>
        public string AcceptUserName { get; set; }
        /// <summary>
        /// 受理网点
        /// </summary>
        public string AcceptStationCode { get; set; }
        /// <summary>
        /// 受理网点名称
        /// </summary>
        public string AcceptStationName { get; set; }
        /// <summary>
        /// 作废记录，1.客户端作废，2.pc端作废
        /// </summary>
        public int? RevokeType { get; set; }
        /// <summary>
        /// 作废原因
        /// </summary>
        public string RevokeReason { get; set; }
        /// <summary>
        /// 群呼信息
        /// </summary>
        public List<ClaimAttachInfo> ListCustomerCca { get; set; }
        /// <summary>
        /// 内部处理图片信息
        /// </summary>
        public List<ClaimAttachInfo> ListInnerCca { get; set; }

        #region 与理赔相关标示
        /// <summary>
        /// 加入“理赔审批”菜单记录表时需要的标示（0否，1是）
        /// </summary>
        public int ClaimVSign { get; set; }
        /// <summary>
        /// 加入“理赔修改”菜单记录表时需要的标示（0否，1是）
        /// </summary>
        public int ClaimUpdateSign { get; set; }
        /// <summary>
        /// 加入“理赔驳回”菜单记录表时需要的标示（0否，1是）
        /// </summary>
        public int ClaimRejectSign { get; set; }
        /// <summary>
        /// 加入“理赔通过”菜单记录表时需要的标示（0否，1是）
        /// </summary>
        public int ClaimPassSign { get; set; }
        /// <summary>
        /// 加入“理赔取消”菜单记录表时需要的标示（0否，1是）
        /// </summary>
        public int ClaimCancelSign { get; set; }
        /// <summary>
        /// 加入“理赔添加网点”菜单记录表时需要的标示（0否，1是）
        /// </summary>
        public int ClaimStationAddSign { get; set; }
        /// <summary>
        /// 加入“理赔删除网点”菜单记录表时需要的标示（0否，1是）
        /// </summary>
        public int ClaimStationDelSign { get; set; }
        /// <summary>
        /// 加入“理赔补充材料”菜单记录表时需要的标示（0否，1是）
        /// </summary>
        public int UploadMaterialSign { get; set; }
        /// <summary>
        /// 加入“理赔上传材料”菜单记录表时需要的标示（0否，1是）
        /// </summary>
        public int UpdateMaterialSign { get; set; }
        #endregion
    }
}
