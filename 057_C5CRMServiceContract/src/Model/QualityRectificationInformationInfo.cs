/*
 * Summarizes one rectification record for a station. It holds the station being rectified, the
 * report it belongs to, whether the penalty was accepted and for what amount, the approval result,
 * and the timing of the notice. It inherits from CrmExtendInfo, and each property simply reads and
 * writes its own private field. All value-type members are nullable, so null marks a value not yet
 * given rather than zero, unlike the plain ints in QualityCallPenaltyDetailsInfo.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 整改信息汇总表
    /// </summary>
    public class QualityRectificationInformationInfo : CrmExtendInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        private string m_id;
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 整改网点编码
        /// </summary>
        private string m_rectificationStationCode;
        public string RectificationStationCode
        {
            get { return m_rectificationStationCode; }
            set { m_rectificationStationCode = value; }
        }
      
        /// <summary>
        /// 整改报告标识
        /// </summary>
        private string m_rectificationId;
        public string RectificationId
        {
            get { return m_rectificationId; }
            set { m_rectificationId = value; }
        }

        /// <summary>
        /// 是否认领处罚（0，否 1，是）
        /// </summary>
        private int? m_auditProgramme;
        /// <summary>
        /// AuditProgramme is documented as 0 or 1 but typed int?, so null and other numbers are
        /// also stored without complaint.
        /// </summary>
        public int? AuditProgramme
        {
            get { return m_auditProgramme; }
            set { m_auditProgramme = value; }
        }

        /// <summary>
        /// 认领处罚金额
        /// </summary>
        private double? m_penaltyAmount;
        /// <summary>
        /// Held as double?, so fractional amounts are kept; casting to the int PenaltyAmount of
        /// QualityCallPenaltyDetailsInfo truncates, e.g. 50.5 becomes 50.
        /// </summary>
        public double? PenaltyAmount
        {
            get { return m_penaltyAmount; }
            set { m_penaltyAmount = value; }
        }

        /// <summary>
        /// 审批意见/要求
        /// </summary>
        private string m_auditOpinionRequirement;
        public string AuditOpinionRequirement
        {
            get { return m_auditOpinionRequirement; }
            set { m_auditOpinionRequirement = value; }
        }

        /// <summary>
        /// 审批网点编码
        /// </summary>
        private string m_auditStationCode;
        public string AuditStationCode
        {
            get { return m_auditStationCode; }
            set { m_auditStationCode = value; }
        }
      

        /// <summary>
        /// 审批人工号
        /// </summary>
        private string m_auditUserCode;
        public string AuditUserCode
        {
            get { return m_auditUserCode; }
            set { m_auditUserCode = value; }
        }
      

        /// <summary>
        /// 审批人名字
        /// </summary>
        private string m_auditUserName;
        public string AuditUserName
        {
            get { return m_auditUserName; }
            set { m_auditUserName = value; }
        }
      

        /// <summary>
        /// 审批时间
        /// </summary>
        private DateTime? m_auditTime;
        /// <summary>
        /// AuditTime, AuditUserCode, AuditUserName and AuditStationCode are separate fields;
        /// filling one leaves the others null.
        /// </summary>
        public DateTime? AuditTime
        {
            get { return m_auditTime; }
            set { m_auditTime = value; }
        }

        /// <summary>
        /// 问题间隔的时间
        /// </summary>
        private int? m_intervalOfTime;
        /// <summary>
        /// IntervalOfTime is not derived from AtThisTime and ActualTime inside the class; all three
        /// are stored as given and may disagree.
        /// </summary>
        public int? IntervalOfTime
        {
            get { return m_intervalOfTime; }
            set { m_intervalOfTime = value; }
        }

        /// <summary>
        /// 未整改之前发送时间
        /// </summary>
        private DateTime? m_atThisTime;
        public DateTime? AtThisTime
        {
            get { return m_atThisTime; }
            set { m_atThisTime = value; }
        }

        /// <summary>
        /// 实际通知时间
        /// </summary>
        private DateTime? m_actualTime;
        public DateTime? ActualTime
        {
            get { return m_actualTime; }
            set { m_actualTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
      
    }
}
