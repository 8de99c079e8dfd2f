namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;
    /// <summary>
    /// Wraps a single waybill string; it is not referenced by the other types shown.
    /// </summary>
    public class WaybillInfosList
    {
        public string WaybillInfo { get; set; }
    }

    /// <summary>
    /// One consult result row; most numbers arrive as text, but ClaimAmount is a double.
    /// </summary>
    public class ArbitrationConsultInfo
    {
        /// <summary>
        /// 理赔单Id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// 理赔单历史Id
        /// </summary>
        [JsonProperty("historyId")]
        public string HistoryId { get; set; }

        /// <summary>
        /// 受理状态中文
        /// </summary>
        [JsonProperty("stateName")]
        public string StateName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        [JsonProperty("applyDate")]
        public string ApplyDate { get; set; }

        /// <summary>
        /// 受理时间时分秒
        /// </summary>
        [JsonProperty("applyDateHours")]
        public string ApplyDateHours { get; set; }

        /// <summary>
        /// 赔付类型
        /// </summary>
        [JsonProperty("applyType")]
        public string ApplyType { get; set; }

        /// <summary>
        /// 受理部门编号
        /// </summary>
        [JsonProperty("applyerSubStationId")]
        public string ApplyerSubStationId { get; set; }

        /// <summary>
        /// 受理部门名称 省公司+网点
        /// </summary>
        [JsonProperty("applyerSubStationName")]
        public string ApplyerSubStationName { get; set; }


        /// <summary>
        /// 责任者编号
        /// </summary>
        [JsonProperty("liabilityStationCode")]
        public string LiabilityStationCode { get; set; }

        /// <summary>
        /// 责任者名称
        /// </summary>
        [JsonProperty("liabilityStationName")]
        public string LiabilityStationName { get; set; }

        /// <summary>
        /// Operating station code, sent under "operationStationCode".
        /// </summary>
        [JsonProperty("operationStationCode")]
        public string OperationStationCode { get; set; }
        /// <summary>
        /// 理赔金额
        /// </summary>
        [JsonProperty("claimAmount")]
        public double ClaimAmount { get; set; }

        /// <summary>
        /// 货物类型
        /// </summary>
        [JsonProperty("goodsType")]
        public string GoodsType { get; set; }

        /// <summary>
        /// 是否赔付（0、待处理 1、不赔付 2、赔付 3、已撤销）
        /// </summary>
        [JsonProperty("haveToPay")]
        public string HaveToPay { get; set; }

        /// <summary>
        /// 物品价值
        /// </summary>
        [JsonProperty("worth")]
        public string Worth { get; set; }

        /// <summary>
        /// 寄件人
        /// </summary>
        [JsonProperty("senderName")]
        public string SenderName { get; set; }

        /// <summary>
        /// 寄件人电话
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
        /// 理赔人
        /// </summary>
        [JsonProperty("applyerName")]
        public string ApplyerName { get; set; }

        /// <summary>
        /// 理赔人Id
        /// </summary>
        [JsonProperty("applyerId")]
        public string ApplyerId { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        public string EXTEND10 { get; set; }

        /// <summary>
        /// 物品品名
        /// </summary>
        [JsonProperty("materielDetailes")]
        public string MaterielDetails { get; set; }

        /// <summary>
        /// The two Materiel station fields have no JsonProperty, so their keys are the PascalCase
        /// names.
        /// </summary>
        public string MaterielStationCode { get; set; }

        public string MaterielStationName { get; set; }

        /// <summary>
        /// 撤销类型
        /// </summary>
        [JsonProperty("revokeType")]
        public string ConsultRevokeType { get; set; }

        /// <summary>
        /// 赔付金额
        /// </summary>
        [JsonProperty("consultprice")]
        public string ConsultPrice { get; set; }

        /// <summary>
        /// 受理渠道
        /// </summary>
        [JsonProperty("applyChannel")]
        public string ApplyChannel { get; set; }

        /// <summary>
        /// 是否有理赔回复
        /// </summary>
        [JsonProperty("isHaveReply")]
        public string IsHaveReply { get; set; }

        /// <summary>
        /// 退回时间
        /// </summary>
        [JsonProperty("canTransInDate")]
        public string CanTransInDate { get; set; }

        /// <summary>
        /// Kept as text, not parsed, like CanTransInDate.
        /// </summary>
        [JsonProperty("overTransInDate")]
        public string OverTransInDate { get; set; }
    }
}
