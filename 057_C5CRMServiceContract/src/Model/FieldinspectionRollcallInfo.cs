/*
 * Holds one field-inspection registration record as plain mutable state on top of
 * CrmExtendCriterion. Each property simply stores and returns its own private field with no
 * validation or defaults, so strings and nullable values start as null. It carries the registrant,
 * the responsible station, the deadline, the analysis texts and the audit results. Several of
 * these members share names with FieldinspectionReportInfo but hold separate values, and nothing
 * here keeps the two records in step.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 现场稽查登记信息
    /// </summary>
    public class FieldinspectionRollcallInfo : CrmExtendCriterion
    {
        /// <summary>
        /// 现场稽查登记信息ID
        /// </summary>		
        private string m_id;
        /// <summary>
        /// Id and InspectionId are independent strings; neither is generated or checked here, so
        /// any key a caller relies on must be assigned by that caller.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 稽查上下文ID
        /// </summary>		
        private string m_inspectionId;
        public string InspectionId
        {
            get { return m_inspectionId; }
            set { m_inspectionId = value; }
        }
        /// <summary>
        /// 截至日期
        /// </summary>		
        private DateTime? m_fillEndDate;
        /// <summary>
        /// FillEndDate is nullable, so null means no deadline has been assigned. No ordering
        /// against RegisterTime is enforced.
        /// </summary>
        public DateTime? FillEndDate
        {
            get { return m_fillEndDate; }
            set { m_fillEndDate = value; }
        }
        /// <summary>
        /// 责任部门编码
        /// </summary>		
        private string m_rollcalledStationCode;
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
        /// 问题描述
        /// </summary>		
        private string m_problemDetail;
        public string ProblemDetail
        {
            get { return m_problemDetail; }
            set { m_problemDetail = value; }
        }
        /// <summary>
        /// 登记人账号
        /// </summary>		
        private string m_registerUserCode;
        /// <summary>
        /// The registrant's account, name, station code and station name are four separate fields;
        /// changing one leaves the other three as they were.
        /// </summary>
        public string RegisterUserCode
        {
            get { return m_registerUserCode; }
            set { m_registerUserCode = value; }
        }
        /// <summary>
        /// 登记人姓名
        /// </summary>		
        private string m_registerUserName;
        public string RegisterUserName
        {
            get { return m_registerUserName; }
            set { m_registerUserName = value; }
        }
        /// <summary>
        /// 登记人组织编码
        /// </summary>		
        private string m_registerStationCode;
        public string RegisterStationCode
        {
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }
        /// <summary>
        /// 登记人组织名称
        /// </summary>		
        private string m_registerStationName;
        public string RegisterStationName
        {
            get { return m_registerStationName; }
            set { m_registerStationName = value; }
        }
        /// <summary>
        /// 登记时间
        /// </summary>		
        private DateTime? m_registerTime;
        /// <summary>
        /// RegisterTime is not filled in when an instance is created; it stays null until a caller
        /// sets it.
        /// </summary>
        public DateTime? RegisterTime
        {
            get { return m_registerTime; }
            set { m_registerTime = value; }
        }
        /// <summary>
        /// 更改次数
        /// </summary>		
        private int? m_changeTimes;
        /// <summary>
        /// ChangeTimes and ProcessStates are nullable ints, so a new record reports null rather
        /// than 0. For example, ChangeTimes + 1 evaluates to null until a value is set, so counting
        /// code should use ChangeTimes ?? 0.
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
        public int? ProcessStates
        {
            get { return m_processStates; }
            set { m_processStates = value; }
        }
        /// <summary>
        /// 删除标志
        /// </summary>		
        private int? m_deleteTag;
        /// <summary>
        /// DeleteTag is stored as given. This class neither hides nor filters records by it; that
        /// is left to whatever code reads the value.
        /// </summary>
        public int? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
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
        /// RollcalledStationManage is a free string with no link to RollcalledStationCode or
        /// RollcalledStationName, so setting it changes neither of them.
        /// </summary>
        private string m_rollcalledStationManage;
        public string RollcalledStationManage
        {
            get { return m_rollcalledStationManage; }
            set { m_rollcalledStationManage = value; }
        }
        /// <summary>
        /// Only audit opinions and user and station names are kept here. Unlike
        /// FieldinspectionReportInfo, this class has no audit user codes, station codes or audit
        /// times, and its names use AuditOne and AuditTwo casing.
        /// </summary>
        private string m_auditoneOpinion;
        public string AuditOneOpinion
        {
            get { return m_auditoneOpinion; }
            set { m_auditoneOpinion = value; }
        }
        private string m_audittwoOpinion;
        public string AuditTwoOpinion
        {
            get { return m_audittwoOpinion; }
            set { m_audittwoOpinion = value; }
        }
        private string m_auditoneUserName;
        public string AuditOneUserName
        {
            get { return m_auditoneUserName; }
            set { m_auditoneUserName = value; }
        }
        private string m_auditoneStationName;
        public string AuditOneStationName
        {
            get { return m_auditoneStationName; }
            set { m_auditoneStationName = value; }
        }
        private string m_audittwoUserName;
        public string AuditTwoUserName
        {
            get { return m_audittwoUserName; }
            set { m_audittwoUserName = value; }
        }
        /// <summary>
        /// The backing field is spelled m_auditTwoStationName, while the property follows the same
        /// AuditTwo casing as the other second-level members.
        /// </summary>
        private string m_auditTwoStationName;
        public string AuditTwoStationName
        {
            get { return m_auditTwoStationName; }
            set { m_auditTwoStationName = value; }
        }
    }
}
