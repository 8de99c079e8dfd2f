using System;
using Newtonsoft.Json;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 应收多账单
    /// </summary>
    [Serializable()]
    public class YSBillResponseInfo
    {
        /// <summary>
        /// 扣款金额
        /// </summary>
        public Decimal ClaimAmount { get; set; }
        /// <summary>
        /// 关联索赔单ID
        /// </summary>
        public String ClaimId { get; set; }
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
        /// 删除标记（0：正常、1：删除）
        /// </summary>
        public Int32 DeleteTag { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public Decimal DiscountAmount { get; set; }
        /// <summary>
        /// 优惠比例
        /// </summary>
        public Decimal DiscountRate { get; set; }
        /// <summary>
        /// 责任部门编码
        /// </summary>
        public String DutyStationCode { get; set; }
        /// <summary>
        /// 责任部门名称
        /// </summary>
        public String DutyStationName { get; set; }
        /// <summary>
        /// 主键ID
        /// </summary>
        public String Id { get; set; }
        /// <summary>
        /// 预付款单信息
        /// </summary>
        public PrePaymentInfo Pre { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public String Remark { get; set; }
        /// <summary>
        /// 服务费金额
        /// </summary>
        public Decimal ServiceAmount { get; set; }
        /// <summary>
        /// 监督部门编码
        /// </summary>
        public String SuperviseStationCode { get; set; }
        /// <summary>
        /// 监督部门名称
        /// </summary>
        public String SuperviseStationName { get; set; }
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
        /// 涉及索赔大问题 名称
        /// </summary>
        public string BigProblemName { get; set; }
        /// <summary>
        /// UpdateUserCode and UpdateUserName bind by their property names because they carry no
        /// attribute. When the JSON leaves them out they stay null, which matches the other update
        /// fields of this record.
        /// </summary>
        public string UpdateUserCode { get; set; }
        public string UpdateUserName { get; set; }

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
        /// 大问题详细信息
        /// </summary>
        [JsonProperty("bi")]
        public ProblemInfo ProblemInfo { get; set; }

        /// <summary>
        /// The receivable side is read from the short key "ys", just as the payable record uses
        /// "yf". The a1, a2, a3 and bi keys are the same as in YFBillResponseInfo, so the payload
        /// must use exactly these short names. If a key is missing or spelled differently, the
        /// nested object stays null and no error is raised. Code that reads Ys, ApproveInfo,
        /// ProApproveInfo, HeadApproveInfo or ProblemInfo has to check for null first.
        /// </summary>
        [JsonProperty("ys")]
        public YSInfo Ys { get; set; }
    }

    /// <summary>
    /// Holds the receivable bill details found under the "ys" key. BillType and ChargeState are
    /// ints here, while the payable YFInfo keeps BillType as a string. So a non-numeric bill type
    /// in this payload makes deserialization fail instead of passing the text through. DutyCount,
    /// DutyMoney and DeleteTag are value types. When the JSON omits them they read as 0, and 0 for
    /// DeleteTag means the normal, undeleted state.
    /// </summary>
    public class YSInfo
    {
        /// <summary>
        /// AcceptUserMark binds by its name the same way as in YFInfo, and it stays null when the
        /// payload leaves it out.
        /// </summary>
        public string AcceptUserMark { get; set; }
        /// <summary>
        /// 账单结束时间
        /// </summary>
        public string BillEndTime { get; set; }
        /// <summary>
        /// 账单号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 账单开始时间
        /// </summary>
        public string BillStartTime { get; set; }
        /// <summary>
        /// 账单月
        /// </summary>
        public string BillTime { get; set; }
        /// <summary>
        /// 账单类型
        /// </summary>
        public int BillType { get; set; }
        /// <summary>
        /// 对账状态
        /// </summary>
        public int ChargeState { get; set; }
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
        /// 部门
        /// </summary>
        public string DutyBranch { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DutyBranchName { get; set; }
        /// <summary>
        /// 责任单数量
        /// </summary>
        public int DutyCount { get; set; }
        /// <summary>
        /// 片区
        /// </summary>
        public string DutyManagearea { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal DutyMoney { get; set; }
        /// <summary>
        /// 省区公司
        /// </summary>
        public string DutyProvince { get; set; }
        /// <summary>
        /// 省区公司名称
        /// </summary>
        public string DutyProvinceName { get; set; }
        /// <summary>
        /// 责任站点编码
        /// </summary>
        public string DutyStationCode { get; set; }
        /// <summary>
        /// 责任站点名称
        /// </summary>
        public string DutyStationName { get; set; }
        /// <summary>
        /// ExtendFiled2 and ExtendFiled3 keep their spelling as written. Because they bind by name,
        /// renaming either one changes which JSON key fills it, so the JSON side must be changed at
        /// the same time.
        /// </summary>
        public string ExtendFiled2 { get; set; }
        public string ExtendFiled3 { get; set; }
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
    }
}
