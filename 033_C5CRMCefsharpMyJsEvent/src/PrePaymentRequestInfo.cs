/*
 * Collects the filter and paging inputs of a claim query, with no behavior of its own. Most
 * members carry a JsonProperty that fixes a lower-camel key, often different from the C# name:
 * CreateUserCode is written as registerCode, and ApproveInfoStartTime as approveInfoTimeStart.
 * Members without one keep their Pascal-case names under default settings: ClaimStateList, the
 * province, approval and duty fields, AcceptUserCode, ClaimId and the terminal-sign fields. Time
 * filters come in nullable start/end pairs. Several filters exist both as a single value and as a
 * list: ClaimState and ClaimStateList, WaybillNo and WaybillNoList, TerminalSignType and
 * TerminalSignTypeList.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 查询理赔联查信息
    /// </summary>
    [Serializable]
    public class PrePaymentRequestInfo
    {
        /// <summary>
        /// 理赔申请单编码
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id
        {
            // Serialized as id; a null value is still written as "id": null unless the serializer
            // is set to ignore nulls.
            get;
            set;
        }

        /// <summary>
        /// 联系人电话
        /// </summary>
        [JsonProperty(PropertyName = "associatorTel")]
        public string AssociatorTel
        {
            get;
            set;
        }
        /// <summary>
        /// 微信标识
        /// </summary>
        [JsonProperty(PropertyName = "openId")]
        public string OpenId
        {
            get;
            set;
        }
        /// <summary>
        /// 寄件方审批开始时间
        /// </summary>
        [JsonProperty(PropertyName = "approveInfoTimeStart")]
        public DateTime? ApproveInfoStartTime
        {
            // The JSON key keeps the order approveInfoTimeStart, while the C# name puts Start
            // before Time. Renaming the C# property leaves the key unchanged; editing the
            // attribute string changes it.
            get;
            set;
        }
        /// <summary>
        /// 寄件方审批结束时间
        /// </summary>
        [JsonProperty(PropertyName = "approveInfoTimeEnd")]
        public DateTime? ApproveInfoEndTime
        {
            // Nothing here checks that the end follows the start, and either bound can be null
            // independently of the other.
            get;
            set;
        }
        /// <summary>
        /// 省公司审批开始时间
        /// </summary>
        [JsonProperty(PropertyName = "approveProvTimeStart")]
        public DateTime? ApproveProvStartTime
        {
            get;
            set;
        }
        /// <summary>
        /// 省公司审批结束时间
        /// </summary>
        [JsonProperty(PropertyName = "approveProvTimeEnd")]
        public DateTime? ApproveProvEndTime
        {
            get;
            set;
        }
        /// <summary>
        /// 总部审批开始时间
        /// </summary>
        [JsonProperty(PropertyName = "approveHeadTimeStart")]
        public DateTime? ApproveHeadStartTime
        {
            get;
            set;
        }
        /// <summary>
        /// 总部审批结束时间
        /// </summary>
        [JsonProperty(PropertyName = "approveHeadTimeEnd")]
        public DateTime? ApproveHeadEndTime
        {
            get;
            set;
        }
        /// <summary>
        /// 上报时间起
        /// </summary>
        [JsonProperty(PropertyName = "reportInfoTimeStart")]
        public DateTime? ReportInfoStartTime
        {
            get;
            set;
        }
        /// <summary>
        /// 上报时间终
        /// </summary>
        [JsonProperty(PropertyName = "reportInfoTimeEnd")]
        public DateTime? ReportInfoEndTime
        {
            get;
            set;
        }
        /// <summary>
        /// 创建时间起
        /// </summary>
        [JsonProperty(PropertyName = "createStartTimeStart")]
        public DateTime? CreateStartTime
        {
            // The key is createStartTimeStart, not createTimeStart; the end bound uses
            // createStartTimeEnd.
            get;
            set;
        }
        /// <summary>
        /// 创建时间终
        /// </summary>
        [JsonProperty(PropertyName = "createStartTimeEnd")]
        public DateTime? CreateEndTime
        {
            get;
            set;
        }
        /// <summary>
        /// 理赔人工号
        /// </summary>
        [JsonProperty(PropertyName = "registerCode")]
        public string CreateUserCode
        {
            // The C# name says CreateUser, but the JSON key is registerCode, matching the
            // RegisterCode member of PrePaymentInfo rather than its CreateUserCode.
            get;
            set;
        }
        /// <summary>
        /// 理赔人姓名
        /// </summary>
        [JsonProperty(PropertyName = "registerName")]
        public string CreateUserName
        {
            // Likewise serialized as registerName, not createUserName.
            get;
            set;
        }
        /// <summary>
        /// 理赔人网点
        /// </summary>
        [JsonProperty(PropertyName = "createStationCode")]
        public string CreateStationCode
        {
            get;
            set;
        }
        /// <summary>
        /// 理赔人网点
        /// </summary>
        [JsonProperty(PropertyName = "createStationName")]
        public string CreateStationName
        {
            get;
            set;
        }
        /// <summary>
        /// 理赔大问题类型编号
        /// </summary>
        [JsonProperty(PropertyName = "bigProblemId")]
        public int? BigProblemId
        {
            // int?, so an unset filter is null and stays distinguishable from an id of 0.
            get;
            set;
        }
        /// <summary>
        /// 赔偿状态
        /// </summary>
        [JsonProperty(PropertyName = "claimState")]
        public int? ClaimState
        {
            // Single-state filter; ClaimStateList has no JsonProperty and, under default settings,
            // is written with the key ClaimStateList.
            get;
            set;
        }
        /// <summary>
        /// 赔偿状态
        /// </summary>
        public List<int> ClaimStateList { get; set; }

        /// <summary>
        /// 关联申诉编号
        /// </summary>
        [JsonProperty(PropertyName = "complaintId")]
        public string ComplaintId
        {
            get;
            set;
        }
        /// <summary>
        /// 实际支出金额
        /// </summary>
        [JsonProperty(PropertyName = "paymentAmount")]
        public string PaymentAmount
        {
            // Text rather than a number, as in PrePaymentInfo, so no numeric format is enforced.
            get;
            set;
        }
        /// <summary>
        /// 支付时间起
        /// </summary>
        [JsonProperty(PropertyName = "paymentTimeStart")]
        public DateTime? PaymentStartTime
        {
            get;
            set;
        }
        /// <summary>
        /// 支付时间终
        /// </summary>
        [JsonProperty(PropertyName = "paymentTimeEnd")]
        public DateTime? PaymentEndTime
        {
            get;
            set;
        }
        /// <summary>
        /// 支付结果（用于判断是否支付成功回填给客户）
        /// </summary>
        [JsonProperty(PropertyName = "paymentResult")]
        public string PaymentResult
        {
            get;
            set;
        }
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty(PropertyName = "waybillNo")]
        public string WaybillNo
        {
            get;
            set;
        }
        /// <summary>
        /// 运单号集合
        /// </summary>
        [JsonProperty(PropertyName = "waybillNoList")]
        public List<string> WaybillNoList
        {
            // List form of the waybill filter, under key waybillNoList; a null list and an empty
            // list produce different JSON (null versus []).
            get;
            set;
        }
        /// <summary>
        /// 客户类型
        /// </summary>
        [JsonProperty(PropertyName = "customerType")]
        public string CustomerType
        {
            get;
            set;
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        [JsonProperty(PropertyName = "customerName")]
        public string CustomerName
        {
            get;
            set;
        }
        /// <summary>
        /// 客户联系电话
        /// </summary>
        [JsonProperty(PropertyName = "customerTel")]
        public string CustomerTel
        {
            get;
            set;
        }
        /// <summary>
        /// 预赔金额
        /// </summary>
        [JsonProperty(PropertyName = "claimValue")]
        public string ClaimValue
        {
            // Serialized as claimValue and kept as a string, while PrePaymentInfo holds its amount
            // in the decimal ClaimAmount.
            get;
            set;
        }
        /// <summary>
        /// 收款账户类型
        /// </summary>

        [JsonProperty(PropertyName = "receivableAccountsType")]
        public string ReceivableAccountsType
        {
            get;
            set;
        }
        /// <summary>
        /// 开户行
        /// </summary>
        [JsonProperty(PropertyName = "openingBank")]
        public string OpeningBank
        {
            get;
            set;
        }
        /// <summary>
        /// 银行账户户名(若收款方式为支付宝此为支付宝姓名)
        /// </summary>
        [JsonProperty(PropertyName = "accountName")]
        public string AccountName
        {
            get;
            set;
        }
        /// <summary>
        /// 银行账号(若收款方式支付宝此为支付宝账号)
        /// </summary>
        [JsonProperty(PropertyName = "accountNum")]
        public string AccountNum
        {
            // Key accountNum; PrePaymentInfo has no AccountNum member and uses AccountCode
            // instead.
            get;
            set;
        }
        /// <summary>
        /// C寄件方上报途径类型(1:自主投诉，2：VIP客户)
        /// </summary>
        [JsonProperty(PropertyName = "reportWayType")]
        public string ReportWayType
        {
            // A string, so the 1 and 2 codes named in the summary travel as text and are not
            // validated here.
            get;
            set;
        }
        /// <summary>
        /// 填写上报金额（寄件方输入）
        /// </summary>
        [JsonProperty(PropertyName = "reportWayId")]
        public string ReportWayId
        {
            get;
            set;
        }
        /// <summary>
        /// 客户备注
        /// </summary>
        [JsonProperty(PropertyName = "customerRemark")]
        public string CustomerRemark
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable int under key filesId, the same type as FilesId in PrePaymentInfo.
        /// </summary>
        [JsonProperty(PropertyName = "filesId")]
        public int?FilesId{get;set;}
        /// <summary>
        /// 理赔接单省公司编码 
        /// </summary>
        public string RegisterProvCode
        {
            // No JsonProperty, so with default settings this member and the province, approval and
            // duty members below use their Pascal-case names as keys. On read, Json.NET's default
            // case-insensitive matching still accepts registerProvCode.
            get;
            set;
        }
        /// <summary>
        /// 理赔接单省公司名称 
        /// </summary>
        public string RegisterProvName
        {
            get;
            set;
        }
        /// <summary>
        /// 省公司审批编码 
        /// </summary>
        public string ApproveProvCode
        {
            get;
            set;
        }
        /// <summary>
        /// 省公司审批名称 
        /// </summary>
        public string ApproveProvName
        {
            get;
            set;
        }
        /// <summary>
        /// 理赔总部审批编码 
        /// </summary>
        public string ApproveHeadCode
        {
            get;
            set;
        }
        /// <summary>
        /// 理赔总部审批名称 
        /// </summary>
        public string ApproveHeadName
        {
            get;
            set;
        }
        /// <summary>
        /// 理赔接件方工号 
        /// </summary>
        public string ApproveCode
        {
            get;
            set;
        }
        /// <summary>
        /// 理赔接件方名称 
        /// </summary>
        public string ApproveName
        {
            get;
            set;
        }
        /// <summary>
        /// 责任网点编码 
        /// </summary>
        public string DutyStationCode
        {
            get;
            set;
        }
        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string DutyStationName
        {
            get;
            set;
        }
        /// <summary>
        /// 责任督办人编码 
        /// </summary>
        public string DutySuperviseCode
        {
            get;
            set;
        }
        /// <summary>
        /// 责任督办人名称 
        /// </summary>
        public string DutySuperviseName
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable start of a bill time range under key billStartTime; it is paired with
        /// BillEndTime and not checked against it.
        /// </summary>
        [JsonProperty(PropertyName = "billStartTime")]
        public DateTime? BillStartTime { get; set; }
        [JsonProperty(PropertyName = "billEndTime")]
        public DateTime? BillEndTime { get; set; }
        /// <summary>
        /// 应收账单状态
        /// </summary>
        [JsonProperty(PropertyName = "ysStateSearch")]
        public string YSStateSearch { get; set; }
        /// <summary>
        /// 应付账单状态
        /// </summary>
        [JsonProperty(PropertyName = "yfStateSearch")]
        public string YFStateSearch { get; set; }

        /// <summary>
        /// 受理员工号
        /// </summary>
        public string AcceptUserCode
        {
            // Also has no JsonProperty, so it is keyed AcceptUserCode.
            get;
            set;
        }

        /// <summary>
        /// Separate from Id, which uses the key id; without an attribute this one is keyed ClaimId.
        /// </summary>
        public string ClaimId { get; set; }

        /// <summary>
        /// Non-nullable: left unset it is serialized as 0, and a JSON null on read makes default
        /// Json.NET deserialization throw.
        /// </summary>
        [JsonProperty(PropertyName = "pageNo")]
        public int PageNo { get; set; }

        /// <summary>
        /// Also non-nullable and 0 when unset; no range is enforced on it.
        /// </summary>
        [JsonProperty(PropertyName = "limit")]
        public int Limit { get; set; }

        /// <summary>
        /// 完结类型
        /// </summary>
        public string TerminalSignType { get; set; }

        /// <summary>
        /// 完结类型
        /// </summary>
        public List<string> TerminalSignTypeList { get; set; }
    }

   
}
