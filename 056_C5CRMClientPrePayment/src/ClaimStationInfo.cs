using System;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// Liable station on a claim with its share of the amounts. The amounts are non-nullable
    /// decimals, so a missing value reads as 0.
    /// </summary>
    public class ClaimStationInfo
    {
        /// <summary>
        /// DiscountRate and DiscountAmount are whole numbers here, so fractional values cannot be
        /// held.
        /// </summary>
        public int? DiscountRate { get; set; } // 客户折扣率	K
        /// <summary>
        /// id号	VARCHAR2 (30)
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 理赔投诉件ID	
        /// </summary>
        public string ClaimId { get; set; }
        /// <summary>
        /// 责任网点编码	
        /// </summary>
        public string DutyStationCode { get; set; }
        /// <summary>
        /// 责任网点名称	
        /// </summary>
        public string DutyStationName { get; set; }
        /// <summary>
        /// 所属网点编码	
        /// </summary>
        public string SuperviseStationCode { get; set; }
        /// <summary>
        /// 所属网点名称	
        /// </summary>
        public string SuperviseStationName { get; set; }
        /// <summary>
        /// 客户折扣金额	
        /// </summary>
        public int? DiscountAmount { get; set; }
        /// <summary>
        /// 理赔金额
        /// </summary>
        public decimal ClaimAmount { get; set; }
        /// <summary>
        /// 客服人员赔偿金额
        /// </summary>
        public decimal ServiceAmount { get; set; }
        /// <summary>
        /// 罚款金额
        /// </summary>
        public decimal FineAmount { get; set; }
        /// <summary>
        /// 罚款原因
        /// </summary>
        public string FineReason { get; set; }
        /// <summary>
        /// 删除标记	
        /// </summary>
        public int? DeleteTag { get; set; }
        /// <summary>
        /// 备注	
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 新增时间	
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 新增人code
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// 新增人	
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 新增网点编码	
        /// </summary>
        public string CreateStationCode { get; set; }
        /// <summary>
        /// 新增网点名称	
        /// </summary>
        public string CreateStationName { get; set; }
        /// <summary>
        /// 更新网点名称	
        /// </summary>
        public string UpdateStationName { get; set; }
        /// <summary>
        /// 更新人code	
        /// </summary>
        public string UpdateUserCode { get; set; }
        /// <summary>
        /// 更新人	
        /// </summary>
        public string UpdateUserName { get; set; }
        /// <summary>
        /// 更新网点编码	
        /// </summary>
        public string UpdateStationCode { get; set; }
        /// <summary>
        /// 更新时间	
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 处理中心的ID(投诉件ID)	
        /// </summary>
        public string ComplaintId { get; set; }

        /// <summary>
        /// Waybill of the claim this station belongs to.
        /// </summary>
        public string WaybillNo { get; set; }
    }
}
