using System;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 理赔审批记录类
    /// </summary>
    public class ClaimApprovInfo
    {
        /// <summary>
        /// ID号
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        ///理赔ID
        /// </summary>
        public string ClaimId { get; set; }
        /// <summary>
        ///审批人code
        /// </summary>
        public string ApproverCode { get; set; }
        /// <summary>
        ///审批人名称
        /// </summary>
        public string ApproverName { get; set; }
        /// <summary>
        ///审批人网点编码
        /// </summary>
        public string ApproverStationCode { get; set; }
        /// <summary>
        ///审批人网点名称
        /// </summary>
        public string ApproverStationName { get; set; }
        /// <summary>
        ///审批人网点级别
        /// </summary>
        public string ApproverStationLevel { get; set; }
        /// <summary>
        ///审批意见
        /// </summary>
        public string ApproverContent { get; set; }
        /// <summary>
        /// 删除标记
        /// </summary>
        public int DeleteTag { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 新增时间
        /// </summary>
        public DateTime CreateTime { get; set; }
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
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 审批类型：1.通过，2.打回
        /// </summary>
        public int? ApproveType { get; set; }
        /// <summary>
        /// 作废类型：0非作废1客户端作废2pc端作废
        /// </summary>
        public int? RevokeType { get; set; }
    }
}
