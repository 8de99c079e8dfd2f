using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// The meanings of the members are listed in the field comments above them.
    /// </summary>
    public class TwoAppealSingleInfo
    {
        #region 变量定义
        //ID
        private string m_id;
        //运单号
        private string m_waybillno;
        //任务状态
        private decimal? m_state;
        //一申任务客服接收人姓名
        private string m_appealreceivername;
        //一申任务客服接收人ID
        private string m_appealreceivercode;
        //当前处理人工号
        private string m_arbitrageusercode;
        //当前处理人姓名
        private string m_arbitrageusername;
        //办理类型-辅政
        private string m_typecode;
        //问题件类型
        private decimal? m_applytype;
        //责任网点编码
        private string m_liabilitystationid;
        //责任网点名称
        private string m_liabilitystationname;
        //取件日期
        private DateTime? m_Takedate;
        //责任网点回复时间
        private DateTime? m_liabilitystationreplydate;
        //客服回复时间
        private DateTime? m_arbitragedateTime;
        //客服员工部门ID
        private string m_districtid;
        //客服员工运营系统ID
        private string m_dealdepartmentid;
        //客服员工USERCODE
        private string m_usercode;
        //客服员工姓名
        private string m_username;
        //客服员工部门名称
        private string m_districtname;
        //问题件表ID
        private string m_applyid;
        //当前处理人时间
        private DateTime? m_processUserDate;
        #endregion

        #region 字段属性
        /// <summary>
        /// Creates a m_id of TwoAppealSingleInfo.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set
            {
                m_id = value;
            }
        }
        /// <summary>
        /// Creates a m_WaybillNo of TwoAppealSingleInfo.
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillno; }
            set
            {
                m_waybillno = value;
            }
        }
        /// <summary>
        /// Creates a m_state of TwoAppealSingleInfo.
        /// </summary>
        public decimal? State
        {
            get { return m_state; }
            set
            {
                m_state = value;
            }
        }
        /// <summary>
        /// Creates a m_AppealReceiverName of TwoAppealSingleInfo.
        /// </summary>
        public string AppealReceiverName
        {
            get { return m_appealreceivername; }
            set
            {
                m_appealreceivername = value;
            }
        }
        /// <summary>
        /// Creates a m_AppealReceiverCode of TwoAppealSingleInfo.
        /// </summary>
        public string AppealReceiverCode
        {
            get { return m_appealreceivercode; }
            set
            {
                m_appealreceivercode = value;
            }
        }
        /// <summary>
        /// Creates a m_ArbitrageUserCode of TwoAppealSingleInfo.
        /// </summary>
        public string ArbitrageUserCode
        {
            get { return m_arbitrageusercode; }
            set
            {
                m_arbitrageusercode = value;
            }
        }
        /// <summary>
        /// Creates a m_ArbitrageUserName of TwoAppealSingleInfo.
        /// </summary>
        public string ArbitrageUserName
        {
            get { return m_arbitrageusername; }
            set
            {
                m_arbitrageusername = value;
            }
        }
        /// <summary>
        /// Creates a m_TypeCode of TwoAppealSingleInfo.
        /// </summary>
        public string TypeCode
        {
            get { return m_typecode; }
            set
            {
                m_typecode = value;
            }
        }
        /// <summary>
        /// Creates a m_ApplyType of TwoAppealSingleInfo.
        /// </summary>
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set
            {
                m_applytype = value;
            }
        }
        /// <summary>
        /// Creates a m_LiabilityStationid of TwoAppealSingleInfo.
        /// </summary>
        public string LiabilityStationid
        {
            get { return m_liabilitystationid; }
            set
            {
                m_liabilitystationid = value;
            }
        }
        /// <summary>
        /// Creates a m_LiabilityStationname of TwoAppealSingleInfo.
        /// </summary>
        public string LiabilityStationname
        {
            get { return m_liabilitystationname; }
            set
            {
                m_liabilitystationname = value;
            }
        }
        /// <summary>
        /// Creates a m_TakeDate of TwoAppealSingleInfo.
        /// </summary>
        public DateTime? TakeDate
        {
            get { return m_Takedate; }
            set
            {
                m_Takedate = value;
            }
        }
        /// <summary>
        /// Creates a m_LiabilityStationReplyDate of TwoAppealSingleInfo.
        /// </summary>
        public DateTime? LiabilityStationReplyDate
        {
            get { return m_liabilitystationreplydate; }
            set
            {
                m_liabilitystationreplydate = value;
            }
        }
        /// <summary>
        /// These two string dates sit beside the DateTime? members and are set separately.
        /// arbitrageDate and ArbitrageDateTime are never synchronised.
        /// </summary>
        public string lastReplyDate { get; set; }
        public string arbitrageDate { get; set; }
        /// <summary>
        /// Creates a m_ArbitrageDateTime of TwoAppealSingleInfo.
        /// </summary>
        public DateTime? ArbitrageDateTime
        {
            get { return m_arbitragedateTime; }
            set
            {
                m_arbitragedateTime = value;
            }
        }
        /// <summary>
        /// Creates a m_DistrictId of TwoAppealSingleInfo.
        /// </summary>
        public string DistrictId
        {
            get { return m_districtid; }
            set
            {
                m_districtid = value;
            }
        }
        /// <summary>
        /// Creates a m_DealDepartmentId of TwoAppealSingleInfo.
        /// </summary>
        public string DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set
            {
                m_dealdepartmentid = value;
            }
        }
        /// <summary>
        /// Creates a m_UserCode of TwoAppealSingleInfo.
        /// </summary>
        public string UserCode
        {
            get { return m_usercode; }
            set
            {
                m_usercode = value;
            }
        }
        /// <summary>
        /// Creates a m_UserName of TwoAppealSingleInfo.
        /// </summary>
        public string UserName
        {
            get { return m_username; }
            set
            {
                m_username = value;
            }
        }
        /// <summary>
        /// Creates a m_DistrictName of TwoAppealSingleInfo.
        /// </summary>
        public string DistrictName
        {
            get { return m_districtname; }
            set
            {
                m_districtname = value;
            }
        }
        /// <summary>
        /// Creates a m_ApplyId of TwoAppealSingleInfo.
        /// </summary>
        public string ApplyId
        {
            get { return m_applyid; }
            set
            {
                m_applyid = value;
            }
        }
        /// <summary>
        /// 问题件来源 1-客服问题件登记 2-网站下单问题件 3-微信下单
        /// </summary>
        public string ApplySource { get; set; }
        /// <summary>
        /// 当前处理人时间
        /// </summary>
        public DateTime? ProcessUserDate
        {
            get { return m_processUserDate; }
            set
            {
                m_processUserDate = value;
            }
        }
        #endregion

    }
}
