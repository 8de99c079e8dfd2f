/*
 * Holds one score record for an inspector in a given year and month: inspector code and name,
 * TotalScore and ReQualityScore as strings, a final score as a nullable double, group, creator and
 * quality type. All members are field-backed properties with no logic, so nothing here derives
 * ResultScore from the other scores.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// model of QUALITY_SCORE
	/// </summary>
	[Serializable]
	public class QualityScore : CrmExtendInfo
	{
		/// <summary>
		/// 无参数构造
		/// </summary>
		public QualityScore()
		{
		}

		#region ----- Property -----

		
		/// <summary>
		/// 获取或设置ID的值
		/// </summary>
		private string m_id = null;
		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		
		/// <summary>
		/// 获取或设置质检用户的值
		/// </summary>
		private string  m_qualityUserCode = null;
		public string QualityUserCode
		{
			get { return m_qualityUserCode; }
			set { m_qualityUserCode = value; }
		}
		
		/// <summary>
		/// 获取或设置质检用户名称的值
		/// </summary>
		private string  m_qualityUserName = null;
		public string QualityUserName
		{
			get { return m_qualityUserName; }
			set { m_qualityUserName = value; }
		}



		/// <summary>
		/// 获取或设置总分数的值
		/// </summary>
		private string  m_totalScore = null;
		/// <summary>
		/// TotalScore is a string, not a number, so callers must parse it before summing or
		/// comparing and must handle null or empty text themselves.
		/// </summary>
		public string TotalScore
		{
			get { return m_totalScore; }
			set { m_totalScore = value; }
		}
		
		/// <summary>
		/// 获取或设置工作组的值
		/// </summary>
		private short ? m_groupCode = null;
		public short ? GroupCode
		{
			get { return m_groupCode; }
			set { m_groupCode = value; }
		}
		
		/// <summary>
		/// 获取或设置质检年度的值
		/// </summary>
		private short ? m_qualityYear = null;
		/// <summary>
		/// Year and month are separate nullable short and byte fields, and no check keeps the month
		/// within 1 to 12.
		/// </summary>
		public short ? QualityYear
		{
			get { return m_qualityYear; }
			set { m_qualityYear = value; }
		}
		
		/// <summary>
		/// 获取或设置月度的值
		/// </summary>
		private byte ? m_qualityMonth = null;
		public byte ? QualityMonth
		{
			get { return m_qualityMonth; }
			set { m_qualityMonth = value; }
		}
		
		/// <summary>
		/// 获取或设置创建人的值
		/// </summary>
		private string  m_createUserCode = null;
		public string CreateUserCode
		{
			get { return m_createUserCode; }
			set { m_createUserCode = value; }
		}
		
		/// <summary>
		/// 获取或设置创建人名称的值
		/// </summary>
		private string  m_createUserName = null;
		public string CreateUserName
		{
			get { return m_createUserName; }
			set { m_createUserName = value; }
		}
		
		/// <summary>
		/// 获取或设置质检类型  0 投诉 1 运单的值
		/// </summary>
		private int ? m_qualityType;
		public int ? QualityType
		{
			get { return m_qualityType; }
			set { m_qualityType= value; }
		}
		/// <summary>
		/// Has no initializer, but as a reference field it still starts null; like TotalScore, it
		/// is held as text.
		/// </summary>
		private string m_requalityscore;
		public string ReQualityScore
		{
			get { return m_requalityscore; }
			set { m_requalityscore = value; }
		}
		//最终的分数
		private double? m_resultscore;
		/// <summary>
		/// The only numeric score here, and it is nullable, so a missing final score reads null
		/// rather than 0.
		/// </summary>
		public double? ResultScore
		{
			get { return m_resultscore; }
			set { m_resultscore = value; }
		}
		#endregion
	}
}
