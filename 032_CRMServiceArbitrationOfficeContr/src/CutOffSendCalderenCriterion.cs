using System;
using System.ServiceModel;
using NORRAREL.Framework.Data;

namespace CRM.Service.ArbitrationOffice.Contract
{
	public partial class CutOffSendCalderenCriterion 
	{							
		/// <summary>
		/// Filter for cases handed to the external claims system (Calderen). Every field is nullable
		/// or a reference type.
		/// </summary>
		private string m_id;
		private string m_waybillno;
		private string reportStationCode;
		private string reportStationName;
		private string reportUserCode;
		private string reportUserName;
		/// <summary>
		/// WantedPartsType is a string in this criterion but int? in CutOffSendCalderenInfo. Pass
		/// the numeric code as text, for example "2".
		/// </summary>
		private string wantedPartsType;
		private string reportPersonMobilePhone;
		/// <summary>
		/// ReportDate is nullable here only. In CutOffSendCalderenInfo it is a non-nullable
		/// DateTime.
		/// </summary>
		private DateTime? reportdate;
		private string wantedDescription;
		private string cutOffId;
		/// <summary>
		/// Upload state code per the comment: 0 not uploaded, 1 succeeded, 2 failed. Null means no
		/// filter.
		/// </summary>
		private decimal? cutOffUploadCalderen;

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
		/// 破损物品类型0,其他,1.电器,2.数码产品,3.乐器,4.钟表,5.化妆品,6.珠宝,7.光学,8.古玩,9.违禁,10.液体,11.骨灰,12.血清,13.鲜花,14.其他
		/// </summary>		
		public string WantedPartsType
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
		public DateTime? ReportDate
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
		/// 线下申请件状态0,未上传,1.上传成功,2.上传失败
		/// </summary>		
		public decimal? CutOffUploadCalderen
		{
			get{ return cutOffUploadCalderen; }
			set{ cutOffUploadCalderen = value;}
		}								
		
	}
}
