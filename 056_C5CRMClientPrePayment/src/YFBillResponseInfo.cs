using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 应付多账单
    /// </summary>
    [Serializable()]
    public class YFBillResponseInfo
    {
        /// <summary>
        /// 责任客服部门账号
        /// </summary>
        public String AccountCode { get; set; }
        /// <summary>
        /// 责任客服部门名称
        /// </summary>
        public String AccountName { get; set; }
        /// <summary>
        /// 总部审批时间
        /// </summary>
        public String ApproveHeadTime { get; set; }
        /// <summary>
        /// 公司部门审批时间
        /// </summary>
        public DateTime? ApproveInfoTime { get; set; }
        /// <summary>
        /// 省区部门审批时间
        /// </summary>
        public DateTime? ApproveProvTime { get; set; }
        /// <summary>
        /// 总部审批意见
        /// </summary>
        public String ApproverContent { get; set; }
        /// <summary>
        /// 多账单关联人电话
        /// </summary>
        public String AssociatorTel { get; set; }
        /// <summary>
        /// 涉及索赔大问题
        /// </summary>
        public Int32 BigProblemId { get; set; }
        /// <summary>
        /// 涉及索赔大问题 名称
        /// </summary>
        public String BigProblemName { get; set; }
        /// <summary>
        /// 赔付金额
        /// </summary>
        public Decimal ClaimAmount { get; set; }
        /// <summary>
        /// 修改前的金额
        /// </summary>
        public Decimal ClaimAmountBefore { get; set; }
        /// <summary>
        /// 多账单状态
        /// </summary>
        public Int32 ClaimState { get; set; }
        /// <summary>
        /// 客诉单号
        /// </summary>
        public String ComplaintId { get; set; }
        /// <summary>
        /// 创建单位编码
        /// </summary>
        public String CreateStationCode { get; set; }
        /// <summary>
        /// 创建单位名称
        /// </summary>
        public String CreateStationName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 创建人工号
        /// </summary>
        public String CreateUserCode { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public String CreateUserName { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public String CustomerName { get; set; }
        /// <summary>
        /// 客户诉求/备注
        /// </summary>
        public String CustomerRemark { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public String CustomerTel { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        public String CustomerType { get; set; }
        /// <summary>
        /// 删除标记（0：正常，1：删除）
        /// </summary>
        public Int32 DeleteTag { get; set; }
        /// <summary>
        /// 附件IDs
        /// </summary>
        public String FilesId { get; set; }
        /// <summary>
        /// 唯一标识(主键ID)
        /// </summary>
        public String Id { get; set; }
        /// <summary>
        /// C码openid
        /// </summary>
        public String OpenId { get; set; }
        /// <summary>
        /// 开户行
        /// </summary>
        public String OpeningBank { get; set; }
        /// <summary>
        /// 付款金额
        /// </summary>
        public Decimal PaymentAmount { get; set; }
        /// <summary>
        /// 付款结果状态
        /// </summary>
        public String PaymentResult { get; set; }
        /// <summary>
        /// 付款时间
        /// </summary>
        public DateTime? PaymentTime { get; set; }
        /// <summary>
        /// 责任客户账户属性
        /// </summary>
        public String ReceivableAccountsType { get; set; }
        /// <summary>
        /// 关联人代码
        /// </summary>
        public String RegisterCode { get; set; }
        /// <summary>
        /// 关联人
        /// </summary>
        public String RegisterName { get; set; }
        /// <summary>
        /// 关联人所在省区公司编码
        /// </summary>
        public String RegisterProvCode { get; set; }
        /// <summary>
        /// 关联人所在省区公司名称
        /// </summary>
        public String RegisterProvName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public String Remark { get; set; }
        /// <summary>
        /// 多账单渠道
        /// </summary>
        public String ReportChannelType { get; set; }
        /// <summary>
        /// 上报时间
        /// </summary>
        public DateTime? ReportInfoTime { get; set; }
        /// <summary>
        /// 登记人V码
        /// </summary>
        public String ReportVipId { get; set; }
        /// <summary>
        /// 修改单位编码
        /// </summary>
        public String UpdateStationCode { get; set; }
        /// <summary>
        /// 修改单位名称
        /// </summary>
        public String UpdateStationName { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 修改人工号
        /// </summary>
        public String UpdateUserCode { get; set; }
        /// <summary>
        /// 修改人名称
        /// </summary>
        public String UpdateUserName { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public String WaybillNo { get; set; }

        /// <summary>
        ///  公司审批信息
        /// </summary>
        [JsonProperty("a1")]
        public ClaimApprovInfo ApproveInfo { get; set; }

        /// <summary>
        /// 省区审批信息
        /// </summary>
        [JsonProperty("a2")]
        public ClaimApprovInfo ProApproveInfo { get; set; }

        /// <summary>
        /// 总部审批信息
        /// </summary>
        [JsonProperty("a3")]
        public ClaimApprovInfo HeadApproveInfo { get; set; }

        /// <summary>
        /// 客诉问题详细信息
        /// </summary>
        [JsonProperty("pro")]
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>
        /// 大问题详细信息
        /// </summary>
        [JsonProperty("bi")]
        public ProblemInfo ProblemInfo { get; set; }

        /// <summary>
        /// 应付多账单托收部门列表
        /// </summary>
        [JsonProperty("listCcs")]
        public List<ClaimStationInfo> ClaimStationInfos { get; set; }
        /// <summary>
        /// 预付款费用信息
        /// </summary>
        [JsonProperty("yf")]
        public YFInfo YF { get; set; }
    }

    /// <summary>
    /// Holds the fee details for a payable bill and is filled from the "yf" key of
    /// YFBillResponseInfo. It has no JsonProperty attributes, so each property binds by its own
    /// name, and Json.NET matches names without regard to case when it reads. Time fields such as
    /// CreateTime and UpdateTime are plain strings. They pass through exactly as they were sent,
    /// are never parsed as dates, and can be null or empty without raising an error.
    /// </summary>
    public class YFInfo
    {
        /// <summary>
        /// AcceptUserMark has no description here. It binds by its property name like the rest of
        /// this class, and it stays null when the JSON does not carry it.
        /// </summary>
        public string AcceptUserMark { get; set; }
        /// <summary>
        /// 支付宝账号
        /// </summary>
        public string AlipayAccount { get; set; }
        /// <summary>
        /// 账单号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 账单月
        /// </summary>
        public string BillTime { get; set; }
        /// <summary>
        /// 账单类型
        /// </summary>
        public string BillType { get; set; }
        /// <summary>
        /// 创建单位编码
        /// </summary>
        public string CreateStationCode { get; set; }
        /// <summary>
        /// 创建单位名称
        /// </summary>
        public string CreateStationName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 创建人工号
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 删除标识（0：正常，1：删除）
        /// </summary>
        public int DeleteTag { get; set; }
        /// <summary>
        /// 收款人姓名
        /// </summary>
        public string PayeeName { get; set; }
        /// <summary>
        /// 收款人电话
        /// </summary>
        public string PayeeTel { get; set; }
        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal PaymentAmount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 修改单位编码
        /// </summary>
        public string UpdateStationCode { get; set; }
        /// <summary>
        /// 修改单位名称
        /// </summary>
        public string UpdateStationName { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string UpdateTime { get; set; }
        /// <summary>
        /// 修改人工号
        /// </summary>
        public string UpdateUserCode { get; set; }
        /// <summary>
        /// 修改人名称
        /// </summary>
        public string UpdateUserName { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
    }
}
