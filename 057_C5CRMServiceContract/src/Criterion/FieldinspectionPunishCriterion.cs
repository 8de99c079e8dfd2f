/*
 * Carries the values of one penalty record as a criterion object derived from CrmExtendCriterion,
 * so it can be passed wherever that base type is expected. Each private field backs exactly one
 * public property through a plain get and set, with no validation, conversion or side effects.
 * Value-type fields are wrapped in Nullable, so every property on a new instance starts null and a
 * caller can leave any of them unset.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
		public class FieldinspectionPunishCriterion : CrmExtendCriterion
    {

        private string m_id;
        private string m_inspectionId;
        /// <summary>
        /// PenaltyAmount is a nullable double, so amounts are binary floating point. A value such
        /// as 0.1 is stored approximately, and sums compared for equality can differ in the last
        /// digits.
        /// </summary>
        private Nullable<double> m_penaltyAmount;
        private string m_penaltyStationCode;
        private string m_penaltyStationName;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        private Nullable<DateTime> m_createTime;
        private string m_updateStationCode;
        private string m_updateUserCode;
        private string m_updateUserName;
        private Nullable<DateTime> m_updateTime;
        private string m_updateContent;
        private string m_remark;
        /// <summary>
        /// IsDelete is an int rather than a bool, and the class puts no limit on its range, so any
        /// int or null is accepted.
        /// </summary>
        private Nullable<int> m_isDelete;
        private string m_registerUserName;
        private string m_registerStationCode;
        private string m_registerStationName;
        /// <summary>
        /// YearOrMonth and LastDay are full DateTime values. Nothing here truncates them to a month
        /// or a day, so any time-of-day part set by the caller is kept.
        /// </summary>
        private Nullable<DateTime> m_yearOrMonth;
        private Nullable<DateTime> m_LastDay;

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
		public Nullable<double> PenaltyAmount
		{
			get { return m_penaltyAmount; }
			set { m_penaltyAmount = value; }
		}
		public string PenaltyStationCode
		{
			get { return m_penaltyStationCode; }
			set { m_penaltyStationCode = value; }
		}
		public string PenaltyStationName
		{
			get { return m_penaltyStationName; }
			set { m_penaltyStationName = value; }
		}
		public string CreateUserCode
		{
			get { return m_createUserCode; }
			set { m_createUserCode = value; }
		}
		public string CreateUserName
		{
			get { return m_createUserName; }
			set { m_createUserName = value; }
		}
		public string CreateStationCode
		{
			get { return m_createStationCode; }
			set { m_createStationCode = value; }
		}
		public Nullable<DateTime> CreateTime
		{
			get { return m_createTime; }
			set { m_createTime = value; }
		}
		public string UpdateStationCode
		{
			get { return m_updateStationCode; }
			set { m_updateStationCode = value; }
		}
		public string UpdateUserCode
		{
			get { return m_updateUserCode; }
			set { m_updateUserCode = value; }
		}
		public string UpdateUserName
		{
			get { return m_updateUserName; }
			set { m_updateUserName = value; }
		}
		public Nullable<DateTime> UpdateTime
		{
			get { return m_updateTime; }
			set { m_updateTime = value; }
		}
		public string UpdateContent
		{
			get { return m_updateContent; }
			set { m_updateContent = value; }
		}
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
		}
		public Nullable<int> IsDelete
		{
			get { return m_isDelete; }
			set { m_isDelete = value; }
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
		public Nullable<DateTime> YearOrMonth
		{
			get { return m_yearOrMonth; }
			set { m_yearOrMonth = value; }
		}
		public Nullable<DateTime> LastDay
		{
			get { return m_LastDay; }
			set { m_LastDay = value; }
		}

    }
}
