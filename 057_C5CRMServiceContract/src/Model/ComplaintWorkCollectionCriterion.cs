/*
 * Holds one work-collection entry for a complaint: the waybill, the complaint type, a collection
 * time range and text, and create and update audit values. Each value sits behind a wrapped
 * property that reads and writes one private field with no checks. Every field is a string or a
 * nullable value, so a fresh instance is all null.
 */
using System;
using NORRAREL.Framework.Data.Query;

namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// 投诉工作记录登记表
	/// </summary>
	public class ComplaintWorkCollectionCriterion : CrmExtendCriterion
  {
			#region Model
		/// <summary>
		/// Backing fields; the create and update audit groups are independent, so nothing here
		/// fills the update values from the create values.
		/// </summary>
		private string m_id;
		private string m_complaintId;
		private string m_waybillNo;
		private int? m_complaintType;
		/// <summary>
		/// Collection start and end are separate nullable bounds; either may be null, and the
		/// setters do not check that start comes before end.
		/// </summary>
		private DateTime? m_collectionStartTime;
		private DateTime? m_collectionEndTime;
		private string m_collectionContent;
		private string m_createUserCode;
		private string m_createUserName;
		private string m_createStationCode;
		private string m_updateUserCode;
		private string m_updateUserName;
		private string m_updateStationCode;
		/// <summary>
		/// Only the update side has a time field; there is no create time, so this class does not
		/// hold the creation moment.
		/// </summary>
		private DateTime? m_updateTime;
		/// <summary>
		/// Nullable, so null is a state distinct from any delete value.
		/// </summary>
		private int? m_deleteTag;
		/// <summary>
		/// id
		/// </summary>
		public string Id
		{
			set{ m_id=value;}
			get{return m_id;}
		}
		/// <summary>
		/// 投诉ID
		/// </summary>
		public string ComplaintId
		{
			set{ m_complaintId=value;}
			get{return m_complaintId;}
		}
		/// <summary>
		/// 运单号
		/// </summary>
		public string WaybillNo
		{
			set{ m_waybillNo=value;}
			get{return m_waybillNo;}
		}
		/// <summary>
		/// 投诉类型，
		/// </summary>
		public int? ComplaintType
		{
			set{ m_complaintType=value;}
			get{return m_complaintType;}
		}
		/// <summary>
		/// 收集开始时间
		/// </summary>
		public DateTime? CollectionStartTime
		{
			set{ m_collectionStartTime=value;}
			get{return m_collectionStartTime;}
		}
		/// <summary>
		/// 收集结束时间
		/// </summary>
		public DateTime? CollectionEndTime
		{
			set{ m_collectionEndTime=value;}
			get{return m_collectionEndTime;}
		}
		/// <summary>
		/// 收集内容
		/// </summary>
		public string CollectionContent
		{
			set{ m_collectionContent=value;}
			get{return m_collectionContent;}
		}
		/// <summary>
		/// 创建人工号
		/// </summary>
		public string CreateUserCode
		{
			set{ m_createUserCode=value;}
			get{return m_createUserCode;}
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
		/// 创建人网点
		/// </summary>
		public string CreateStationCode
		{
			set{ m_createStationCode=value;}
			get{return m_createStationCode;}
		}
		/// <summary>
		/// 修改人工号
		/// </summary>
		public string UpdateUserCode
		{
			set{ m_updateUserCode=value;}
			get{return m_updateUserCode;}
		}
		/// <summary>
		/// 修改人姓名
		/// </summary>
		public string UpdateUserName
		{
			set{ m_updateUserName=value;}
			get{return m_updateUserName;}
		}
		/// <summary>
		/// 修改网点
		/// </summary>
		public string UpdateStationCode
		{
			set{ m_updateStationCode=value;}
			get{return m_updateStationCode;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime? UpdateTime
		{
			set{ m_updateTime=value;}
			get{return m_updateTime;}
		}
		/// <summary>
		/// 删除状态
		/// </summary>
		public int? DeleteTag
		{
			set{ m_deleteTag=value;}
			get{return m_deleteTag;}
		}
			#endregion
  }
}
