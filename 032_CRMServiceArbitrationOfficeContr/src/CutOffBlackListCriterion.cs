/*
 * Carries the values a caller sets to select sender black-list entries: creator and creating
 * station, sender name and phone, delete tag, business type and last modifier. Each value sits in
 * a private field behind a get/set pair that stores what it is given, with no check or trimming,
 * null and empty strings included. Every member is a string or a nullable DateTime, so any of them
 * can stay unset. BizType is text here, while CutOffBlackListInfo holds it as an int, so a caller
 * passes the code as "0" or "1".
 */
using System;
using System.ServiceModel;
using NORRAREL.Framework.Data;

namespace CRM.Service.ArbitrationOffice.Contract
{
	public partial class CutOffBlackListCriterion 
	{							
		private string m_id;
		private string m_createusercode;
		private string m_createusername;
		private string m_createstationcode;
		private string m_createstationname;
		/// <summary>
		/// Nullable so a criterion can leave the creation time out; a plain DateTime would instead
		/// read as DateTime.MinValue when never set.
		/// </summary>
		private DateTime? m_createtime;
		private string sender;
		private string senderphone;
		private string m_deletetag;
		/// <summary>
		/// Text here but an int in CutOffBlackListInfo; neither class converts between the two
		/// forms.
		/// </summary>
		private string bizType;
		private string modifyusercode;
		private string modifyusername;
		private DateTime? modifytime;
		private string modifyOrgCode;		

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
		/// 创建人所属驻地code
		/// </summary>		
		public string CreateStationCode
		{
			get{ return m_createstationcode; }
			set{ m_createstationcode = value;}
		}						
		/// <summary>
		/// 创建人所属驻地Name
		/// </summary>		
		public string CreateStationName
		{
			get{ return m_createstationname; }
			set{ m_createstationname = value;}
		}						
		/// <summary>
		/// 创建时间
		/// </summary>		
		public DateTime? CreateTime
		{
			get{ return m_createtime; }
			set{ m_createtime = value;}
		}						
		/// <summary>
		/// 姓名
		/// </summary>		
		public string Sender
		{
			get{ return sender; }
			set{ sender = value;}
		}						
		/// <summary>
		/// 电话
		/// </summary>		
		public string SenderPhone
		{
			get{ return senderphone; }
			set{ senderphone = value;}
		}						
		/// <summary>
		/// 是否删除 
		/// </summary>		
		public string DeleteTag
		{
			get{ return m_deletetag; }
			set{ m_deletetag = value;}
		}						
		/// <summary>
		/// 业务范围：0 内件，1 仓储
		/// </summary>		
		public string BizType
		{
			get{ return bizType; }
			set{ bizType = value;}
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
		public DateTime? ModifyTime
		{
			get{ return modifytime; }
			set{ modifytime = value;}
		}						
		/// <summary>
		/// 修改时人员机构OrgCode
		/// </summary>		
		public string ModifyOrgCode
		{
			get{ return modifyOrgCode; }
			set{ modifyOrgCode = value;}
		}								
		
	}
}
