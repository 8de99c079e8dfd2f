namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Chat reception counts per business and session time. The counts are stored independently, so
    /// a total is not derived from its parts here.
    /// </summary>
    public class BusinessReceptionInfo : CrmExtendInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int  Id { get; set; }
        /// <summary>
        /// 业务ID
        /// </summary>
        public int? BusinessId { get; set; }
        /// <summary>
        /// 客户端会话总数
        /// </summary>
        public int? CustomerTotal { get; set; }
        /// <summary>
        /// 拒绝会话数
        /// </summary>
        public int? RejectSession { get; set; }
        /// <summary>
        /// 接受会话数
        /// </summary>
        public int? AcceptSession { get; set; }
        /// <summary>
        /// 主动邀请会话数
        /// </summary>
        public int? ActiveInvite { get; set; }
        /// <summary>
        /// 坐席请求客户数
        /// </summary>
        public int? RequestSession { get; set; }
        /// <summary>
        /// 一般会话数
        /// </summary>
        public int? GeneralSession { get; set; }
        /// <summary>
        /// 良好会话数
        /// </summary>
        public int? GoodSession { get; set; }
        /// <summary>
        /// 满意会话数
        /// </summary>
        public int? BetterSession { get; set; }
        /// <summary>
        /// 有效会话数
        /// </summary>
        public int? SumSession { get; set; }
        /// <summary>
        /// 会话时间
        /// </summary>
        public System.DateTime? SessionTime { get; set; }
        /// <summary>
        /// 创建
        /// </summary>
        public CreationInfo Creation { get; set; }
        /// <summary>
        /// 删除标志
        /// </summary>
        public byte? DeleteTag { get; set; }

        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 业务名称
        /// </summary>
        public string BusinessName { get; set; }
    }
}
