/*
 * Holds one field-inspection report record as plain mutable state. Each property reads and writes
 * its own private field with no validation, conversion or cross-field check, so whatever a caller
 * assigns, including null or an empty string, is returned unchanged. Nothing here sets defaults,
 * so a new instance has null in every string, nullable date and nullable number until it is
 * populated. The type adds these members to CrmExtendCriterion. Many properties share names with
 * FieldinspectionRollcallInfo, but the audit members are spelled differently, so copying between
 * the two classes by name needs care.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 现场稽查上报信息
    /// </summary>
    public class FieldinspectionReportInfo : CrmExtendCriterion
    {
        /// <summary>
        /// 现场稽查上报ID
        /// </summary>		
        private string m_id;
        /// <summary>
        /// Id and InspectionId are separate strings: setting one never updates the other, and
        /// neither is generated, trimmed or checked for emptiness in this class.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 现场稽查登记信息ID
        /// </summary>		
        private string m_inspectionId;
        public string InspectionId
        {
            get { return m_inspectionId; }
            set { m_inspectionId = value; }
        }
        /// <summary>
        /// 责任部门编码
        /// </summary>		
        private string m_rollcalledStationCode;
        /// <summary>
        /// The responsible station's code and name are stored separately, so changing the code does
        /// not refresh the name; callers must assign both together to keep them consistent.
        /// </summary>
        public string RollcalledStationCode
        {
            get { return m_rollcalledStationCode; }
            set { m_rollcalledStationCode = value; }
        }
        /// <summary>
        /// 责任部门名称
        /// </summary>		
        private string m_rollcalledStationName;
        public string RollcalledStationName
        {
            get { return m_rollcalledStationName; }
            set { m_rollcalledStationName = value; }
        }
        /// <summary>
        /// 限时日期
        /// </summary>		
        private DateTime? m_rollcalledTime;
        /// <summary>
        /// RollcalledTime is nullable, so null only means it was never assigned or was cleared. It
        /// is held independently of FillEndDate further down, and no ordering between the two dates
        /// is enforced.
        /// </summary>
        public DateTime? RollcalledTime
        {
            get { return m_rollcalledTime; }
            set { m_rollcalledTime = value; }
        }
        /// <summary>
        /// 更改次数
        /// </summary>		
        private int? m_changeTimes;
        /// <summary>
        /// ChangeTimes is a nullable int, so a fresh instance reports null rather than 0. C# lifted
        /// arithmetic gives null for ChangeTimes + 1 while it is null, so counting code should read
        /// ChangeTimes ?? 0 first. The setter also accepts negative values.
        /// </summary>
        public int? ChangeTimes
        {
            get { return m_changeTimes; }
            set { m_changeTimes = value; }
        }
        /// <summary>
        /// 处理状态
        /// </summary>		
        private int? m_processStates;
        /// <summary>
        /// ProcessStates stores the raw integer exactly as given; this class enforces no range or
        /// set of allowed codes.
        /// </summary>
        public int? ProcessStates
        {
            get { return m_processStates; }
            set { m_processStates = value; }
        }
        /// <summary>
        /// 问题描述
        /// </summary>		
        private string m_problemDetail;
        /// <summary>
        /// This free-text field and the ones after it, up to Precaution, accept any content and
        /// length and reuse the names found in FieldinspectionRollcallInfo. The values are separate
        /// copies, so the two records are not kept in step.
        /// </summary>
        public string ProblemDetail
        {
            get { return m_problemDetail; }
            set { m_problemDetail = value; }
        }
        /// <summary>
        /// 原因分析
        /// </summary>		
        private string m_reasionAnalysis;
        public string ReasionAnalysis
        {
            get { return m_reasionAnalysis; }
            set { m_reasionAnalysis = value; }
        }
        /// <summary>
        /// 解决方案
        /// </summary>		
        private string m_solutions;
        public string Solutions
        {
            get { return m_solutions; }
            set { m_solutions = value; }
        }
        /// <summary>
        /// 防范措施
        /// </summary>		
        private string m_precaution;
        public string Precaution
        {
            get { return m_precaution; }
            set { m_precaution = value; }
        }
        /// <summary>
        /// 一级审核部门
        /// </summary>		
        private string m_auditoneStationCode;
        /// <summary>
        /// The first-level audit members use the lowercase spelling Auditone here, while
        /// FieldinspectionRollcallInfo uses AuditOne. Mapping code that matches property names
        /// case-sensitively will not pair them.
        /// </summary>
        public string AuditoneStationCode
        {
            get { return m_auditoneStationCode; }
            set { m_auditoneStationCode = value; }
        }
        /// <summary>
        /// 一级审核部门
        /// </summary>		
        private string m_auditoneStationName;
        public string AuditoneStationName
        {
            get { return m_auditoneStationName; }
            set { m_auditoneStationName = value; }
        }
        /// <summary>
        /// 一级审核人
        /// </summary>		
        private string m_auditoneUserCode;
        public string AuditoneUserCode
        {
            get { return m_auditoneUserCode; }
            set { m_auditoneUserCode = value; }
        }
        /// <summary>
        /// 一级审核人
        /// </summary>		
        private string m_auditoneUserName;
        public string AuditoneUserName
        {
            get { return m_auditoneUserName; }
            set { m_auditoneUserName = value; }
        }
        /// <summary>
        /// 二级审核部门
        /// </summary>		
        private string m_audittwoStationCode;
        /// <summary>
        /// The second-level audit members likewise read Audittwo here but AuditTwo in
        /// FieldinspectionRollcallInfo for the station and user names. The opinion property is
        /// named AuditTwoOpinion in both classes.
        /// </summary>
        public string AudittwoStationCode
        {
            get { return m_audittwoStationCode; }
            set { m_audittwoStationCode = value; }
        }
        /// <summary>
        /// 二级审核部门
        /// </summary>		
        private string m_audittwoStationName;
        public string AudittwoStationName
        {
            get { return m_audittwoStationName; }
            set { m_audittwoStationName = value; }
        }
        /// <summary>
        /// 二级审核人
        /// </summary>		
        private string m_audittwoUserCode;
        public string AudittwoUserCode
        {
            get { return m_audittwoUserCode; }
            set { m_audittwoUserCode = value; }
        }
        /// <summary>
        /// 二级审核人
        /// </summary>		
        private string m_audittwoUserName;
        public string AudittwoUserName
        {
            get { return m_audittwoUserName; }
            set { m_audittwoUserName = value; }
        }
        /// <summary>
        /// The informant name, code, station code, station name and time are independent values;
        /// none is derived from another, so a caller recording an informant must set each one
        /// itself.
        /// </summary>
        private string m_InformantName;
        public string InformantName
        {
            get { return m_InformantName; }
            set { m_InformantName = value; }
        }

        private string m_InformantCode;
        public string InformantCode
        {
            get { return m_InformantCode; }
            set { m_InformantCode = value; }
        }

        private string m_InformantStationCode;
        public string InformantStationCode
        {
            get { return m_InformantStationCode; }
            set { m_InformantStationCode = value; }
        }

        private string m_InformantStationName;
        public string InformantStationName
        {
            get { return m_InformantStationName; }
            set { m_InformantStationName = value; }
        }
        private DateTime? m_InformantTime;
        public DateTime? InformantTime
        {
            get { return m_InformantTime; }
            set { m_InformantTime = value; }
        }
        /// <summary>
        /// FillEndDate has the same name and type as FieldinspectionRollcallInfo.FillEndDate but is
        /// its own field, so any value taken from a rollcall record has to be copied explicitly.
        /// </summary>
        private DateTime? m_fillEndDate;
        public DateTime? FillEndDate
        {
            get { return m_fillEndDate; }
            set { m_fillEndDate = value; }
        }
        /// <summary>
        /// The first-level opinion is named AuditOpinion in this class but AuditOneOpinion in
        /// FieldinspectionRollcallInfo.
        /// </summary>
        private string m_auditOpinion;
        public string AuditOpinion
        {
            get { return m_auditOpinion; }
            set { m_auditOpinion = value; }
        }
        private string m_auditTwoOpinion;
        public string AuditTwoOpinion
        {
            get { return m_auditTwoOpinion; }
            set { m_auditTwoOpinion = value; }
        }
        /// <summary>
        /// AuditTime and AuditTwoTime are independent nullable timestamps. Assigning an opinion
        /// does not stamp either one, so callers set the time alongside the opinion.
        /// </summary>
        private DateTime? m_auditTime;
        public DateTime? AuditTime
        {
            get { return m_auditTime; }
            set { m_auditTime = value; }
        }
        private DateTime? m_audittwoTime;
        public DateTime? AuditTwoTime
        {
            get { return m_audittwoTime; }
            set { m_audittwoTime = value; }
        }
    }
}
