/*
 * Holds a quality inspection report: the inspected station and time, a correction count and
 * processing state, and four free-text sections (problem, cause, solution, prevention). It also
 * holds two sets of auditor fields, a fill deadline and an audit opinion. Every property is a
 * get/set over its own private field, with no validation or derived values. Times are nullable
 * DateTime and counts or states are nullable int, so null marks a value that was never set.
 */
using System;
using NORRAREL.Framework.Data;

namespace C5.CRM.Service.Contract.Model
{
    //质量监查报告表
    public class FieldinspectionReportCriterion : CrmExtendCriterion
    {
        private string m_id;
        /// <summary>
        /// String link to the inspection; nothing here makes it unique, so several reports may
        /// carry the same value.
        /// </summary>
        private string m_inspectionId;
        private string m_rollcalledStationCode;
        private string m_rollcalledStationName;
        /// <summary>
        /// Nullable time at which the station was inspected; it is not compared with m_fillEndDate.
        /// </summary>
        private DateTime? m_rollcalledTime;
        /// <summary>
        /// Nullable int, so null means no count was set, which is different from 0 corrections; the
        /// setter accepts negative numbers too.
        /// </summary>
        private int? m_changeTimes;
        /// <summary>
        /// Holds a single nullable int despite the plural name ProcessStates.
        /// </summary>
        private int? m_processStates;
        /// <summary>
        /// The four text sections are unbounded strings; no length limit or trimming is applied.
        /// </summary>
        private string m_problemDetail;
        private string m_reasionAnalysis;
        private string m_solutions;
        private string m_precaution;
        /// <summary>
        /// First-audit fields: station code, station name, user code and user name, all independent
        /// strings.
        /// </summary>
        private string m_auditoneStationCode;
        private string m_auditoneStationName;
        private string m_auditoneUserCode;
        private string m_auditoneUserName;
        /// <summary>
        /// The second-audit fields mirror the first set; nothing requires the first audit to be
        /// filled in before the second.
        /// </summary>
        private string m_audittwoStationCode;
        private string m_audittwoStationName;
        private string m_audittwoUserCode;
        private string m_audittwoUserName;
        /// <summary>
        /// Deadline stored as a nullable DateTime; nothing here checks it against the current time
        /// or against m_rollcalledTime.
        /// </summary>
        private DateTime? m_fillEndDate;
        /// <summary>
        /// A single string for the audit opinion; the report holds no separate opinion for each
        /// auditor.
        /// </summary>
        private string m_auditOpinion;

        ///
        ///主键
        ///
        public string Id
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
        public string InspectionId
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
        ///被监查部门
        ///
        public string RollcalledStationCode
        {
            get
            {
                return m_rollcalledStationCode;
            }
            set
            {
                m_rollcalledStationCode = value;
            }
        }
        ///
        ///被监查网点
        ///
        public string RollcalledStationName
        {
            get
            {
                return m_rollcalledStationName;
            }
            set
            {
                m_rollcalledStationName = value;
            }
        }
        ///
        ///被监查时间
        ///
        public DateTime? RollcalledTime
        {
            get
            {
                return m_rollcalledTime;
            }
            set
            {
                m_rollcalledTime = value;
            }
        }
        ///
        ///整改次数
        ///
        public int? ChangeTimes
        {
            get
            {
                // Returns the stored count unchanged; there is no increment logic here, so callers
                // must set the new count themselves.
                return m_changeTimes;
            }
            set
            {
                m_changeTimes = value;
            }
        }
        ///
        ///处理状态
        ///
        public int? ProcessStates
        {
            get
            {
                return m_processStates;
            }
            set
            {
                m_processStates = value;
            }
        }
        ///
        ///问题描述
        ///
        public string ProblemDetail
        {
            get
            {
                return m_problemDetail;
            }
            set
            {
                m_problemDetail = value;
            }
        }
        ///
        ///原因分析
        ///
        public string ReasionAnalysis
        {
            get
            {
                return m_reasionAnalysis;
            }
            set
            {
                m_reasionAnalysis = value;
            }
        }
        ///
        ///解决方案
        ///
        public string Solutions
        {
            get
            {
                return m_solutions;
            }
            set
            {
                m_solutions = value;
            }
        }
        ///
        ///预防措施
        ///
        public string Precaution
        {
            get
            {
                return m_precaution;
            }
            set
            {
                m_precaution = value;
            }
        }
        ///
        ///第一审核人所在站点
        ///
        public string AuditoneStationCode
        {
            get
            {
                return m_auditoneStationCode;
            }
            set
            {
                m_auditoneStationCode = value;
            }
        }
        ///
        ///第一审核人所在站点站点营业部
        ///
        public string AuditoneStationName
        {
            get
            {
                return m_auditoneStationName;
            }
            set
            {
                m_auditoneStationName = value;
            }
        }
        ///
        ///第一审核人
        ///
        public string AuditoneUserCode
        {
            get
            {
                return m_auditoneUserCode;
            }
            set
            {
                m_auditoneUserCode = value;
            }
        }
        ///
        ///第一审核人姓名
        ///
        public string AuditoneUserName
        {
            get
            {
                return m_auditoneUserName;
            }
            set
            {
                m_auditoneUserName = value;
            }
        }
        ///
        ///第二审核人所在站点
        ///
        public string AudittwoStationCode
        {
            get
            {
                return m_audittwoStationCode;
            }
            set
            {
                m_audittwoStationCode = value;
            }
        }
        ///
        ///第二审核人所在站点
        ///
        public string AudittwoStationName
        {
            // Belongs to the same group as AudittwoStationCode; setting the code does not update
            // this name.
            get
            {
                return m_audittwoStationName;
            }
            set
            {
                m_audittwoStationName = value;
            }
        }
        ///
        ///第二审核人，
        ///
        public string AudittwoUserCode
        {
            get
            {
                return m_audittwoUserCode;
            }
            set
            {
                m_audittwoUserCode = value;
            }
        }
        ///
        ///第二审核人姓名
        ///
        public string AudittwoUserName
        {
            get
            {
                return m_audittwoUserName;
            }
            set
            {
                m_audittwoUserName = value;
            }
        }
        ///
        ///填单截止日期
        ///
        public DateTime? FillEndDate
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
        ///审核建议（客户管理部|科创部）
        ///
        public string AuditOpinion
        {
            get
            {
                // Returns the stored opinion, or null if it was never set.
                return m_auditOpinion;
            }
            set
            {
                m_auditOpinion = value;
            }
        }
    }
}
