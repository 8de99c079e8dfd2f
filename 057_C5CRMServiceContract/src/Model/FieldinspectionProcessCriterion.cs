/*
 * Holds the outcome of handling a quality inspection: the id of the inspection, a fill deadline,
 * the punishment and audit state, and who audited, where and when. All properties are plain
 * get/set over their own fields.
 */
using System;
using NORRAREL.Framework.Data;

namespace C5.CRM.Service.Contract.Model
{
    //质量监查处理结果表
    public class FieldinspectionProcessCriterion:CrmExtendCriterion
    {
		private string m_id;
		/// <summary>
		/// Only the id is kept; no inspection object is loaded here, and nothing checks that the id
		/// exists.
		/// </summary>
		private string m_inspectionId;
		private DateTime? m_fillEndDate;
		/// <summary>
		/// Punishment and audit state are strings, so any reader compares them as text; no set of
		/// allowed values is enforced.
		/// </summary>
		private string m_punishmentState;
		private string m_auditOpinion;
		private string m_auditState;
		/// <summary>
		/// The auditor's code and name and the audit station's code and name are four independent
		/// strings.
		/// </summary>
		private string m_auditUserCode;
		private string m_auditUserName;
		private string m_auditStationCode;
		private string m_auditStationName;
		private DateTime? m_auditTime;
		
		///
		///主键
		///
		public  string Id
		{
			get
			{
			    return m_id;
			}
			set
			{
			    m_id = value;
			}
		}
		///
		///监查主键ID
		///
		public  string InspectionId
		{
			get
			{
			    return m_inspectionId;
			}
			set
			{
			    m_inspectionId = value;
			}
		}
		///
		///填单截止日期
		///
		public  DateTime? FillEndDate
		{
			get
			{
			    return m_fillEndDate;
			}
			set
			{
			    m_fillEndDate = value;
			}
		}
		///
		///处罚状态
		///
		public  string PunishmentState
		{
			get
			{
			    return m_punishmentState;
			}
			set
			{
			    m_punishmentState = value;
			}
		}
		///
		///审核意见
		///
		public  string AuditOpinion
		{
			get
			{
			    return m_auditOpinion;
			}
			set
			{
			    m_auditOpinion = value;
			}
		}
		///
		///审核状态
		///
		public  string AuditState
		{
			get
			{
			    return m_auditState;
			}
			set
			{
			    m_auditState = value;
			}
		}
		///
		///审核人
		///
		public  string AuditUserCode
		{
			get
			{
			    return m_auditUserCode;
			}
			set
			{
			    m_auditUserCode = value;
			}
		}
		///
		///审核人
		///
		public  string AuditUserName
		{
			get
			{
			    return m_auditUserName;
			}
			set
			{
			    m_auditUserName = value;
			}
		}
		///
		///审核部门
		///
		public  string AuditStationCode
		{
			get
			{
			    return m_auditStationCode;
			}
			set
			{
			    m_auditStationCode = value;
			}
		}
		///
		///审核部门
		///
		public  string AuditStationName
		{
			get
			{
			    return m_auditStationName;
			}
			set
			{
			    m_auditStationName = value;
			}
		}
		///
		///审核时间
		///
		public  DateTime? AuditTime
		{
			get
			{
			    return m_auditTime;
			}
			set
			{
			    m_auditTime = value;
			}
		}
	}
}
