using System;

namespace CRM.Service.ArbitrationOffice.Contract 
{	
	public partial class CutOffSendCalderenInfo {						

		/// <summary>
		/// Stored record of a case handed to the external claims system.
		/// </summary>
		private string m_id;
		private string m_waybillno;
		private string reportStationCode;
		private string reportStationName;
		private string reportUserCode;
		private string reportUserName;
		/// <summary>
		/// WantedPartsType is int? here, while the criterion uses a string. The numeric codes are
		/// listed in CutOffSendCalderenCriterion.
		/// </summary>
		private int? wantedPartsType;
		private string reportPersonMobilePhone;
		/// <summary>
		/// ReportDate is non-nullable, so an unset date reads as DateTime.MinValue.
		/// </summary>
		private DateTime reportdate;
		private string wantedDescription;
		private string cutOffId;
		/// <summary>
		/// Upload state code: 0 not uploaded, 1 succeeded, 2 failed, as listed in
		/// CutOffSendCalderenCriterion.
		/// </summary>
		private decimal? cutOffUploadCalderen;
		/// <summary>
		/// UploadSuccessDate is nullable. Null goes with a state other than a successful upload.
		/// </summary>
		private DateTime? uploadSuccessDate;		

		public string Id
		{
			get{ return m_id; }
			set{ m_id = value;}
		}						
		/// <summary>
		/// 运单号
		/// </summary>		
		public string WaybillNo
		{
			get{ return m_waybillno; }
			set{ m_waybillno = value;}
		}						
		/// <summary>
		/// 申请提交驻地code
		/// </summary>		
		public string ReportStationCode
		{
			get{ return reportStationCode; }
			set{ reportStationCode = value;}
		}						
		/// <summary>
		/// 申请提交驻地名称
		/// </summary>		
		public string ReportStationName
		{
			get{ return reportStationName; }
			set{ reportStationName = value;}
		}						
		/// <summary>
		/// 申请提交人code（提取线上申请件提报登录人code）
		/// </summary>		
		public string ReportUserCode
		{
			get{ return reportUserCode; }
			set{ reportUserCode = value;}
		}						
		/// <summary>
		/// 申请提交人姓名（提取线上申请件提报登录人名称）
		/// </summary>		
		public string ReportUserName
		{
			get{ return reportUserName; }
			set{ reportUserName = value;}
		}						
		/// <summary>
		/// 破损物品类型
		/// </summary>		
		public int? WantedPartsType
		{
			get{ return wantedPartsType; }
			set{ wantedPartsType = value;}
		}						
		/// <summary>
		/// 申请提交人的电话（提取线上申请件提报登录人电话）
		/// </summary>		
		public string ReportPersonMobilePhone
		{
			get{ return reportPersonMobilePhone; }
			set{ reportPersonMobilePhone = value;}
		}						
		public DateTime ReportDate
		{
			get{ return reportdate; }
			set{ reportdate = value;}
		}						
		/// <summary>
		/// 物品名称
		/// </summary>		
		public string WantedDescription
		{
			get{ return wantedDescription; }
			set{ wantedDescription = value;}
		}						
		/// <summary>
		/// 线上申请件关系表ID
		/// </summary>		
		public string CutOffId
		{
			get{ return cutOffId; }
			set{ cutOffId = value;}
		}						
		/// <summary>
		/// 线下申请件状态
		/// </summary>		
		public decimal? CutOffUploadCalderen
		{
			get{ return cutOffUploadCalderen; }
			set{ cutOffUploadCalderen = value;}
		}						
		/// <summary>
		/// 上传成功时间
		/// </summary>		
		public DateTime? UploadSuccessDate
		{
			get{ return uploadSuccessDate; }
			set{ uploadSuccessDate = value;}
		}								
		
	}
}
