using System;
using System.ServiceModel;
using NORRAREL.Framework.Data;

namespace CRM.Service.ArbitrationOffice.Contract
{
	[Serializable]
	public partial class NMLiabilitysCriterion
    {
        /// <summary>
        /// Liability case query filter. It is marked [Serializable] while the other contracts here
        /// are not, and it mixes auto-properties with backed fields.
        /// </summary>
        private int? m_state;
        private DateTime? m_StartTim;
        private DateTime? m_EndTime;
        private bool? m_isreward;

        /// <summary>
        /// Timeout is a string filter value, not a date or a bool.
        /// </summary>
        public string Timeout
        {
            get;
            set;
        }
        /// <summary>
        /// 运单号
        /// </summary>		
        public string WaybillNo
        {
			get;
			set;
		}						
		/// <summary>
		/// 责任驻地Code
		/// </summary>		
		public string LiabilityStationCode
		{
			get;
			set;
		}						
		/// <summary>
		/// 问件状态
		/// </summary>		
		public int? State
		{
			// State is int? here but decimal? in the cutoff contracts. Convert when passing a
			// state between them.
			get{ return m_state; }
			set{ m_state = value;}
		}						
		/// <summary>
		/// 提报起始日期
		/// </summary>		
		public DateTime? StartReportDate
		{
			get;
			set;
		}						
		/// <summary>
		/// 提报截止日期
		/// </summary>		
		public DateTime? EndReportDate
		{
			get;
			set;
		}						
		/// <summary>
		/// 处理起始日期
		/// </summary>		
		public DateTime? StartProcessDate
		{
			get;
			set;
		}						
		/// <summary>
		/// 处理截至日期
		/// </summary>		
		public DateTime? EndProcessDate
		{
			get;
			set;
		}						
		/// <summary>
		/// 完成起始日期
		/// </summary>		
		public DateTime? StartCompleteDate
		{
			get;
			set;
		}						
		/// <summary>
		/// 完成结束日期
		/// </summary>		
		public DateTime? EndCompleteDate
		{
			get;
			set;
		}						
		/// <summary>
		/// 处理人Code
		/// </summary>		
		public string ProcessUserCode
		{
			get;
			set;
		}						
		/// <summary>
		/// 改判起始日期
		/// </summary>		
		public DateTime? StartTime
		{
			// StartTime and EndTime bound the 改判 date range. The backing field for StartTime is
			// m_StartTim.
			get{ return m_StartTim; }
			set{ m_StartTim = value;}
		}						
		/// <summary>
		/// 改判止始日期
		/// </summary>		
		public DateTime? EndTime
		{
			get{ return m_EndTime; }
			set{ m_EndTime = value;}
		}						
		/// <summary>
		/// 是否奖励/Vip
		/// </summary>		
		public bool? IsReward
		{
			// IsReward is bool?, so null means the query does not filter on it.
			get{ return m_isreward; }
			set{ m_isreward = value;}
		}						
        /// <summary>
        /// 绑定申请记录
        /// </summary>		
        public string ApplyId
        {
			get;
			set;
		}						
		/// <summary>
		/// 提报驻地Code
		/// </summary>		
		public string ReportStationCode
		{
			get;
			set;
		}						
		/// <summary>
		/// 责任件类型
		/// </summary>		
		public string TypeCode
		{
			get;
			set;
		}		
		
				/// <summary>
				/// Array of station codes. It may be null or empty, and handling of either is left
				/// to the consumer.
				/// </summary>
				public string[] ConcentratAreaStaitons
				{
					get;
					set;
				}
		
	}
}
