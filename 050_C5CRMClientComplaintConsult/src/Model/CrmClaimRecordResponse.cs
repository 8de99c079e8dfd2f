namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// Claim record returned with a complaint. claimState and orderState use different code sets,
    /// so one status code must not be read as the other. For example, 4 means claim succeeded in
    /// claimState but paid in orderState.
    /// </summary>
    public class CrmClaimRecordResponse
    {
        /// <summary>
        /// 处理人工号
        /// </summary>
        public string acceptUserCode { get; set; }

        /// <summary>
        /// 处理人名称
        /// </summary>
        public string acceptUserName { get; set; }

        /// <summary>
        /// 理赔原因
        /// </summary>
        public string claimReason { get; set; }

        /// <summary>
        /// 理赔状态 (理赔状态：1 待申请 2 待理赔 3 理赔中 4理赔成功 5 理赔失败 6 理赔过期 7重新申请)
        /// </summary>
        public int? claimState { get; set; }

        /// <summary>
        /// 理赔时间
        /// </summary>
        public string claimTime { get; set; }

        /// <summary>
        /// 理赔金额
        /// </summary>
        public string claimValue { get; set; }

        /// <summary>
        /// 投诉单号
        /// </summary>
        public string complaintId { get; set; }

        /// <summary>
        /// 创建站点code
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 创建站点名称
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 创建人工号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public int? deleteTag { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 订单状态 (订单状态：2 待理赔  4 已赔款 8 已拒赔 16 已失效)
        /// </summary>
        public int? orderState { get; set; }

        /// <summary>
        /// 受理说明:
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 修改站点code
        /// </summary>
        public string updateStationCode { get; set; }

        /// <summary>
        /// 修改站点名称
        /// </summary>
        public string updateStationName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 修改人工号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 修改人名称
        /// </summary>
        public string updateUserName { get; set; }
    }
}
