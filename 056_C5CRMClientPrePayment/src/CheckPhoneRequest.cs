namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// Request for the phone numbers tied to a complaint, claim, certification or card-change
    /// record.
    /// </summary>
    public class CheckPhoneRequest
    {
        /// <summary>
        /// 查询类型
        /// </summary>
        public int TypeCode { get; set; }
        /// <summary>
        /// 投诉/理赔/认证/换卡id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 是否查询客户电话(0:是,1:否)
        /// </summary>
        public int? IsQueryCustomerTel { get; set; }
        /// <summary>
        /// 是否查询客户其他电话(0:是,1:否)
        /// </summary>
        public int? IsQueryCustomerOtherPhone { get; set; }
        /// <summary>
        /// 是否查询收件人座机(0:是,1:否)
        /// </summary>
        public int? IsQueryReceivePhone { get; set; }
        /// <summary>
        /// 是否查询收件人手机(0:是,1:否)
        /// </summary>
        public int? IsQueryReceiveMobile { get; set; }
        /// <summary>
        /// 是否查询寄件人座机(0:是,1:否)
        /// </summary>
        public int? IsQuerySenderPhone { get; set; }
        /// <summary>
        /// 是否查询寄件人手机(0:是,1:否)
        /// </summary>
        public int? IsQuerySenderMobile { get; set; }
        /// <summary>
        /// 是否查询全部电话(0:是,1:否)
        /// </summary>
        public int? IsQueryAllPhone { get; set; }
        /// <summary>
        /// 是否脱敏处理(0:是,1:否)
        /// </summary>
        public int? isDesEncode { get; set; }

    }
}
