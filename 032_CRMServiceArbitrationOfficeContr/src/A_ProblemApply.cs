namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    /// 问题件实体类
    /// </summary>
    public class A_ProblemApply
    {
        /// <summary>
        /// 物品类型名称
        /// </summary>
        [JsonProperty("goodsTypeName")]
        public string GoodsTypeName;

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty("state")]
        public string State;

        /// <summary>
        /// 是否退款
        /// </summary>
        [JsonProperty("isRefund")]
        public int? isRefund;

        /// <summary>
        /// 短少重量
        /// </summary>
        [JsonProperty("shortQuantityWeight")]
        public string shortWeightQuantity;

        /// <summary>
        /// 内件破损类型
        /// </summary>
        [JsonProperty("internalWornType")]
        public int? internalWornType;

        /// <summary>
        /// 问题件Id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// 运单号（34开头的短运单号）
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }

        /// <summary>
        /// 申请类型（问题件种类）
        /// </summary>
        [JsonProperty("applyType")]
        public string ApplyType { get; set; }

        /// <summary>
        /// 小类型（问题件种类）
        /// </summary>
        [JsonProperty("smallApplyType")]
        public string SmallApplyType { get; set; }

        /// <summary>
        /// 发件人
        /// </summary>
        [JsonProperty("senderName")]
        public string SenderName { get; set; }

        /// <summary>
        /// 发件人电话
        /// </summary>
        [JsonProperty("senderPhone")]
        public string SenderPhone { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        [JsonProperty("receiverName")]
        public string ReceiverName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [JsonProperty("receiverPhone")]
        public string ReceiverPhone { get; set; }

        /// <summary>
        /// 收件地址
        /// </summary>
        [JsonProperty("receiverAddress")]
        public string ReceiverAddress { get; set; }

        /// <summary>
        /// 收件地址
        /// </summary>
        [JsonProperty("sReceiverAddress")]
        public string sReceiverAddress { get; set; }

        /// <summary>
        /// 收件地址
        /// </summary>
        [JsonProperty("receiverAdrress")]
        public string receiverAdrress { get; set; }

        /// <summary>
        /// 问题件物品类型
        /// </summary>
        [JsonProperty("goodsType")]
        public string GoodsType { get; set; }

        /// <summary>
        /// 物品名称
        /// </summary>
        [JsonProperty("goodsName")]
        public string GoodsName { get; set; }

        /// <summary>
        /// 订单物品大小
        /// </summary>
        [JsonProperty("goodsSize")]
        public string GoodsSize { get; set; }

        /// <summary>
        /// 声明价值
        /// </summary>
        [JsonProperty("worth")]
        public double Worth { get; set; }

        /// <summary>
        /// 保价金额
        /// </summary>
        [JsonProperty("insuranceAmount")]
        public double InsuranceAmount { get; set; }

        /// <summary>
        /// 是否涉及费用
        /// </summary>
        [JsonProperty("haveToPay")]
        public string HaveToPay { get; set; }

        /// <summary>
        /// 是否回复，1：是；0：否
        /// </summary>
        [JsonProperty("isReply")]
        public string IsReply { get; set; }

        /// <summary>
        /// 是否重发件，1：是，0：否
        /// </summary>
        [JsonProperty("isReissue")]
        public string IsReissue { get; set; }

        /// <summary>
        /// 重发件物流公司
        /// </summary>
        [JsonProperty("reissueExpressCompany")]
        public string ReissueExpressCompany { get; set; }

        /// <summary>
        /// 重发件运单号
        /// </summary>
        [JsonProperty("reissueWaybillNo")]
        public string ReissueWaybillNo { get; set; }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        [JsonProperty("liabilityStationName")]
        public string LiabilityStationName { get; set; }

        /// <summary>
        /// 责任网点Id
        /// </summary>
        [JsonProperty("liabilityStationCode")]
        public string LiabilityStationCode { get; set; }

        /// <summary>
        /// 次责任网点名称
        /// </summary>
        [JsonProperty("subLiabilityStationName")]
        public string SubLiabilityStationName { get; set; }

        /// <summary>
        /// 次责任网点
        /// </summary>
        [JsonProperty("subLiabilityStationCode")]
        public string SubLiabilityStationCode { get; set; }

        /// <summary>
        /// 申请调查流程
        /// </summary>
        [JsonProperty("inquiryProcess")]
        public string InquiryProcess { get; set; }

        /// <summary>
        /// 银行账户类型
        /// </summary>
        [JsonProperty("accounttype")]
        public string Accounttype { get; set; }

        /// <summary>
        /// 银行账户
        /// </summary>
        [JsonProperty("alipayAccount")]
        public string AlipayAccount { get; set; }

        /// <summary>
        /// 索赔金额
        /// </summary>
        [JsonProperty("claimAmount")]
        public double ClaimAmount { get; set; }

        /// <summary>
        /// 提交网点Id
        /// </summary>
        [JsonProperty("applyerStationId")]
        public string ApplyerStationId { get; set; }

        /// <summary>
        /// 提交网点名称
        /// </summary>
        [JsonProperty("applyerStationName")]
        public string ApplyerStationName { get; set; }

        /// <summary>
        /// 提交员工姓名
        /// </summary>
        [JsonProperty("applyerName")]
        public string ApplyerName { get; set; }

        /// <summary>
        /// 问题件提报人Id（工号）
        /// </summary>
        [JsonProperty("applyerId")]
        public string ApplyerId { get; set; }

        /// <summary>
        /// 问题件提报人电话
        /// </summary>
        [JsonProperty("applyerPhone")]
        public string ApplyerPhone { get; set; }

        /// <summary>
        /// 物品描述
        /// </summary>
        [JsonProperty("cargoMeasurement")]
        public string CargoMeasurement { get; set; }

        /// <summary>
        /// 问题件实际重量
        /// </summary>
        [JsonProperty("actualWeight")]
        public string ActualWeight { get; set; }

        /// <summary>
        /// 应付，实付   包装类型（纸箱）
        /// </summary>
        [JsonProperty("amount")]
        public string Amount { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        [JsonProperty("weight")]
        public double Weight { get; set; }

        /// <summary>
        /// 工单状态
        /// </summary>
        [JsonProperty("stateName")]
        public string StateName { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        [JsonProperty("historyId")]
        public string HistoryId { get; set; }

        /// <summary>
        /// 提交时间
        /// </summary>
        [JsonProperty("applyDateHours")]
        public string ApplyDateHours { get; set; }

        /// <summary>
        /// 申请账户
        /// </summary>
        [JsonProperty("accountName")]
        public string AccountName { get; set; }

        /// <summary>
        /// 问题件提交人所属部门
        /// </summary>
        [JsonProperty("deptName")]
        public string DeptName { get; set; }

        /// <summary>
        /// 申请包裹数
        /// </summary>
        [JsonProperty("applyCount")]
        public string ApplyCount { get; set; }

        /// <summary>
        /// 提交日期
        /// </summary>
        [JsonProperty("applyDate")]
        public string ApplyerDate { get; set; }

        /// <summary>
        /// 分公司审核日期
        /// </summary>
        [JsonProperty("branchAuditTime")]
        public string BranceApproveTime { get; set; }

        /// <summary>
        /// 调查时间
        /// </summary>
        [JsonProperty("toArbitrageTime")]
        public string ZhuanReportDate { get; set; }

        /// <summary>
        /// 申请备注图片Url地址
        /// </summary>
        [JsonProperty("compensateUrl")]
        public IList<string> CompensateUrlInfo { get; set; }

        /// <summary>
        /// 问题件提交人编码
        /// </summary>
        [JsonProperty("processUserId")]
        public string ProcessUserCode { get; set; }

        /// <summary>
        /// 问题件提交人姓名
        /// </summary>
        [JsonProperty("processUserCode")]
        public string ProcessUserName { get; set; }

        /// <summary>
        /// 搜索类型：A_AO_NETWORK_DEALING_SEARCH危件率专用
        /// </summary>
        public string SearchType { get; set; }

        /// <summary>
        /// 永久性拒收 1：是        3：已解决永久性拒收（寄件人态度好）  null  :不是永久性拒收
        /// </summary>
        [JsonProperty("rejectForever")]
        public string RejectForever { get; set; }

        /// <summary>
        /// 是否单遍 Y:是   N:不是  null:标签没有打印
        /// </summary>
        [JsonProperty("singleTime")]
        public string SingleTime { get; set; }

        /// <summary>
        /// 末端最后一次上报信息
        /// </summary>
        [JsonProperty("lastReportTime")]
        public string LastReportTime { get; set; }

        /// <summary>
        /// 是否命中增值服务费   Y:是    N:不是
        /// </summary>
        [JsonProperty("isServicecharge")]
        public string IsServicecharge { get; set; }

        /// <summary>
        /// 申请来源    MAIL   自动提报     NETWORK  网点    B2C    仲裁
        /// </summary>
        [JsonProperty("applySource")]
        public string ApplySource { get; set; }

        /// <summary>
        /// 订单的始发网点编码
        /// </summary>
        [JsonProperty("operationStationCode")]
        public string OperationStationCode { get; set; }

        /// <summary>
        /// 订单的始发网点名称
        /// </summary>
        [JsonProperty("operationStationName")]
        public string OperationStationName { get; set; }

        /// <summary>
        /// 仲裁处理环节
        /// </summary>
        [JsonProperty("arbitrationPerfectType")]
        public string ArbitrationPerfectType { get; set; }

        /// <summary>
        /// 撤销原因编号
        /// </summary>
        [JsonProperty("revokeType")]
        public string RevokeType { get; set; }

        /// <summary>
        /// 是否末端异常上报（Y）
        /// </summary>
        [JsonProperty("isAbnormalstationreport")]
        public string IsAbnormalstationreport { get; set; }

        /// <summary>
        /// 是否准时派件  1   0否
        /// </summary>
        [JsonProperty("isAccurateArrival")]
        public int? IsAccurateArrival { get; set; }

        /// <summary>
        /// 是否vip客户  1   0否
        /// </summary>
        [JsonProperty("isVip")]
        public string IsVip { get; set; }

        /// <summary>
        /// 客户Code
        /// </summary>
        [JsonProperty("customerCode")]
        public string CustomerCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        [JsonProperty("customerName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// 收件客户 收货日期
        /// </summary>
        [JsonProperty("customerReceivedTime")]
        public string CustomerReceivedTime { get; set; }

        /// <summary>
        /// 承诺派件时间
        /// </summary>
        [JsonProperty("canTransDate")]
        public string CanTransDate { get; set; }

        /// <summary>
        /// 末端网点超派件
        /// </summary>
        [JsonProperty("overTransDate")]
        public string OverTransDate { get; set; }

        /// <summary>
        /// 超延误天数
        /// </summary>
        [JsonProperty("delayDay")]
        public string DelayDay { get; set; }

        /// <summary>
        /// 申请来源(0、B2C，网页应用（App、PC、WAP）,1、PDA,2、PC,3、呼叫中心,4、钉钉,5、小i机器人
        /// </summary>
        [JsonProperty("applyChannel")]
        public int? ApplyChannel { get; set; }

        /// <summary>
        /// 记单状态
        /// </summary>
        [JsonProperty("chargeBillStatus")]
        public string ChargeBillStatus { get; set; }

        /// <summary>
        /// 账单状态（0:初始化，1:已生成，2:进行中，3:已完成，4:已取消）
        /// </summary>
        [JsonProperty("billStatus")]
        public string BillStatus { get; set; }

        /// <summary>
        /// 芯片code
        /// </summary>
        [JsonProperty("chipCode")]
        public string ChipCode { get; set; }

        /// <summary>
        /// 催办状态（0=正常，1=催办）
        /// </summary>
        public int? UrgeState { get; set; }

        /// <summary>
        /// 催办次数
        /// </summary>
        public int? UrgeTimes { get; set; }

        /// <summary>
        /// 上报站点
        /// </summary>
        public string reportStationCode { get; set; }

        /// <summary>
        /// 上报站点名称
        /// </summary>
        public string reportStationName { get; set; }

        /// <summary>
        /// 内件数
        /// </summary>
        [JsonProperty("internalsAmount")]
        public int? InternalsAmount { get; set; }
        /// <summary>
        /// 内件类型
        /// </summary>
        [JsonProperty("tagArray")]
        public string TagArray { get; set; }

        /// <summary>
        /// 寄件始发客户授权网点
        /// </summary>
        [JsonProperty("sendStationName")]
        public string sendStationName { get; set; }

        /// <summary>
        /// 寄件始发客户授权网点
        /// </summary>
        [JsonProperty("sendStationId")]
        public string SendStationId { get; set; }

        /// <summary>
        /// 订单发货时间
        /// </summary>
        [JsonProperty("sendDate")]
        public string SendDate { get; set; }

        /// <summary>
        /// 费用明细
        /// </summary>
        [JsonProperty("costDescribe")]
        public string CostDescribe { get; set; }

    }

    /// <summary>
    /// This type is separate from A_ProblemApply.CompensateUrlInfo, which is an IList&lt;string&gt;
    /// under the key "compensateUrl". This type instead carries a single URL in a public field that
    /// has no JsonProperty attribute, so Newtonsoft.Json uses the key "CompensateUrl". Because it
    /// is a public field rather than a property, it is still serialized by default. Renaming the
    /// field changes that key.
    /// </summary>
    public class CompensateUrlInfo
    {
        /// <summary>
        /// 申请备注图片Url地址
        /// </summary>
        public string CompensateUrl;
    }
}
