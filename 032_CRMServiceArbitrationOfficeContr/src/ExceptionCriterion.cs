/*
 * Carries filter values for exception notices: the station code and name and the start and end
 * dates of the exception, plus a separate StartDate/EndDate pair, all nullable and stored as
 * given.
 */
using System;
using System.ServiceModel;
using NORRAREL.Framework.Data;

namespace CRM.Service.ArbitrationOffice.Contract
{
	public partial class ExceptionCriterion 
	{							
		private string m_Abnormal_Sstation_Code;
		private string m_AbnormalSstationName;
		private DateTime? m_Abnormal_Start_Date;
		private DateTime? m_Abnormal_End_Date;

		/// <summary>
		/// StartDate and EndDate are auto-properties with their own storage, apart from
		/// Abnormal_Start_Date and Abnormal_End_Date, so setting one pair leaves the other
		/// unchanged.
		/// </summary>
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		/// <summary>
		/// 异常驻地编码
		/// </summary>		
		public string AbnormalSstationCode
		{
			get{ return m_Abnormal_Sstation_Code; }
			set{ m_Abnormal_Sstation_Code = value;}
		}						
		/// <summary>
		/// 异常驻地名称
		/// </summary>		
		public string Abnormal_Sstation_Name
		{
			get{ return m_AbnormalSstationName; }
			set{ m_AbnormalSstationName = value;}
		}						
		/// <summary>
		/// 异常开始日期
		/// </summary>		
		public DateTime? Abnormal_Start_Date
		{
			get{ return m_Abnormal_Start_Date; }
			set{ m_Abnormal_Start_Date = value;}
		}						
		/// <summary>
		/// 异常结束日期
		/// </summary>		
		public DateTime? Abnormal_End_Date
		{
			get{ return m_Abnormal_End_Date; }
			set{ m_Abnormal_End_Date = value;}
		}								
		
	}
}
