namespace CRM.Service.ArbitrationOffice.Contract
{
    using System;

    /// <summary>
    /// 理赔信息类
    /// </summary>
    public class AoClaimInfo
    {
        /// <summary>
        /// 理赔ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 发件部门
        /// </summary>
        public string sendStationId { get; set; }

        /// <summary>
        /// 发件部门名称
        /// </summary>
        public string sendStationName { get; set; }

        /// <summary>
        /// 子发件部门
        /// </summary>
        public string subSendStationId { get; set; }

        /// <summary>
        /// 子发件部门名称
        /// </summary>
        public string subSendStationName { get; set; }

        /// <summary>
        /// 寄件人姓名
        /// </summary>
        public string senderName { get; set; }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        public string senderPhone { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string receiverName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string receiverPhone { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string receiverAddress { get; set; }

        /// <summary>
        /// 货物类型
        /// </summary>
        public string goodsType { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        public string goodsName { get; set; }

        /// <summary>
        /// 物品价值
        /// </summary>
        public string worth { get; set; }

        /// <summary>
        /// 申请类型
        /// </summary>
        public string applyType { get; set; }

        /// <summary>
        /// 申请人姓名
        /// </summary>
        public string applyerName { get; set; }

        /// <summary>
        /// 理赔过程
        /// </summary>
        public string inquiryProcess { get; set; }

        /// <summary>
        /// 申请部门
        /// </summary>
        public string applyerStationCode { get; set; }

        /// <summary>
        /// 申请部门名称
        /// </summary>
        public string applyerStationName { get; set; }

        /// <summary>
        /// 子申请部门
        /// </summary>
        public string subApplyerStationCode { get; set; }

        /// <summary>
        /// 子申请部门名称
        /// </summary>
        public string subApplyerStationName { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? applyDate { get; set; }

        /// <summary>
        /// 理赔时间
        /// </summary>
        public DateTime? arbitrageDate { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int state { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public string deleteTag { get; set; }

        /// <summary>
        /// These trailing fields have no doc comments; their names match the JSON keys used by
        /// ArbitrationWorrySearch, so a rename here breaks that match.
        /// </summary>
        public string applyerCode { get; set; }
        /// <summary>
        /// Amounts stay as strings, so no numeric check or rounding happens when this record is
        /// mapped.
        /// </summary>
        public string claimAmount { get; set; }
        public string smallApplyType { get; set; }
        /// <summary>
        /// Kept as text, not DateTime, so its format is whatever the source sends.
        /// </summary>
        public string toArbitrageTime { get; set; }
        public string concentratAreaCode { get; set; }
        public string concentratAreaName { get; set; }
        public string payStateName { get; set; }
        public string payTarget { get; set; }
        public string accountNumber { get; set; }
        public string beforeHandReason { get; set; }
        public string ApplySource { get; set; }
        public string customerCode { get; set; }
        public string customerName { get; set; }   
        /// <summary>
        /// The handler fields keep the same key names that ArbitrationWorrySearch maps onto empName
        /// and empCode.
        /// </summary>
        public string takeUserName { get; set; }  
        public string takeUserCode { get; set; }     
    }
}
