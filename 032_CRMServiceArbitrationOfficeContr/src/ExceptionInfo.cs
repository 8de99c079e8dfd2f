/*
 * Holds one exception notice for a station: creator and modifier with their organisations and
 * times, the station code and name, start and end dates, a reminder phone and the content, plus
 * three flags and a further station code. Each member is a get/set pair over a private field that
 * stores values as given; YesOrNo is a read-only text form of IsSendCompny. Property names differ
 * from ExceptionCriterion's, for example AbnormalStartDate here against Abnormal_Start_Date there.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract 
{	
	public partial class ExceptionInfo {						

		private string m_id;
		private string m_createusercode;
		private string m_createusername;
		private string m_createorgcode;
		private string m_createorgname;
		/// <summary>
		/// Creation and modification times are nullable and read null until set;
		/// CutOffBlackListInfo names the same pair CreateTime and ModifyTime.
		/// </summary>
		private DateTime? m_createdate;
		private string modifyusercode;
		private string modifyusername;
		private DateTime? modifydate;
		private string modifyOrgCode;
		private string m_Abnormal_Sstation_Code;
		private string m_AbnormalSstationName;
		/// <summary>
		/// Start and end are independent nullable values; nothing here checks that the start is not
		/// after the end.
		/// </summary>
		private DateTime? m_Abnormal_Start_Date;
		private DateTime? m_Abnormal_End_Date;
		private string m_Abnormal_Phone;
		private string m_Abnormal_Content;
		/// <summary>
		/// A plain bool defaulting to false; YesOrNo reads it through IsSendCompny.
		/// </summary>
		private bool m_IsSendCompny;
		/// <summary>
		/// A bool here, while the black-list classes keep their delete tag as a string.
		/// </summary>
		private bool m_IsDeleTag;
		/// <summary>
		/// A plain bool defaulting to false; its meaning is not set by this class.
		/// </summary>
		private bool m_IsAll;
		/// <summary>
		/// Kept apart from m_Abnormal_Sstation_Code; this class does not tie the two station codes
		/// together.
		/// </summary>
		private string m_Station_Code;		

		/// <summary>
		/// ID
		/// </summary>		
		public string Id
		{
			get{ return m_id; }
			set{ m_id = value;}
		}						
		/// <summary>
		/// 创建人工号
		/// </summary>		
		public string CreateUserCode
		{
			get{ return m_createusercode; }
			set{ m_createusercode = value;}
		}						
		/// <summary>
		/// 创建人姓名
		/// </summary>		
		public string CreateUserName
		{
			get{ return m_createusername; }
			set{ m_createusername = value;}
		}						
		/// <summary>
		/// 机构（原部门）编码
		/// </summary>		
		public string CreateOrgCode
		{
			get{ return m_createorgcode; }
			set{ m_createorgcode = value;}
		}						
		/// <summary>
		/// 部门名称
		/// </summary>		
		public string CreateOrgName
		{
			get{ return m_createorgname; }
			set{ m_createorgname = value;}
		}						
		/// <summary>
		/// 创建时间
		/// </summary>		
		public DateTime? CreateDate
		{
			get{ return m_createdate; }
			set{ m_createdate = value;}
		}						
		/// <summary>
		/// 修改人工号
		/// </summary>		
		public string ModifyUserCode
		{
			get{ return modifyusercode; }
			set{ modifyusercode = value;}
		}						
		/// <summary>
		/// 修改人姓名
		/// </summary>		
		public string ModifyUserName
		{
			get{ return modifyusername; }
			set{ modifyusername = value;}
		}						
		/// <summary>
		/// 修改时间
		/// </summary>		
		public DateTime? ModifyDate
		{
			get{ return modifydate; }
			set{ modifydate = value;}
		}						
		/// <summary>
		/// 修改时人员机构OrgCode
		/// </summary>		
		public string ModifyOrgCode
		{
			get{ return modifyOrgCode; }
			set{ modifyOrgCode = value;}
		}						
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
		public string AbnormalSstationName
		{
			get{ return m_AbnormalSstationName; }
			set{ m_AbnormalSstationName = value;}
		}						
		/// <summary>
		/// 异常开始日期
		/// </summary>		
		public DateTime? AbnormalStartDate
		{
			get{ return m_Abnormal_Start_Date; }
			set{ m_Abnormal_Start_Date = value;}
		}						
		/// <summary>
		/// 异常结束日期
		/// </summary>		
		public DateTime? AbnormalEndDate
		{
			get{ return m_Abnormal_End_Date; }
			set{ m_Abnormal_End_Date = value;}
		}						
		/// <summary>
		/// 异常提醒电话
		/// </summary>		
		public string AbnormalPhone
		{
			get{ return m_Abnormal_Phone; }
			set{ m_Abnormal_Phone = value;}
		}						
		/// <summary>
		/// 异常内容
		/// </summary>		
		public string AbnormalContent
		{
			get{ return m_Abnormal_Content; }
			set{ m_Abnormal_Content = value;}
		}						
		public bool IsSendCompny
		{
			get{ return m_IsSendCompny; }
			set{ m_IsSendCompny = value;}
		}						
		/// <summary>
		/// 是否删除
		/// </summary>		
		public bool IsDeleTag
		{
			get{ return m_IsDeleTag; }
			set{ m_IsDeleTag = value;}
		}						
		public bool IsAll
		{
			get{ return m_IsAll; }
			set{ m_IsAll = value;}
		}						
		/// <summary>
		/// 驻地编码
		/// </summary>		
		public string Station_Code
		{
			get{ return m_Station_Code; }
			set{ m_Station_Code = value;}
		}		

		public string YesOrNo
		{
		// Two-state text: IsSendCompny true gives "是" and false gives "否", so a new object whose
		// flag was never set reads "否".
		get{ if(IsSendCompny) {return "是";} else {return "否";} }
		}		
		
	}
}
