/*
 * Holds one reply made on a complaint, as read-write properties that each pass straight through to
 * a private field, and derives from CrmExtendInfo. Nothing is validated or derived here, so
 * callers decide which values must be filled and what they mean.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// 电商投诉反馈实体对象
	/// </summary>
    public class InternationalComplaintStationReplyInfo : CrmExtendInfo
	{
		/// <summary>
		/// ID
		/// </summary>
		private string id;
		public string Id
		{
			get { return id; }
			set { id = value; }
		}
		/// <summary>
		/// 入投诉时生成的投诉单号（主键）
		/// </summary>
		private string complaintId;
		/// <summary>
		/// Links this reply to its complaint record. Nothing here checks that the value is set or
		/// that the complaint exists.
		/// </summary>
		public string ComplaintId
		{
			get { return complaintId; }
			set { complaintId = value; }
		}
		/// <summary>
		/// 回复时间
		/// </summary>
		private DateTime? replyTime;
		/// <summary>
		/// Nullable, so a reply time that was never set reads back as null instead of
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? ReplyTime
		{
			get { return replyTime; }
			set { replyTime = value; }
		}
		/// <summary>
		/// 回复人员
		/// </summary>
		private string replyUserCode;
		public string ReplyUserCode
		{
			get { return replyUserCode; }
			set { replyUserCode = value; }
		}
	    /// <summary>
		/// 回复人员名称
	    /// </summary>
	    private string replyUserName;

	    public string ReplyUserName
	    {
	        get { return replyUserName; }
	        set { replyUserName = value; }
	    }

	    /// <summary>
		/// 回复部门
		/// </summary>
		private string replyStationCode;
		public string ReplyStationCode
		{
			get { return replyStationCode; }
			set { replyStationCode = value; }
		}
		/// <summary>
		/// 回复内容
		/// </summary>
		private string replyContent;
		public string ReplyContent
		{
			get { return replyContent; }
			set { replyContent = value; }
		}
		/// <summary>
		/// 通话记录ID
		/// </summary>
		private string telRecordId;
		public string TelRecordId
		{
			get { return telRecordId; }
			set { telRecordId = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		private string remark;
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
		/// <summary>
		/// 是否删除
		/// </summary>
		private decimal? deleteTag;
		/// <summary>
		/// Stored as a nullable decimal rather than a bool. The class gives no meaning to any
		/// value, so null, 0 or any other number is kept exactly as given.
		/// </summary>
		public decimal? DeleteTag
		{
			get { return deleteTag; }
			set { deleteTag = value; }
		}
	}
}
