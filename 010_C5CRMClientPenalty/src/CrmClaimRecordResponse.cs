using System;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 追责记录
    /// </summary>
    public class CrmClaimRecordResponse
    {
        /// <summary>
        /// 收货人工号
        /// </summary>
        public string acceptUserCode { get; set; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string acceptUserName { get; set; }

        /// <summary>
        /// 追责原因
        /// </summary>
        public string claimReason { get; set; }

        /// <summary>
        /// 追责状态
        /// </summary>
        public Nullable<int> claimState { get; set; }

        /// <summary>
        /// 追责时间
        /// </summary>
        public string claimTime { get; set; }

        /// <summary>
        /// 疑似价值
        /// </summary>
        public string claimValue { get; set; }

        /// <summary>
        /// 投诉ID
        /// </summary>
        public string complaintId { get; set; }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 创建网点名称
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
        /// 创建人姓名
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 删除标志(0:删除,1:正常使用)
        /// </summary>
        public Nullable<int> deleteTag { get; set; }

        /// <summary>
        /// 主键ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public Nullable<int> orderState { get; set; }

        /// <summary>
        /// 追责备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 更新网点编码
        /// </summary>
        public string updateStationCode { get; set; }

        /// <summary>
        /// 更新网点名称
        /// </summary>
        public string updateStationName { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 更新人工号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 更新人姓名
        /// </summary>
        public string updateUserName { get; set; }

        /// <summary>
        /// 收货网点编码
        /// </summary>
        public string acceptStaionCode { get; set; }

        /// <summary>
        /// 收货网点名称
        /// </summary>
        public string acceptStaionName { get; set; }
    }
}
