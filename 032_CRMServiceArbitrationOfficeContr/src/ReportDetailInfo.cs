using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    //明细统计实体类
    [Serializable]
    public class ReportDetailInfo
    {
        /// <summary>
        /// 受理状态
        /// </summary>
        public Int32? ApplyState { get; set; }

        /// <summary>
        /// 受理网点编码
        /// </summary>
        public string ApplyStationId { get; set; }

        /// <summary>
        /// 受理网点名称
        /// </summary>
        public string ApplyStationName { get; set; }

        /// <summary>
        /// 受理网点部门
        /// </summary>
        public string ApplyStationDistrict { get; set; }

        /// <summary>
        /// 发件网点编码
        /// </summary>
        public string SendStationId { get; set; }

        /// <summary>
        /// 发件网点名称
        /// </summary>
        public string SendStationName { get; set; }

        /// <summary>
        /// 发件网点部门
        /// </summary>
        public string SendStationDistrict { get; set; }

        /// <summary>
        /// 目的网点Id
        /// </summary>
        public string DestinationId { get; set; }

        /// <summary>
        /// 目的网点名称
        /// </summary>
        public string DestinationName { get; set; }

        /// <summary>
        /// 受理网点部门
        /// </summary>
        public string DestinationDistrict { get; set; }

        /// <summary>
        /// 仲裁日期
        /// </summary>
        public DateTime? ArbitrageDate { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 仲裁人姓名
        /// </summary>
        public string ArbitrageUserName { get; set; }

        /// <summary>
        /// 时效类型
        /// </summary>
        public decimal? ApplyType { get; set; }

        /// <summary>
        /// 延误天数
        /// </summary>
        public decimal? DelayDay { get; set; }

        /// <summary>
        /// 确定日期
        /// </summary>
        public DateTime? ConfirmDate { get; set; }

        /// <summary>
        /// 处理人姓名
        /// </summary>
        public string OperationUserName { get; set; }

        /// <summary>
        /// 处理人编码
        /// </summary>
        public string OperationUserCode { get; set; }

        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string LiabilityStationId { get; set; }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string LiabilityStationName { get; set; }

        /// <summary>
        /// 责任网点部门
        /// </summary>
        public string LiabilityStationDistrict { get; set; }

        /// <summary>
        /// 网点回复状态
        /// </summary>
        public int? LiabilityState { get; set; }

        /// <summary>
        /// 是否赔进
        /// </summary>
        public string IsReward { get; set; }

        /// <summary>
        /// 赔付金额
        /// </summary>
        public double? Amercement { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DistrictId { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime? ApplyDate { get; set; }

        /// <summary>
        /// 网点回复
        /// </summary>
        public string ProcessRemark { get; set; }

        /// <summary>
        /// 映射字段LiabilityDescription
        /// </summary>
        public string LiabilityDescription { get; set; }

        /// <summary>
        /// 稽核回复
        /// </summary>
        public string ArbitrageReply { get; set; }

        /// <summary>
        /// 网点回复 表字段
        /// </summary>
        public string LiabilityStationReply { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int? Amount { get; set; }

        /// <summary>
        /// 申明价值
        /// </summary>
        public double? Worth { get; set; }

        /// <summary>
        /// 托寄物
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 单证类型
        /// </summary>
        public string TransportType { get; set; }

        /// <summary>
        /// 返回类型
        /// </summary>
        public string RewardPunish
        {

            get
            {
                // Only the exact strings "Y" and "N" match, and the comparison is case-sensitive;
                // null, lower case or any other value gives an empty string instead of either
                // label.
                if (IsReward == "Y")
                {
                    return "赔进";
                }
                else if (IsReward == "N")
                {
                    return "赔出";
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        ///  网点回复状态描述
        /// </summary>
        public string LiabilityStateName { get; set; }

        /// <summary>
        /// 受理状态
        /// </summary>
        public string ApplyStateName { get; set; }

        /// <summary>
        /// 受理类型
        /// </summary>
        public string ApplyTypeName { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string SenderName { get; set; }

        /// <summary>
        /// 寄件日期
        /// </summary>
        public DateTime? SendDate { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string SenderPhone { get; set; }

        private string m_accordingtype;
        /// <summary>
        /// 依据类型
        /// </summary>
        public string AccordingType
        {
            get { return m_accordingtype; }
            set { m_accordingtype = value; }
        }

        private DateTime? m_Takedate;
        /// <summary>
        /// 揽件日期
        /// </summary>
        public DateTime? TakeDate
        {
            get { return m_Takedate; }
            set { m_Takedate = value; }
        }

        private bool m_isbranch;
        /// <summary>
        /// 是否分拨
        /// </summary>
        public bool IsBranch
        {
            get { return m_isbranch; }
            set { m_isbranch = value; }
        }

        /// <summary>
        /// 是否分拨名称
        /// </summary>
        public string YesOrNoBranch
        {
            get
            {
                // The bool defaults to false, so a row that never set IsBranch shows "否".
                if (IsBranch)
                {
                    return "是";
                }
                else
                {
                    return "否";
                }
            }
        }

        private string m_districtname;

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DistrictName
        {
            get
            {
                return m_districtname;
            }

            set
            {
                m_districtname = value;
            }
        }

        private string senderMember;

        /// <summary>
        /// 发件员
        /// </summary>
        public string SenderMember
        {
            get
            {
                return senderMember;
            }

            set
            {
                senderMember = value;
            }
        }

        /// <summary>
        /// Named EndTime, but it holds the delivery date, not the end of a query range.
        /// </summary>
        private DateTime? endTime;

        /// <summary>
        /// 派件日期
        /// </summary>
        public DateTime? EndTime
        {
            get
            {
                return endTime;
            }

            set
            {
                endTime = value;
            }
        }

        private string endStationCode;

        /// <summary>
        /// 派件网点编码
        /// </summary>
        public string EndStationCode
        {
            get
            {
                return endStationCode;
            }

            set
            {
                endStationCode = value;
            }
        }

        private string endStationName;

        /// <summary>
        /// 派件网点名称
        /// </summary>
        public string EndStationName
        {
            get { return endStationName; }
            set { endStationName = value; }
        }

        /// <summary>
        /// 小类型名称
        /// </summary>
        public string SmallApplyTypeName { get; set; }

        private string m_receivername;

        /// <summary>
        /// 收件人
        /// </summary>
        public string ReceiverName
        {
            get { return m_receivername; }
            set { m_receivername = value; }
        }

        private string m_receiverphone;

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiverPhone
        {
            get { return m_receiverphone; }
            set { m_receiverphone = value; }
        }

        private string m_receiveraddress;

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string ReceiverAddress
        {
            get { return m_receiveraddress; }
            set { m_receiveraddress = value; }
        }

        /// <summary>
        /// 撤销/修改类型
        /// </summary>
        public string RevokeTypeName { get; set; }

        /// <summary>
        /// 受理来源
        /// </summary>
        public string ApplySource { get; set; }

        /// <summary>
        /// 受理来源描述
        /// </summary>
        public string ApplySourceName { get; set; }

        /// <summary>
        /// 受理渠道
        /// </summary>
        public int? ApplyChannel { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public int? BillStatus { get; set; }

        /// <summary>
        /// 大客户编码
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 大客户姓名
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 大客户星级
        /// </summary>
        public int? CustomerStarLevel { get; set; }

        /// <summary>
        /// 大客户星级Name
        /// </summary>
        public string CustomerStarLevelName { get; set; }
    }
}
