using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// APP问题件提交请求
    /// </summary>
    public class ProblemApplyInsert
    {
        #region 问题件大类 末级责任网点
        /// <summary>
        /// 价值
        /// </summary>
        [JsonProperty("worth")]
        public string Worth;

        /// <summary>
        /// 应付价值
        /// </summary>
        [JsonProperty("haveToPay")]
        public string HaveToPay;

        /// <summary>
        /// 是否赔偿后再次丢件
        /// </summary>
        [JsonProperty("isReissue")]
        public string IsReissue;

        /// <summary>
        /// 补发快递公司
        /// </summary>
        [JsonProperty("reissueExpressCompany")]
        public string ReissueExpressCompany;

        /// <summary>
        /// 补发单号
        /// </summary>
        [JsonProperty("reissueWaybillNo")]
        public string ReissueWaybillNo;

        /// <summary>
        /// 末级责任网点名称
        /// </summary>
        [JsonProperty("liabilityStationName")]
        public string LiabilityStationName;

        /// <summary>
        /// 末级责任网点编码
        /// </summary>
        [JsonProperty("liabilityStationCode")]
        public string LiabilityStationCode;

        /// <summary>
        /// 次级责任网点名称
        /// </summary>
        [JsonProperty("subLiabilityStationName")]
        public string SubLiabilityStationName;

        /// <summary>
        /// 次级责任网点编码
        /// </summary>
        [JsonProperty("subLiabilityStationCode")]
        public string SubLiabilityStationCode;

        /// <summary>
        /// 查询过程
        /// </summary>
        [JsonProperty("inquiryProcess")]
        public string InquiryProcess;

        /// <summary>
        /// 账户类型
        /// </summary>
        [JsonProperty("accountType")]
        public string Accounttype;

        /// <summary>
        /// 支付姓名
        /// </summary>
        [JsonProperty("accountName")]
        public string AccountName;

        /// <summary>
        /// 支付宝账号
        /// </summary>
        [JsonProperty("alipayAccount")]
        public string AccountNo;

        /// <summary>
        /// 索赔金额
        /// </summary>
        [JsonProperty("claimAmount")]
        public string ClaimAmount;

        /// <summary>
        /// 申请网点编码
        /// </summary>
        [JsonProperty("applyerStationId")]
        public string ApplyerStationId;

        /// <summary>
        /// 申请网点名称
        /// </summary>
        [JsonProperty("applyerStationName")]
        public string ApplyerStationName;

        /// <summary>
        /// 申请员工姓名
        /// </summary>
        [JsonProperty("applyerName")]
        public string ApplyerName;

        /// <summary>
        /// 申请员工编码
        /// </summary>
        [JsonProperty("applyerId")]
        public string ApplyerId;

        /// <summary>
        /// 申请员工电话
        /// </summary>
        [JsonProperty("applyerPhone")]
        public string ApplyerPhone;

        /// <summary>
        /// 体积
        /// </summary>
        [JsonProperty("cargoMeasurement")]
        public string CargoMeasurement;

        /// <summary>
        /// 实际重量
        /// </summary>
        [JsonProperty("actualWeight")]
        public string ActualWeight;

        /// <summary>
        /// 件数
        /// </summary>
        [JsonProperty("amount")]
        public string Amount;

        /// <summary>
        /// 重量
        /// </summary>
        [JsonProperty("weight")]
        public double Weight;

        /// <summary>
        /// 延误天数
        /// </summary>
        [JsonProperty("delayDay")]
        public int? DelayDay { get; set; }

        /// <summary>
        /// 芯片号
        /// </summary>
        [JsonProperty("chipCode")]
        public string ChipCode { get; set; }

        /// <summary>
        /// 问题件ID
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }

        /// <summary>
        /// 物资清单
        /// </summary>
        [JsonProperty("materielDetailes")]
        public string MaterielDetailes { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [JsonProperty("applyType")]
        public string ApplyType { get; set; }

        /// <summary>
        /// 问题件类型
        /// </summary>
        [JsonProperty("smallApplyType")]
        public string SmallApplyType { get; set; }

        /// <summary>
        /// 内件数量
        /// </summary>
        [JsonProperty("internalsAmount")]
        public int? InternalsAmount { get; set; }

        /// <summary>
        /// 问题件状态
        /// </summary>
        [JsonProperty("state")]
        public string State;

        /// <summary>
        /// 发件人姓名
        /// </summary>
        [JsonProperty("senderName")]
        public string SenderName { get; set; }

        /// <summary>
        /// 发件人电话
        /// </summary>
        [JsonProperty("senderPhone")]
        public string SenderPhone { get; set; }

        /// <summary>
        /// 收件人姓名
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
        /// 物品类型
        /// </summary>
        [JsonProperty("goodsType")]
        public string GoodsType { get; set; }

        /// <summary>
        /// 物品名称
        /// </summary>
        [JsonProperty("goodsName")]
        public string GoodsName { get; set; }

        /// <summary>
        /// 保价金额
        /// </summary>
        [JsonProperty("insuranceAmount")]
        public string InsuranceAmount { get; set; }

        /// <summary>
        /// 是否购买运费险
        /// </summary>
        [JsonProperty("isInsurance")]
        public string IsInsurance { get; set; }

        /// <summary>
        /// 是否是淘宝件
        /// </summary>
        [JsonProperty("isTaobao")]
        public string IsTaobao { get; set; }

        /// <summary>
        /// 寄件时间
        /// </summary>
        [JsonProperty("sendDate")]
        public string SendDate { get; set; }

        /// <summary>
        /// 集团代码
        /// </summary>
        [JsonProperty("districtId")]
        public string DistrictId { get; set; }

        /// <summary>
        /// 集团名称
        /// </summary>
        [JsonProperty("districtName")]
        public string DistrictName { get; set; }

        /// <summary>
        /// 处理人工号
        /// </summary>
        [JsonProperty("processUserCode")]
        public string ProcessUserCode { get; set; }

        /// <summary>
        /// 处理人姓名
        /// </summary>
        [JsonProperty("processUserName")]
        public string ProcessUserName { get; set; }

        /// <summary>
        /// 处理时间
        /// </summary>
        [JsonProperty("processUserDate")]
        public string ProcessUserDate { get; set; }

        /// <summary>
        /// 是否大客户
        /// </summary>
        [JsonProperty("isVip")]
        public string IsVip { get; set; }

        /// <summary>
        /// 派件模块台头单号
        /// </summary>
        [JsonProperty("historyId")]
        public string HistoryId { get; set; }

        /// <summary>
        /// 配件类型名称
        /// </summary>
        [JsonProperty("accidentparts")]
        public string Hccidentparts { get; set; }

        /// <summary>
        /// 揽件时间
        /// </summary>
        [JsonProperty("takeDate")]
        public string TakeDate { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [JsonProperty("operationUserName")]
        public string OperationUserName { get; set; }

        /// <summary>
        /// 操作网点编码
        /// </summary>
        [JsonProperty("operationStationCode")]
        public string OperationStationCode { get; set; }

        /// <summary>
        /// 操作网点名称
        /// </summary>
        [JsonProperty("operationStationName")]
        public string OperationStationName { get; set; }

        /// <summary>
        /// 是否分部
        /// </summary>
        [JsonProperty("isBranch")]
        public string IsBranch { get; set; }

        /// <summary>
        /// 筛选撤销
        /// </summary>
        [JsonProperty("filterRevoke")]
        public string FilterRevoke { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [JsonProperty("endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// 操作网点编码
        /// </summary>
        [JsonProperty("endStationCode")]
        public string EndStationCode { get; set; }

        /// <summary>
        /// 操作网点名称
        /// </summary>
        [JsonProperty("endStationName")]
        public string EndStationName { get; set; }

        /// <summary>
        /// 下一站网点编码
        /// </summary>
        [JsonProperty("nextStationCode")]
        public string NextStationCode { get; set; }

        /// <summary>
        /// 操作人工号
        /// </summary>
        [JsonProperty("endOpcode")]
        public string EndOpcode { get; set; }

        /// <summary>
        /// 操作状态
        /// </summary>
        [JsonProperty("jobStatus")]
        public int JobStatus { get; set; }

        /// <summary>
        /// Bagno
        /// </summary>
        [JsonProperty("bagno")]
        public string Bagno { get; set; }
        /// <summary>
        /// 时效差
        /// </summary>
        [JsonProperty("timeDifference")]
        public string TimeDifference { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        [JsonProperty("applyDate")]
        public string ApplyDate { get; set; }

        /// <summary>
        /// 末级责任网点对应的客户揽件时间
        /// </summary>
        [JsonProperty("customerReceivedTime")]
        public string CustomerReceivedTime { get; set; }

        /// <summary>
        /// 是否配件 0：否，1：是
        /// </summary>
        [JsonProperty("isAccidentparts")]
        public string IsAccidentparts { get; set; }

        /// <summary>
        /// 是否异常网点 0：否，1：是
        /// </summary>
        [JsonProperty("isAbnormalStation")]
        public string IsAbnormalStation { get; set; }

        /// <summary>
        /// 件量异常件集散地代码
        /// </summary>
        [JsonProperty("concentratAreaCode")]
        public string ConcentratAreaCode { get; set; }

        /// <summary>
        /// 件量异常件集散地名称
        /// </summary>
        [JsonProperty("concentratAreaName")]
        public string ConcentratAreaName { get; set; }

        /// <summary>
        /// 申诉渠道 1PDA 2中转录入平台 5APP
        /// </summary>
        [JsonProperty("applyChannel")]
        public int ApplyChannel { get; set; }

        /// <summary>
        /// 申诉来源 1一级申诉 2申诉仲裁 3迟到收编
        /// </summary>
        [JsonProperty("applySource")]
        public string ApplySource { get; set; }

        /// <summary>
        /// 费用描述
        /// </summary>
        [JsonProperty("costDescribe")]
        public string CostDescribe { get; set; }
        #endregion
    }
}
