namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;
    using System.ServiceModel;

    /// <summary>
    /// 物流问题件查询的法人类
    /// </summary>
    public class ArbitrationWorrySearch
    {
        #region 数据项

        /// <summary>
        /// 【理赔单Id】
        /// </summary>
        [JsonProperty("id")]
        public string id { get; set; }
        /// <summary>
        /// 【运单号】
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }

        /// <summary>
        /// 【始发部门】
        /// </summary>
        [JsonProperty("sendStationId")]
        public string sendStationId { get; set; }

        /// <summary>
        /// 【始发部门名称】
        /// </summary>
        [JsonProperty("sendStationName")]
        public string sendStationName { get; set; }

        /// <summary>
        /// 【物品名称】
        /// </summary>
        [JsonProperty("goodsName")]
        public string goodsName { get; set; }
        /// <summary>
        /// 【物品价值】
        /// </summary>
        [JsonProperty("worth")]
        public string worth { get; set; }
        /// <summary>
        /// 【处理类型】
        /// </summary>
        [JsonProperty("applyType")]
        public string applyType { get; set; }
        /// <summary>
        /// 【处理类型名称】
        /// </summary>
        [JsonProperty("applyTypeName")]
        public string applyTypeName { get; set; }
        /// <summary>
        /// 【申请人】
        /// </summary>
        [JsonProperty("applyerName")]
        public string applyerName { get; set; }
        /// <summary>
        /// 【申请部门编码】
        /// </summary>
        [JsonProperty("applyerStationCode")]
        public string applyerStationCode { get; set; }
        /// <summary>
        /// 【申请部门名称】
        /// </summary>
        [JsonProperty("applyerStationName")]
        public string applyerStationName { get; set; }
        /// <summary>
        /// 【申请时间】
        /// </summary>
        [JsonProperty("applyDate")]
        public System.Nullable<System.DateTime> applyDate { get; set; }

        /// <summary>
        /// 【处理状态】
        /// </summary>
        [JsonProperty("state")]
        public string state { get; set; }
        /// <summary>
        /// 【申请人工号】
        /// </summary>
        [JsonProperty("applyerCode")]
        public string applyerCode { get; set; }
        /// <summary>
        /// 【理赔类型小类】
        /// </summary>
        [JsonProperty("smallApplyType")]
        public string smallApplyType { get; set; }
        /// <summary>
        /// 【理赔类型小类名称】
        /// </summary>
        [JsonProperty("smallApplyTypeName")]
        public string smallApplyTypeName { get; set; }
        /// <summary>
        /// 【付款要求】
        /// </summary>
        [JsonProperty("payStateName")]
        public string payStateName { get; set; }
        /// <summary>
        /// 【受理日期时分秒】
        /// </summary>
        [JsonProperty("applyDateHours")]
        public string applyDateHours { get; set; }

        /// <summary>
        /// 【备注】
        /// </summary>
        [JsonProperty("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 【寄件人姓名】
        /// </summary>
        [JsonProperty("senderName")]
        public string senderName { get; set; }
        /// <summary>
        /// 【寄件人电话】
        /// </summary>
        [JsonProperty("senderPhone")]
        public string senderPhone { get; set; }
        /// <summary>
        /// 【收件人姓名】
        /// </summary>
        [JsonProperty("receiverName")]
        public string receiverName { get; set; }
        /// <summary>
        /// 【收件人电话】
        /// </summary>
        [JsonProperty("receiverPhone")]
        public string receiverPhone { get; set; }
        /// <summary>
        /// 【收件人地址】
        /// </summary>
        [JsonProperty("receiverAddress")]
        public string receiverAddress { get; set; }
        /// <summary>
        /// 【货物类型】
        /// </summary>
        [JsonProperty("goodsType")]
        public string goodsType { get; set; }
        /// <summary>
        /// 【理赔金额】
        /// </summary>
        [JsonProperty("claimAmount")]
        public string claimAmount { get; set; }
        /// <summary>
        /// 【赔付对象】
        /// </summary>
        [JsonProperty("payTarget")]
        public string payTarget { get; set; }
        /// <summary>
        /// 【理赔书签收ID】
        /// </summary>
        [JsonProperty("claimMidId")]
        public string ClaimMidId { get; set; }
        /// <summary>
        /// 【银行账户】
        /// </summary>
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }
        /// <summary>
        /// 【赔付换货原因--免除赔偿原因】
        /// </summary>
        [JsonProperty("beforeHandReason")]
        public string BeforeHandReason { get; set; }
        /// <summary>
        /// 转理赔时间
        /// </summary>
        [JsonProperty("toArbitrageTime")]
        public string ZhuanReportDate { get; set; }
        /// <summary>
        /// 网点编码号
        /// </summary>
        [JsonProperty("customerCode")]
        public string customerCode { get; set; }
        /// <summary>
        /// 网点名称
        /// </summary>
        [JsonProperty("customerName")]
        public string customerName { get; set; }
        /// <summary>
        /// 处理人名称
        /// </summary>
        [JsonProperty("takeUserName")]
        public string empName { get; set; }
        /// <summary>
        /// 处理人名编号
        /// </summary>
        [JsonProperty("takeUserCode")]
        public string empCode { get; set; }
        /// <summary>
        /// 撤销 原因，理赔看得懂
        /// </summary>
        [JsonProperty("revokeReason")]
        public int? revokeReason { get; set; }
        /// <summary>
        /// 寄件部门，省
        /// </summary>
        [JsonProperty("sendProCode")]
        public string sendProCode { get; set; }
        /// <summary>
        /// Province name of the sending station, paired with sendProCode.
        /// </summary>
        [JsonProperty("sendProName")]
        public string sendProName { get; set; }
        /// <summary>
        /// 申请部门，省
        /// </summary>
        [JsonProperty("applyProCode")]
        public string applyProCode { get; set; }
        /// <summary>
        /// Province name of the applying station, paired with applyProCode.
        /// </summary>
        [JsonProperty("applyProName")]
        public string applyProName { get; set; }
        /// <summary>
        /// 退回至成都
        /// </summary>
        [JsonProperty("overComplementTime")]
        public string OverComplementTime { get; set; }
        /// <summary>
        /// 退回至网点
        /// </summary>
        [JsonProperty("overProcessTime")]
        public string OverProcessTime { get; set; }
        /// <summary>
        /// 确认理赔时间
        /// </summary>
        [JsonProperty("overConfirmTime")]
        public string OverConfirmTime { get; set; }
        /// <summary>
        /// Time kept as text and mapped to overTransTime, alongside the other "over" timestamps.
        /// </summary>
        [JsonProperty("overTransTime")]
        public string OverTransTime { get; set; }
        #endregion
    }
}
