namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;

    /// <summary>
    /// 新添加的类
    /// 协商实体类
    /// </summary>
    public class ArbitrationNegotiationInfo
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        [JsonProperty("historyId")]
        public string HistoryId { get; set; }

        /// <summary>
        /// 工单状态
        /// </summary>
        [JsonProperty("stateName")]
        public string StateName { get; set; }

        /// <summary>
        /// 订舱人类型
        /// </summary>
        [JsonProperty("state")]
        public string State { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }
        /// <summary>
        /// 提交日期
        /// </summary>
        [JsonProperty("applyDate")]
        public string ApplyDate { get; set; }

        /// <summary>
        /// 撤销日期
        /// </summary>
        [JsonProperty("repealTime")]
        public string RepealTime { get; set; }

        /// <summary>
        /// 提交时间
        /// </summary>
        [JsonProperty("applyDateHours")]
        public string ApplyDateHours { get; set; }

        /// <summary>
        /// 问题件类型
        /// </summary>
        [JsonProperty("applyType")]
        public string ApplyType { get; set; }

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
        /// 管理区域网点ID
        /// </summary>
        [JsonProperty("mangeAreaStationCode")]
        public string MangeAreaStationCode { get; set; }

        /// <summary>
        /// 责任网点代码
        /// </summary>
        [JsonProperty("liabilityStationCode")]
        public string LiabilityStationCode { get; set; }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        [JsonProperty("liabilityStationName")]
        public string LiabilityStationName { get; set; }

        /// <summary>
        /// 索赔金额
        /// </summary>
        [JsonProperty("claimAmount")]
        public double ClaimAmount { get; set; }

        /// <summary>
        /// 物品类型
        /// </summary>
        [JsonProperty("goodsType")]
        public string GoodsType { get; set; }

        /// <summary>
        /// 声明价值
        /// </summary>
        [JsonProperty("worth")]
        public string Worth { get; set; }

        /// <summary>
        /// 发件人名称
        /// </summary>
        [JsonProperty("senderName")]
        public string SenderName { get; set; }

        /// <summary>
        /// 发件人电话
        /// </summary>
        [JsonProperty("senderPhone")]
        public string SenderPhone { get; set; }
        /// <summary>
        /// 收件人名称
        /// </summary>
        [JsonProperty("receiverName")]
        public string ReceiverName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [JsonProperty("receiverPhone")]
        public string ReceiverPhone { get; set; }

        /// <summary>
        /// Unlike the other members, this property has no JsonProperty attribute, so
        /// Newtonsoft.Json reads and writes it under the key "EXTEND10", with the same casing as
        /// the member name, not a camelCase key. A client that sends "extend10" will still be
        /// matched on read, because Newtonsoft.Json falls back to a case-insensitive name match. On
        /// write, however, the output key is always "EXTEND10". Renaming this property changes the
        /// JSON key as well, unless a JsonProperty attribute is added that pins the old name.
        /// </summary>
        public string EXTEND10 { get; set; }

        /// <summary>
        /// 是否有申请支出金额
        /// </summary>
        [JsonProperty("haveToPay")]
        public string HaveToPay { get; set; }

        /// <summary>
        /// 次责任网点名称
        /// </summary>
        [JsonProperty("subLiabilityStationName")]
        public string subLiabilityStationName { get; set; }

        /// <summary>
        /// 次责任网点代码
        /// </summary>
        [JsonProperty("subLiabilityStationCode")]
        public string subLiabilityStationCode { get; set; }

        /// <summary>
        /// 协商金额
        /// </summary>
        [JsonProperty("consultPrice")]
        public double ConsultPrice { get; set; }

        /// <summary>
        /// 撤销原因编号
        /// </summary>
        [JsonProperty("consultRevokeType")]
        public string ConsultRevokeType { get; set; }

        /// <summary>
        /// 撤原因名称
        /// </summary>
        [JsonProperty("revokeTypeName")]
        public string RevokeTypeName { get; set; }
        /// <summary>
        /// 责任网点回复状态
        /// </summary>
        [JsonProperty("isHaveReply")]
        public string IsHaveReply { get; set; }
    }
}
