/*
 * Holds one reply record's values as plain get/set properties over private fields, with no
 * validation or logic. The reply is tied to a complaint only by the ComplaintId string, and
 * nothing here checks that link. Every member is a string except ReplyTime, which is a nullable
 * DateTime that starts as null.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class OsProblemReplyCriterion
    {
        string id;

		public string Id
		{
			get { return id; }
			set { id = value; }
		}
		string complaintId;

		public string ComplaintId
		{
			get { return complaintId; }
			set { complaintId = value; }
		}
		string replyUserName;

		public string ReplyUserName
		{
			get { return replyUserName; }
			set { replyUserName = value; }
		}
		string replyUserCode;

		public string ReplyUserCode
		{
			get { return replyUserCode; }
			set { replyUserCode = value; }
		}
		string replyStationName;

		public string ReplyStationName
		{
			get { return replyStationName; }
			set { replyStationName = value; }
		}
		string replyStationCode;

		public string ReplyStationCode
		{
			get { return replyStationCode; }
			set { replyStationCode = value; }
		}
		/// <summary>
		/// ReplyTime stores the DateTime as given, with its Kind unchanged, and null means no time
		/// was set.
		/// </summary>
		DateTime? replyTime;

		public DateTime? ReplyTime
		{
			get { return replyTime; }
			set { replyTime = value; }
		}
		string replyTemplateType;

		public string ReplyTemplateType
		{
			get { return replyTemplateType; }
			set { replyTemplateType = value; }
		}
		/// <summary>
		/// ReplyTemplateType and ReplyTemplateTypeCode are two independent strings, so nothing
		/// keeps a type's text and its code consistent with each other.
		/// </summary>
		string replyTemplateTypeCode;

		public string ReplyTemplateTypeCode
		{
			get { return replyTemplateTypeCode; }
			set { replyTemplateTypeCode = value; }
		}
		string replyTemplateName;

		public string ReplyTemplateName
		{
			get { return replyTemplateName; }
			set { replyTemplateName = value; }
		}
		string replyContents;

		public string ReplyContents
		{
			get { return replyContents; }
			set { replyContents = value; }
		}
		string replyBusinessType;

		public string ReplyBusinessType
		{
			get { return replyBusinessType; }
			set { replyBusinessType = value; }
		}
		string remark;

		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
    }
}
