using System;
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// model of Quality&#39;s Detail
    /// </summary>
    [Serializable]
    public class QualityDetailInfo : CrmExtendInfo
	{
		/// <summary>
		/// 无参数构造
		/// </summary>
		public QualityDetailInfo()
		{
		}

		#region ----- Property -----

		
		private string  m_id = null;
		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}



		/// <summary>
		/// 获取或设置质检单ID的值
		/// </summary>
		private string  m_qualityId = null;
		public string QualityId
		{
			get { return m_qualityId; }
			set { m_qualityId = value; }
		}

		/// <summary>
		/// 获取或设置小项质检项ID的值
		/// </summary>
		private int ? m_smallTypeId;
		/// <summary>
		/// SmallTypeId, SmallTypeScore, QualityType and MidTypeId have no initializer and start
		/// null, like the strings. A null score is distinct from a score of 0.
		/// </summary>
		public int ? SmallTypeId
		{
			get { return m_smallTypeId; }
			set { m_smallTypeId = value; }
		}

		/// <summary>
		/// 获取或设置小项质检项打分分数的值
		/// </summary>
		private double ? m_smallTypeScore;
		public double ? SmallTypeScore
		{
			get { return m_smallTypeScore; }
			set { m_smallTypeScore = value; }
		}
		
		/// <summary>
        /// 获取或设置 质检类型 0 标准质检   1 超标质检
		/// </summary>
		private int ? m_qualityType;
		public int ? QualityType
		{
			get { return m_qualityType; }
			set { m_qualityType= value; }
		}

		/// <summary>
		/// 获取或设置质检项目类型ID的值
		/// </summary>
		private int ? m_midTypeId;
		public int ? MidTypeId
		{
			get { return m_midTypeId; }
			set { m_midTypeId = value; }
		}

		/// <summary>
		/// 获取或设置不良事项核实结果 1是0否的值
		/// </summary>
		private string  m_checkFlag = null;
		/// <summary>
		/// Stored as a string, so the 1/0 result is matched as text. A value such as " 1" or "true"
		/// does not equal "1".
		/// </summary>
		public string CheckFlag
		{
			get { return m_checkFlag; }
			set { m_checkFlag = value; }
		}

		/// <summary>
		/// 获取或设置备注的值
		/// </summary>
		private string  m_remark = null;
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
		}
		#endregion
	}
}
