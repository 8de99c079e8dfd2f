using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 理赔件查询请求类
    /// </summary>
    [Serializable]
    public class PrePaymentRequestInfo
    {
        /// <summary>
        /// 理赔Id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// 客户手机
        /// </summary>
        [JsonProperty("associatorTel")]
        public string AssociatorTel { get; set; }
        /// <summary>
        /// Sent as "openId"; a query filter.
        /// </summary>
        [JsonProperty("openId")]
        public string OpenId { get; set; }

        /// <summary>
        /// 查询时间开始
        /// </summary>
        [JsonProperty("approveInfoTimeStart")]
        public DateTime? ApproveInfoStartTime { get; set; }

        /// <summary>
        /// 查询时间结束
        /// </summary>
        [JsonProperty("approveInfoTimeEnd")]
        public DateTime? ApproveInfoEndTime { get; set; }
        /// <summary>
        /// Each time filter is a Start/End pair; either side may be null to leave it open.
        /// </summary>
        [JsonProperty("approveProvTimeStart")]
        public DateTime? ApproveProvStartTime { get; set; }
        [JsonProperty("approveProvTimeEnd")]
        public DateTime? ApproveProvEndTime { get; set; }
        [JsonProperty("approveHeadTimeStart")]
        public DateTime? ApproveHeadStartTime { get; set; }
        [JsonProperty("approveHeadTimeEnd")]
        public DateTime? ApproveHeadEndTime { get; set; }
        [JsonProperty("reportInfoTimeStart")]
        public DateTime? ReportInfoStartTime { get; set; }
        [JsonProperty("reportInfoTimeEnd")]
        public DateTime? ReportInfoEndTime { get; set; }
        /// <summary>
        /// Creation time range goes out as "createStartTimeStart" and "createStartTimeEnd".
        /// </summary>
        [JsonProperty("createStartTimeStart")]
        public DateTime? CreateStartTime { get; set; }
        [JsonProperty("createStartTimeEnd")]
        public DateTime? CreateEndTime { get; set; }

        /// <summary>
        /// 登记人
        /// </summary>
        [JsonProperty("registerCode")]
        public string CreateUserCode { get; set; }

        /// <summary>
        /// Registrant name; CreateUserCode and CreateUserName go out as "registerCode" and
        /// "registerName".
        /// </summary>
        [JsonProperty("registerName")]
        public string CreateUserName { get; set; }

        /// <summary>
        /// 登记网点
        /// </summary>
        [JsonProperty("createStationCode")]
        public string CreateStationCode { get; set; }
        /// <summary>
        /// Station name filter.
        /// </summary>
        [JsonProperty("createStationName")]
        public string CreateStationName { get; set; }
        /// <summary>
        /// 大类问题Id
        /// </summary>
        [JsonProperty("bigProblemId")]
        public int? BigProblemId { get; set; }
        /// <summary>
        /// 理赔件状态
        /// </summary>
        [JsonProperty("claimState")]
        public int? ClaimState { get; set; }

        /// <summary>
        /// Several claim states at once; serialized as "ClaimStateList", with no fixed name.
        /// </summary>
        public List<int> ClaimStateList { get; set; }

        /// <summary>
        /// 处理中心Id
        /// </summary>
        [JsonProperty("complaintId")]
        public string ComplaintId { get; set; }


        /// <summary>
        /// Payment filters are strings and a time range.
        /// </summary>
        [JsonProperty("paymentAmount")]
        public string PaymentAmount { get; set; }

        [JsonProperty("paymentTimeStart")]
        public DateTime? PaymentStartTime { get; set; }

        [JsonProperty("paymentTimeEnd")]
        public DateTime? PaymentEndTime { get; set; }

        [JsonProperty("paymentResult")]
        public string PaymentResult { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }
        /// <summary>
        /// Several waybills at once, alongside the single WaybillNo.
        /// </summary>
        [JsonProperty("waybillNoList")]
        public List<string> WaybillNoList { get; set; }

        /// <summary>
        /// The customer and account filters below are strings.
        /// </summary>
        [JsonProperty("customerType")]
        public string CustomerType { get; set; }  //客户类型	V


        /// <summary>
        /// Customer name filter.
        /// </summary>
        [JsonProperty("customerName")]
        public string CustomerName { get; set; } //客户姓名	V
        [JsonProperty("customerTel")]
        public string CustomerTel { get; set; } //客户电话	V
        /// <summary>
        /// Claim amount filter is a string sent as "claimValue", unlike the decimal ClaimAmount in
        /// responses.
        /// </summary>
        [JsonProperty("claimValue")]
        public string ClaimValue { get; set; } //索赔金额	K
        [JsonProperty("receivableAccountsType")]
        public string ReceivableAccountsType { get; set; } //收款账号类型	V
        [JsonProperty("openingBank")]
        public string OpeningBank { get; set; } //开户行	V
        [JsonProperty("accountName")]
        public string AccountName { get; set; } //账户名	V
        /// <summary>
        /// Account number goes out as "accountNum"; the response uses AccountCode.
        /// </summary>
        [JsonProperty("accountNum")]
        public string AccountNum { get; set; } //账户号	V
        /// <summary>
        /// Report channel goes out as "reportWayType" and reporter phone as "reportWayId".
        /// </summary>
        [JsonProperty("reportWayType")]
        public string ReportWayType { get; set; } //登记渠道	V
        [JsonProperty("reportWayId")]
        public string ReportWayId { get; set; } //登记人手机	V
        [JsonProperty("customerRemark")]
        public string CustomerRemark { get; set; } //客户要求	V
        [JsonProperty("filesId")]
        public int? FilesId { get; set; } //附件ID	K

        /// <summary>
        /// 省分公司Code 归属省分公司
        /// </summary>
        public string RegisterProvCode { get; set; } //登记省份编码	P
        /// <summary>
        /// These fields have no JsonProperty and serialize under their C# names.
        /// </summary>
        public string RegisterProvName { get; set; } //登记省份名称	P
        /// <summary>
        /// 省公司领导编码
        /// </summary>
        public string ApproveProvCode { get; set; } //省公司领导审批人Code	P
        /// <summary>
        /// 省公司领导姓名
        /// </summary>
        public string ApproveProvName { get; set; } //省公司领导审批人名字	P
        /// <summary>
        /// 总公司领导编码
        /// </summary>
        public string ApproveHeadCode { get; set; } //总公司领导审批人Code	P
        /// <summary>
        /// 总公司领导姓名
        /// </summary>
        public string ApproveHeadName { get; set; } //总公司领导审批人名字	P
        /// <summary>
        /// 客服审批编码
        /// </summary>
        public string ApproveCode { get; set; } //客服代表审批Code	P
        /// <summary>
        /// 客服审批姓名
        /// </summary>
        public string ApproveName { get; set; } //客服代表审批名字	P
        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string DutyStationCode { get; set; } //责任网点编码
        /// <summary>
        /// Liable station name filter.
        /// </summary>
        public string DutyStationName { get; set; } //责任网点名称
        /// <summary>
        /// 督导/分部编码
        /// </summary>
        public string DutySuperviseCode { get; set; }
        /// <summary>
        /// 督导/分部名称
        /// </summary>
        public string DutySuperviseName { get; set; }
        /// <summary>
        /// 账单开始时间
        /// </summary>
        [JsonProperty("billStartTime")]
        public DateTime? BillStartTime { get; set; }
        /// <summary>
        /// 账单结束时间
        /// </summary>
        [JsonProperty("billEndTime")]
        public DateTime? BillEndTime { get; set; }
        /// <summary>
        /// 应收账单状态查询条件
        /// </summary>
		[JsonProperty("ysStateSearch")]
        public string YSStateSearch { get; set; }
        /// <summary>
        /// 应付账单状态查询条件
        /// </summary>
        [JsonProperty("yfStateSearch")]
        public string YFStateSearch { get; set; }
        /// <summary>
        /// 受理人code
        /// </summary>
        public string AcceptUserCode { get; set; }
        /// <summary>
        /// 理赔ID
        /// </summary>
        public string ClaimId { get; set; }

        /// <summary>
        /// 请求资源开始位置
        /// </summary>
        [JsonProperty("pageNo")]
        public int PageNo { get; set; }

        /// <summary>
        /// 查询记录数
        /// </summary>
        [JsonProperty("limit")]
        public int Limit { get; set; }
        /// <summary>
        /// 终端标记 -- APP:APP端
        /// </summary>
        public string TerminalSignType { get; set; }
        /// <summary>
        /// 理赔终端标记 -- APP:APP端
        /// </summary>
        public List<string> TerminalSignTypeList { get; set; }

        /// <summary>
        /// Serialized under this lower-case C# name.
        /// </summary>
        public List<string> orderChannelCodeList { get; set; }

		/// <summary>
		/// Backing field of OrderTag; the property adds no logic.
		/// </summary>
		private int? m_OrderTag;

        /// <summary>
        /// Null leaves the filter unset.
        /// </summary>
        public int? OrderTag
        {
            get { return m_OrderTag; }
            set { m_OrderTag = value; }
        }
    }
}
