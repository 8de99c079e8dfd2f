using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Filter for login notices on complaints. Each nullable field is left null when it should not
    /// narrow the search.
    /// </summary>
    public class LoginNoticeCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 编号
        /// </summary>
        private string m_id;

        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 投诉编号
        /// </summary>
        private string m_complaintId;

        /// <summary>
        /// 投诉编号
        /// </summary>
        public string ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
        }

        /// <summary>
        /// 登录提醒类别
        /// </summary>
        private int? m_loginNoticeId;

        /// <summary>
        /// 登录提醒类别
        /// </summary>
        public int? LoginNoticeId
        {
            get { return m_loginNoticeId; }
            set { m_loginNoticeId = value; }
        }

        /// <summary>
        /// 工号
        /// </summary>
        private string m_userCode;

        /// <summary>
        /// 工号
        /// </summary>
        public string UserCode
        {
            get { return m_userCode; }
            set { m_userCode = value; }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        private string m_waybillNo;

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        /// <summary>
        /// 问题类型
        /// </summary>
        private int? m_complaintType;

        /// <summary>
        /// 问题类型
        /// </summary>
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }

        /// <summary>
        /// 网点编码
        /// </summary>
        private string m_stationCode;

        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }

        /// <summary>
        /// 超时时间
        /// </summary>
        private DateTime? m_exceedTime;

        /// <summary>
        /// 超时时间
        /// </summary>
        public DateTime? ExceedTime
        {
            get { return m_exceedTime; }
            set { m_exceedTime = value; }
        }

        /// <summary>
        /// 责任金额
        /// </summary>
        private int? m_dutyMoney;

        /// <summary>
        /// 责任金额
        /// </summary>
        public int? DutyMoney
        {
            get { return m_dutyMoney; }
            set { m_dutyMoney = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 责任网点
        /// </summary>
        private string m_dutyId;

        /// <summary>
        /// 责任网点
        /// </summary>
        public string DutyId
        {
            get { return m_dutyId; }
            set { m_dutyId = value; }
        }

        /// <summary>
        /// 提醒时间
        /// </summary>
        private DateTime? m_createTime;

        /// <summary>
        /// 提醒时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

    }
}
