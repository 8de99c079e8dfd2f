/*
 * Carries the values of one roll-call record, covering registration, analysis text and two audit
 * stages, as a criterion object derived from CrmExtendCriterion. Each private field backs one
 * public property through a plain get and set, with no checks or side effects. Every field is a
 * string or a Nullable value, so a new instance has all properties null.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
		public class FieldinspectionRollcallCriterion : CrmExtendCriterion
    {

        private string m_id;
        private string m_inspectionId;
        /// <summary>
        /// FillEndDate is nullable, so an instance can carry no date at all, and no code here
        /// compares it with RegisterTime.
        /// </summary>
        private Nullable<DateTime> m_fillEndDate;
        private string m_rollcalledStationCode;
        private string m_rollcalledStationName;
        private string m_problemDetail;
        /// <summary>
        /// The register fields hold user and station as separate code and name strings. The class
        /// keeps no link between a code and its name, so both must be set together.
        /// </summary>
        private string m_registerUserCode;
        private string m_registerUserName;
        private string m_registerStationCode;
        private string m_registerStationName;
        private Nullable<DateTime> m_registerTime;
        /// <summary>
        /// ChangeTimes, ProcessStates and DeleteTag are plain nullable ints. Any value, including a
        /// negative one, is stored unchanged, and null stays distinct from 0.
        /// </summary>
        private Nullable<int> m_changeTimes;
        private Nullable<int> m_processStates;
        private Nullable<int> m_deleteTag;
        private string m_reasionAnalysis;
        private string m_solutions;
        private string m_precaution;
        private string m_rollcalledStationManage;
        /// <summary>
        /// The audit fields come in two parallel sets, one and two. The property names capitalise
        /// the stage (AuditOneOpinion) while most backing fields do not (m_auditoneOpinion), so
        /// match each field to its property by position when editing.
        /// </summary>
        private string m_auditoneOpinion;
        private string m_audittwoOpinion;
        private string m_auditoneUserName;
        private string m_auditoneStationName;
        private string m_audittwoUserName;
        private string m_auditTwoStationName;
        /// <summary>
        /// m_StartTim backs the StartTime property. Renaming the private field alone changes no
        /// public member, but renaming the property changes the contract seen by callers.
        /// </summary>
        private Nullable<DateTime> m_StartTim;
        private Nullable<DateTime> m_EndTime;

		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		public string InspectionId
		{
			get { return m_inspectionId; }
			set { m_inspectionId = value; }
		}
		public Nullable<DateTime> FillEndDate
		{
			get { return m_fillEndDate; }
			set { m_fillEndDate = value; }
		}
		public string RollcalledStationCode
		{
			get { return m_rollcalledStationCode; }
			set { m_rollcalledStationCode = value; }
		}
		public string RollcalledStationName
		{
			get { return m_rollcalledStationName; }
			set { m_rollcalledStationName = value; }
		}
		public string ProblemDetail
		{
			get { return m_problemDetail; }
			set { m_problemDetail = value; }
		}
		public string RegisterUserCode
		{
			get { return m_registerUserCode; }
			set { m_registerUserCode = value; }
		}
		public string RegisterUserName
		{
			get { return m_registerUserName; }
			set { m_registerUserName = value; }
		}
		public string RegisterStationCode
		{
			get { return m_registerStationCode; }
			set { m_registerStationCode = value; }
		}
		public string RegisterStationName
		{
			get { return m_registerStationName; }
			set { m_registerStationName = value; }
		}
		public Nullable<DateTime> RegisterTime
		{
			get { return m_registerTime; }
			set { m_registerTime = value; }
		}
		public Nullable<int> ChangeTimes
		{
			get { return m_changeTimes; }
			set { m_changeTimes = value; }
		}
		public Nullable<int> ProcessStates
		{
			get { return m_processStates; }
			set { m_processStates = value; }
		}
		public Nullable<int> DeleteTag
		{
			get { return m_deleteTag; }
			set { m_deleteTag = value; }
		}
		public string ReasionAnalysis
		{
			get { return m_reasionAnalysis; }
			set { m_reasionAnalysis = value; }
		}
		public string Solutions
		{
			get { return m_solutions; }
			set { m_solutions = value; }
		}
		public string Precaution
		{
			get { return m_precaution; }
			set { m_precaution = value; }
		}
		public string RollcalledStationManage
		{
			get { return m_rollcalledStationManage; }
			set { m_rollcalledStationManage = value; }
		}
		public string AuditOneOpinion
		{
			get { return m_auditoneOpinion; }
			set { m_auditoneOpinion = value; }
		}
		public string AuditTwoOpinion
		{
			get { return m_audittwoOpinion; }
			set { m_audittwoOpinion = value; }
		}
		public string AuditOneUserName
		{
			get { return m_auditoneUserName; }
			set { m_auditoneUserName = value; }
		}
		public string AuditOneStationName
		{
			get { return m_auditoneStationName; }
			set { m_auditoneStationName = value; }
		}
		public string AuditTwoUserName
		{
			get { return m_audittwoUserName; }
			set { m_audittwoUserName = value; }
		}
		public string AuditTwoStationName
		{
			get { return m_auditTwoStationName; }
			set { m_auditTwoStationName = value; }
		}
		/// <summary>
		/// StartTime and EndTime are independent nullable bounds. Either may be null, and nothing
		/// ensures that StartTime comes before EndTime.
		/// </summary>
		public Nullable<DateTime> StartTime
		{
			get { return m_StartTim; }
			set { m_StartTim = value; }
		}
		public Nullable<DateTime> EndTime
		{
			get { return m_EndTime; }
			set { m_EndTime = value; }
		}

    }
}
