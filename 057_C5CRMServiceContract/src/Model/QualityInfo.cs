using System;
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// model of Quality&#39;s Maim
    /// </summary>
    [Serializable]
    public class QualityInfo : CrmExtendInfo
	{
		/// <summary>
		/// 无参数构造
		/// </summary>
		public QualityInfo()
		{
		}

		#region ----- Property -----

		
		/// <summary>
		/// 获取或设置ID的值
		/// </summary>
		private string  m_id = null;
		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		
		/// <summary>
		/// 获取或设置投诉件ID的值
		/// </summary>
		private string  m_compliantId = null;
		public string CompliantId
		{
			get { return m_compliantId; }
			set { m_compliantId = value; }
		}
		
		/// <summary>
		/// 获取或设置录音记录IDs的值
		/// </summary>
		private string  m_telRecordId = null;
		public string TelRecordId
		{
			get { return m_telRecordId; }
			set { m_telRecordId = value; }
		}

		/// <summary>
				/// 获取或设置质检工号的值
				/// </summary>
		private string  m_qualityUserCode = null;
		/// <summary>
		/// 获取或设置质检工号的值
		/// </summary>
		public string QualityUserCode
		{
			get { return m_qualityUserCode; }
			set { m_qualityUserCode = value; }
		}
		
		/// <summary>
        /// 获取或设置  质检姓名的值
		/// </summary>
		private string  m_qualityUserName = null;
		public string QualityUserName
		{
			get { return m_qualityUserName; }
			set { m_qualityUserName = value; }
		}
		
		/// <summary>
        /// 获取或设置  总分数的值
		/// </summary>
		private double ? m_totalScore;
		/// <summary>
		/// Nullable double here but a string in QualityScore, so converting between them needs
		/// explicit parsing and formatting. Null here means no score rather than 0.
		/// </summary>
		public double ? TotalScore
		{
			get { return m_totalScore; }
			set { m_totalScore = value; }
		}
		
		/// <summary>
        /// 获取或设置  投诉类型的值
		/// </summary>
		private short ? m_complaintType = null;
		public short ? ComplaintType
		{
			get { return m_complaintType; }
			set { m_complaintType = value; }
		}
		
		/// <summary>
        /// 获取或设置  工作组 对应岗位表的值
		/// </summary>
		private short ? m_groupCode = null;
		public short ? GroupCode
		{
			get { return m_groupCode; }
			set { m_groupCode = value; }
		}
		
		/// <summary>
        /// 获取或设置  是否有效  1 是  2 否的值
		/// </summary>
		private byte ? m_validFlag = null;
		/// <summary>
		/// A byte? fits the documented codes but also any value up to 255, and null is a third
		/// state besides 1 and 2.
		/// </summary>
		public byte ? ValidFlag
		{
			get { return m_validFlag; }
			set { m_validFlag = value; }
		}
		
		/// <summary>
        /// 获取或设置  质检年的值
		/// </summary>
		private short ? m_qualityYear = null;
		public short ? QualityYear
		{
			get { return m_qualityYear; }
			set { m_qualityYear = value; }
		}
		
		/// <summary>
        /// 获取或设置  质检月的值
		/// </summary>
		private byte ? m_qualityMonth = null;
		/// <summary>
		/// A byte? accepts 0 to 255, so the type does not reject a month outside 1 to 12.
		/// QualityYear is short? and holds up to 32767.
		/// </summary>
		public byte ? QualityMonth
		{
			get { return m_qualityMonth; }
			set { m_qualityMonth = value; }
		}
		
		/// <summary>
        /// 获取或设置  备注的值
		/// </summary>
		private string  m_comments = null;
		public string Comments
		{
			get { return m_comments; }
			set { m_comments = value; }
		}
		
		/// <summary>
        /// 获取或设置  创建时间的值
		/// </summary>
		private DateTime ? m_createTime;
		public DateTime ? CreateTime
		{
			get { return m_createTime; }
			set { m_createTime = value; }
		}
		
		/// <summary>
        /// 获取或设置  创建人工号的值
		/// </summary>
		private string  m_createUserCode = null;
		public string CreateUserCode
		{
			get { return m_createUserCode; }
			set { m_createUserCode = value; }
		}
		
		/// <summary>
        /// 获取或设置  创建人姓名的值
		/// </summary>
		private string  m_createUserName = null;
		public string CreateUserName
		{
			get { return m_createUserName; }
			set { m_createUserName = value; }
		}
		
		/// <summary>
        /// 获取或设置  创建人所属网点的值
		/// </summary>
		private string  m_createStationCode = null;
		public string CreateStationCode
		{
			get { return m_createStationCode; }
			set { m_createStationCode = value; }
		}
		
		/// <summary>
        /// 获取或设置  更新人代码的值
		/// </summary>
		private string  m_updateUserCode = null;
		public string UpdateUserCode
		{
			get { return m_updateUserCode; }
			set { m_updateUserCode = value; }
		}
		
		/// <summary>
        /// 获取或设置  更新人姓名的值
		/// </summary>
		private string  m_updateUserName = null;
		public string UpdateUserName
		{
			get { return m_updateUserName; }
			set { m_updateUserName = value; }
		}
		
		/// <summary>
        /// 获取或设置  更新人站点的值
		/// </summary>
		private string  m_updateStationCode = null;
		public string UpdateStationCode
		{
			get { return m_updateStationCode; }
			set { m_updateStationCode = value; }
		}
		
		/// <summary>
		/// 获取或设置  更新时间的值
		/// </summary>
		private DateTime ? m_updateTime;
		public DateTime ? UpdateTime
		{
			get { return m_updateTime; }
			set { m_updateTime = value; }
		}
		
		/// <summary>
        /// 获取或设置  删除标示 1 正常，0 删除的值
		/// </summary>
		private byte ? m_deleteTag = null;
		/// <summary>
		/// Nullable byte, so null is a third state beside the documented 1 and 0. The DeleteTag of
		/// BCityAreaInfo and ComplaintDutyInfo is a plain int instead.
		/// </summary>
		public byte ? DeleteTag
		{
			get { return m_deleteTag; }
			set { m_deleteTag = value; }
		}
		
		/// <summary>
        /// 获取或设置  备注的值
		/// </summary>
		private string  m_remark = null;
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
		}
		/// <summary>
		/// 获取或设置  投诉类型的值
		/// </summary>
		private byte ? m_typeCode = null;
		/// <summary>
		/// Also documented as complaint type, alongside ComplaintType, which is short?. The two are
		/// separate members and nothing in this class keeps them in step.
		/// </summary>
		public byte ? TypeCode
		{
			get { return m_typeCode; }
			set { m_typeCode = value; }
		}
		/// <summary>
		/// Plain int starting at 0, so an unset record reads as type 0. QualityScore.QualityType is
		/// the nullable counterpart.
		/// </summary>
		private int m_qualityType = 0;
		public int QualityType
		{
			get { return m_qualityType; }
			set { m_qualityType= value; }
		}

        /// <summary>
        /// 通话时长
        /// </summary>
        private string duration = null;
        /// <summary>
        /// Held as text, so durations must be parsed before they are compared. In string order
        /// "100" sorts before "20".
        /// </summary>
        public string Duration {
            get { return duration; }
            set { duration = value; }
        }
        
        /// <summary>
		/// 用户保存呼入用户工号及电话号码
		/// </summary>
		private string called_no = null;
        public string CalledNo {
            get { return called_no; }
            set { called_no = value; }
        }

        #endregion
    }
}
