/*
 * Holds the fields of a quality inspection plan, from scheduling (planned time, inspector,
 * content) through registration and the actual inspection, plus category, region and deletion
 * fields. Every property is a plain get/set over its own private field, with no validation,
 * defaults or derived values. Times are nullable DateTime, and state, tag and category values are
 * nullable ints. StartDate and EndDate form a range that is kept as two separate values, with no
 * ordering enforced.
 */
using System;
using NORRAREL.Framework.Data;


namespace C5.CRM.Service.Contract.Model
{
    //质量监查计划表
    public class FieldinspectionPlanCriterion:CrmExtendCriterion
    {
		/// <summary>
		/// Id is a string key; nothing here generates or formats it, so it stays null until a
		/// caller sets it.
		/// </summary>
		private string m_id;
		/// <summary>
		/// startDate and endDate drop the m_ prefix used by the other fields; both are nullable, so
		/// either end of the range can be left open.
		/// </summary>
		private DateTime? startDate;
		private DateTime? endDate;
		private string m_inspectionStationCode;
		private string m_inspectionStationName;
		/// <summary>
		/// Planned time; the actual date is held separately in m_realinspectionDate, and the two
		/// are never compared here.
		/// </summary>
		private DateTime? m_inspectionTime;
		private string m_inspectionUserCode;
		private string m_inspectionUserName;
		private string m_inspectionContent;
		private string m_inspectionPredictResult;
		/// <summary>
		/// Nullable int state, so null and 0 are different values to any reader.
		/// </summary>
		private int? m_inspectionState;
		private string m_createStationCode;
		private string m_createStationName;
		private string m_createUserCode;
		private string m_createUserName;
		private DateTime? m_createTime;
		/// <summary>
		/// The registration person and station are four separate strings; nothing keeps each code
		/// in step with its name.
		/// </summary>
		private string m_inspectionRegistrCode;
		private string m_inspectionRegistrName;
		private string m_registrStationCode;
		private string m_registrStationName;
		/// <summary>
		/// Actual inspector, kept apart from m_inspectionUserCode/Name, so the planned and actual
		/// inspectors can differ.
		/// </summary>
		private string m_realinspectionUserCode;
		private string m_realinspectionUserName;
		private DateTime? m_realinspectionDate;
		private string m_remark;
		/// <summary>
		/// Nullable int deletion marker; this class only stores it, and no member here filters on
		/// it or acts on it.
		/// </summary>
		private int? m_deleteTag;
        /// <summary>
        /// The big, middle and small categories are three independent nullable ints; no check ties
        /// a small category to its middle or big one.
        /// </summary>
        private int? m_inspectionBigType;
        private int? m_inspectionMinddleType;
        private int? m_inspectionSmalType;
        /// <summary>
        /// Region and province are free strings with no lookup or format check.
        /// </summary>
        private string m_inspectionPrecinct;
        private string m_inspectionProvince;
		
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
		///开始时间
		///
		public  DateTime? StartDate
		{
		    // Returns a field without the m_ prefix; otherwise it is the same plain read as the
		    // other getters.
		    get
			{
			    return startDate;
			}
			set
			{
			    startDate = value;
			}
		}
		///
		///结束时间
		///
		public  DateTime? EndDate
		{
		    get
			{
			    return endDate;
			}
			set
			{
			    endDate = value;
			}
		}
		///
		///监查营业部
		///
		public  string InspectionStationCode
		{
			get
			{
			    return m_inspectionStationCode;
			}
			set
			{
			    m_inspectionStationCode = value;
			}
		}
		///
		///监查营业部
		///
		public  string InspectionStationName
		{
			get
			{
			    return m_inspectionStationName;
			}
			set
			{
			    m_inspectionStationName = value;
			}
		}
		///
		///计划监查时间
		///
		public  DateTime? InspectionTime
		{
			get
			{
			    return m_inspectionTime;
			}
			set
			{
			    m_inspectionTime = value;
			}
		}
		///
		///监查人
		///
		public  string InspectionUserCode
		{
			get
			{
			    return m_inspectionUserCode;
			}
			set
			{
			    m_inspectionUserCode = value;
			}
		}
		///
		///监查人
		///
		public  string InspectionUserName
		{
			get
			{
			    return m_inspectionUserName;
			}
			set
			{
			    m_inspectionUserName = value;
			}
		}
		///
		///监查内容
		///
		public  string InspectionContent
		{
			get
			{
			    return m_inspectionContent;
			}
			set
			{
			    m_inspectionContent = value;
			}
		}
		///
		///预测结果
		///
		public  string InspectionPredictResult
		{
			get
			{
			    return m_inspectionPredictResult;
			}
			set
			{
			    m_inspectionPredictResult = value;
			}
		}
		///
		///监查状态
		///
		public  int? InspectionState
		{
			get
			{
			    return m_inspectionState;
			}
			set
			{
			    m_inspectionState = value;
			}
		}
		///
		///创建部门
		///
		public  string CreateStationCode
		{
			get
			{
			    return m_createStationCode;
			}
			set
			{
			    m_createStationCode = value;
			}
		}
		///
		///创建营业部
		///
		public  string CreateStationName
		{
			get
			{
			    return m_createStationName;
			}
			set
			{
			    m_createStationName = value;
			}
		}
		///
		///创建人
		///
		public  string CreateUserCode
		{
			get
			{
			    return m_createUserCode;
			}
			set
			{
			    m_createUserCode = value;
			}
		}
		///
		///创建人
		///
		public  string CreateUserName
		{
			get
			{
			    return m_createUserName;
			}
			set
			{
			    m_createUserName = value;
			}
		}
		///
		///创建时间
		///
		public  DateTime? CreateTime
		{
			get
			{
			    return m_createTime;
			}
			set
			{
			    m_createTime = value;
			}
		}
		///
		///登记人
		///
		public  string InspectionRegistrCode
		{
			get
			{
			    return m_inspectionRegistrCode;
			}
			set
			{
			    m_inspectionRegistrCode = value;
			}
		}
		///
		///登记人
		///
		public  string InspectionRegistrName
		{
			get
			{
			    return m_inspectionRegistrName;
			}
			set
			{
			    m_inspectionRegistrName = value;
			}
		}
		///
		///登记部门
		///
		public  string RegistrStationCode
		{
			get
			{
			    return m_registrStationCode;
			}
			set
			{
			    m_registrStationCode = value;
			}
		}
		///
		///登记营业部
		///
		public  string RegistrStationName
		{
			get
			{
			    return m_registrStationName;
			}
			set
			{
			    m_registrStationName = value;
			}
		}
		///
		///实际监查人
		///
		public  string RealinspectionUserCode
		{
			get
			{
			    return m_realinspectionUserCode;
			}
			set
			{
			    m_realinspectionUserCode = value;
			}
		}
		///
		///实际监查人
		///
		public  string RealinspectionUserName
		{
			get
			{
			    return m_realinspectionUserName;
			}
			set
			{
			    m_realinspectionUserName = value;
			}
		}
		///
		///实际监查日期
		///
		public  DateTime? RealinspectionDate
		{
			get
			{
			    return m_realinspectionDate;
			}
			set
			{
			    m_realinspectionDate = value;
			}
		}
		///
		///备注
		///
		public  string Remark
		{
			get
			{
			    return m_remark;
			}
			set
			{
			    m_remark = value;
			}
		}
		///
		///删除标记
		///
		public  int? DeleteTag
		{
			// Returns the stored tag as is; null means it was never set.
			get
			{
			    return m_deleteTag;
			}
			set
			{
			    m_deleteTag = value;
			}
		}
        ///
        ///监察类型
        ///
        public int? InspectionBigType
        {
            get
            {
                return m_inspectionBigType;
            }
            set
            {
                m_inspectionBigType = value;
            }
        }
        ///
        ///监察类型
        ///
        public int? InspectionMinddleType
        {
            get
            {
                return m_inspectionMinddleType;
            }
            set
            {
                // The property is InspectionMinddleType and its field is m_inspectionMinddleType;
                // any rename must change both and every caller.
                m_inspectionMinddleType = value;
            }
        }
        ///
        ///监察类型
        ///
        public int? InspectionSmalType
        {
            get
            {
                return m_inspectionSmalType;
            }
            set
            {
                m_inspectionSmalType = value;
            }
        }
        ///
        ///所属网点大区
        ///
        public string InspectionPrecinct
        {
            get
            {
                return m_inspectionPrecinct;
            }
            set
            {
                m_inspectionPrecinct = value;
            }
        }
        ///
        ///所属网点省份
        ///
        public string InspectionProvince
        {
            // Like every other property here, it returns exactly what was last assigned, or null.
            get
            {
                return m_inspectionProvince;
            }
            set
            {
                m_inspectionProvince = value;
            }
        }
    }
}
