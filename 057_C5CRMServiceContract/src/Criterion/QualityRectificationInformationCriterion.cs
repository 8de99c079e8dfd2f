/*
 * Describes one rectification audit entry: which station must rectify, which rectification record
 * it refers to, the audit scheme code, a penalty amount, the auditor's opinion and identity, and
 * three time-related values. Each value lives in a private nullable field exposed through a
 * property with no logic. IntervalOfTime is an integer while AtThisTime and ActualTime are
 * timestamps. The class never computes any of them from the others, so whoever fills them must
 * keep them consistent.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// Adds no constructor of its own, so every field declared here starts null.
    /// </summary>
    public class QualityRectificationInformationCriterion : CrmExtendCriterion
    {
        string m_id;
        string m_rectificationStationCode;
        /// <summary>
        /// Refers to a rectification record only by this string key. Nothing here looks it up or
        /// checks that it exists.
        /// </summary>
        string m_rectificationId;
        /// <summary>
        /// Holds the scheme code from its doc comment. The setter does not limit it to the two
        /// listed values.
        /// </summary>
        int? m_auditProgramme;
        double? m_penaltyAmount;
        string m_auditOpinionRequirement;
        /// <summary>
        /// The auditor is identified by station code, user code and user name, with AuditTime
        /// recording when. All four are set independently.
        /// </summary>
        string m_auditStationCode;
        string m_auditUserCode;
        string m_auditUserName;
        DateTime? m_auditTime;
        /// <summary>
        /// A bare int? with no unit stated anywhere in the class.
        /// </summary>
        int? m_intervalOfTime;
        /// <summary>
        /// AtThisTime and ActualTime are independent. For example, setting AtThisTime leaves
        /// ActualTime and IntervalOfTime untouched.
        /// </summary>
        DateTime? m_atThisTime;
        DateTime? m_actualTime;
        string m_remark;
        /// <summary>
        /// ID
        /// </summary>

        public string Id
        {
            // The getter returns the field and the setter stores the value unchanged. All
            // properties here behave the same way.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 整改网点编码
        /// </summary>

        public string RectificationStationCode
        {
            get { return m_rectificationStationCode; }
            set { m_rectificationStationCode = value; }
        }
        /// <summary>
        /// 整改物理主键
        /// </summary>

        public string RectificationId
        {
            get { return m_rectificationId; }
            set { m_rectificationId = value; }
        }
        /// <summary>
        /// 审核方案（1:定期抽考 2：指定核查）
        /// </summary>

        public int? AuditProgramme
        {
            get { return m_auditProgramme; }
            set { m_auditProgramme = value; }
        }
        /// <summary>
        /// 扣款金额
        /// </summary>

        public double? PenaltyAmount
        {
            get { return m_penaltyAmount; }
            // A double? amount passed through as given, so negative or fractional values are kept
            // exactly as assigned.
            set { m_penaltyAmount = value; }
        }
        /// <summary>
        /// 审查意见和要求
        /// </summary>

        public string AuditOpinionRequirement
        {
            get { return m_auditOpinionRequirement; }
            set { m_auditOpinionRequirement = value; }
        }
        /// <summary>
        /// 审核人网点编码
        /// </summary>

        public string AuditStationCode
        {
            get { return m_auditStationCode; }
            set { m_auditStationCode = value; }
        }
        /// <summary>
        /// 审核人工号
        /// </summary>

        public string AuditUserCode
        {
            get { return m_auditUserCode; }
            set { m_auditUserCode = value; }
        }
        /// <summary>
        /// 审核人姓名
        /// </summary>

        public string AuditUserName
        {
            get { return m_auditUserName; }
            set { m_auditUserName = value; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>

        public DateTime? AuditTime
        {
            get { return m_auditTime; }
            set { m_auditTime = value; }
        }
        /// <summary>
        /// 间隔时间
        /// </summary>

        public int? IntervalOfTime
        {
            get { return m_intervalOfTime; }
            set { m_intervalOfTime = value; }
        }
        /// <summary>
        /// 届时时间
        /// </summary>

        public DateTime? AtThisTime
        {
            get { return m_atThisTime; }
            set { m_atThisTime = value; }
        }
        /// <summary>
        /// 实际时间
        /// </summary>

        public DateTime? ActualTime
        {
            get { return m_actualTime; }
            set { m_actualTime = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>

        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
    }
}
