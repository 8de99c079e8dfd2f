/*
 * Holds one picture record's values, such as its link to a complaint, its name, size and type, as
 * plain get/set properties with no checks. Text starts as null, and PicSize and CreateTime are
 * nullable so that an unset value stays apart from zero.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class OsPictureCriterion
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
		string businessType;

		public string BusinessType
		{
			get { return businessType; }
			set { businessType = value; }
		}
		string picUrl;

		public string PicUrl
		{
			get { return picUrl; }
			set { picUrl = value; }
		}
		int? picSize;

		/// <summary>
		/// PicSize is an int? with no range check, so null, 0 and negative values are all stored as
		/// given.
		/// </summary>
		public int? PicSize
		{
			get { return picSize; }
			set { picSize = value; }
		}
		string picType;

		public string PicType
		{
			get { return picType; }
			set { picType = value; }
		}
		string picName;

		public string PicName
		{
			get { return picName; }
			set { picName = value; }
		}
		string picNewName;

		public string PicNewName
		{
			get { return picNewName; }
			set { picNewName = value; }
		}
		DateTime? createTime;

		public DateTime? CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}
		string createUserCode;

		public string CreateUserCode
		{
			get { return createUserCode; }
			set { createUserCode = value; }
		}
    }
}
