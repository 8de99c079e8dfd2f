/*
 * Holds one stored link record with creator details and a use counter. Each value sits behind a
 * property that reads and writes one private field without checks. Four fields and their
 * properties are declared after the Model region but behave the same as those inside it.
 */
using System;
using NORRAREL.Framework.Data.Query;

namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// 客户高拍仪里面带出来的链接表 3个月后有定时器清理数据
	/// </summary>
	public class ComplaintUrlCriterion : CrmExtendCriterion
	{
			#region Model
		private string m_id;
		private string m_complaintUrl;
		private string m_createUserName;
		/// <summary>
		/// byte? limits the counter to 0 through 255 or null; the setter does not clamp to the
		/// range in the UseCount summary, so 6 or 200 is stored as given.
		/// </summary>
		private byte? m_useCount;
		private DateTime? m_createTime;
		private string m_remark;
		public string Id
		{
			set{ m_id=value;}
			get{return m_id;}
		}
        /// <summary>
        /// 链接
        /// </summary>
        public string ComplaintUrl
		{
			set{ m_complaintUrl=value;}
			get{return m_complaintUrl;}
		}
		/// <summary>
		/// 创建人姓名
		/// </summary>
		public string CreateUserName
		{
			set{ m_createUserName=value;}
			get{return m_createUserName;}
		}
		/// <summary>
		/// 字典  值：从未，1-5
		/// </summary>
		public byte? UseCount
		{
			set{ m_useCount=value;}
			get{return m_useCount;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? CreateTime
		{
			set{ m_createTime=value;}
			get{return m_createTime;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ m_remark=value;}
			get{return m_remark;}
		}
			#endregion Model
        private string m_createUserCode;
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        private string m_createUserStation;

        public string CreateUserStation
        {
            get { return m_createUserStation; }
            set { m_createUserStation = value; }
        }

        /// <summary>
        /// Held apart from Id; the two ids are never compared or copied into each other here.
        /// </summary>
        private string m_complaintUrlId;//投诉门户的投诉id
        public string ComplaintUrlId
        {
            get { return m_complaintUrlId; }
            set { m_complaintUrlId = value; }
        }
        /// <summary>
        /// Separate from CreateUserStation above; the two station strings are set independently.
        /// </summary>
        private string m_createUserStationCode;
		public string CreateUserStationCode
		{
			set{ m_createUserStationCode=value;}
			get{return m_createUserStationCode;}
		}
	}
}
