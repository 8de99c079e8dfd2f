namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 【申请责任】参数资料
    /// </summary>
    public class AgreeLiabilityRequest
    {
        /// <summary>
        /// 申请记录ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 接单ID
        /// </summary>
        public string applyId { get; set; }
        /// <summary>
        /// 同意备注
        /// </summary>
        public string agreeRemark { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 问题件来源
        /// </summary>
        public string applySource { get; set; }
        /// <summary>
        /// 签收信息
        /// </summary>
        public LiabilityReplyInfo replyInfo { get; set; }
    }
}
