/*
 * Holds one problem-type entry's values as plain get/set properties with no checks or logic. The
 * entry points to its parent levels through the BigProblemId and MidProblemId strings and carries
 * Jg big and small codes and names alongside them. Id is a plain int, while Sort and the two times
 * are nullable.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class OsProblemTypeLinkedQueryCriterion
    {
        /// <summary>
        /// Id is a non-nullable int, so a fresh object reports 0 rather than null, and an unset Id
        /// can't be told apart from an Id of 0.
        /// </summary>
        int id;

		public int Id
		{
			get { return id; }
			set { id = value; }
		}
		string businessType;

		public string BusinessType
		{
			get { return businessType; }
			set { businessType = value; }
		}
		string businessTypeCode;

		public string BusinessTypeCode
		{
			get { return businessTypeCode; }
			set { businessTypeCode = value; }
		}
		string name;

		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		DateTime? createTime;

		public DateTime? CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}
		string createUserName;

		public string CreateUserName
		{
			get { return createUserName; }
			set { createUserName = value; }
		}
		string createUserCode;

		public string CreateUserCode
		{
			get { return createUserCode; }
			set { createUserCode = value; }
		}
		string updateUserCode;

		public string UpdateUserCode
		{
			get { return updateUserCode; }
			set { updateUserCode = value; }
		}
		DateTime? updateTime;

		public DateTime? UpdateTime
		{
			get { return updateTime; }
			set { updateTime = value; }
		}
		/// <summary>
		/// Sort is an int?, so null means no position was given. Nothing here orders entries or
		/// stops two entries from having the same Sort.
		/// </summary>
		int? sort;

		public int? Sort
		{
			get { return sort; }
			set { sort = value; }
		}
		/// <summary>
		/// JgBigProblemCode and JgBigProblemName are independent strings, and nothing keeps a code
		/// matched to its name. The same holds for the small pair below.
		/// </summary>
		string jgBigProblemCode;

		public string JgBigProblemCode
		{
			get { return jgBigProblemCode; }
			set { jgBigProblemCode = value; }
		}
		string jgBigProblemName;

		public string JgBigProblemName
		{
			get { return jgBigProblemName; }
			set { jgBigProblemName = value; }
		}
		string deleteTag;

		public string DeleteTag
		{
			get { return deleteTag; }
			set { deleteTag = value; }
		}
		string createStationCode;

		public string CreateStationCode
		{
			get { return createStationCode; }
			set { createStationCode = value; }
		}
		string updateStationCode;

		public string UpdateStationCode
		{
			get { return updateStationCode; }
			set { updateStationCode = value; }
		}
		string code;

		public string Code
		{
			get { return code; }
			set { code = value; }
		}
		string bigProblemId;

		public string BigProblemId
		{
			get { return bigProblemId; }
			set { bigProblemId = value; }
		}
		string midProblemId;

		public string MidProblemId
		{
			get { return midProblemId; }
			set { midProblemId = value; }
		}
		string jgSmallProblemCode;

		public string JgSmallProblemCode
		{
			get { return jgSmallProblemCode; }
			set { jgSmallProblemCode = value; }
		}
		string jgSmallProblemName;

		public string JgSmallProblemName
		{
			get { return jgSmallProblemName; }
			set { jgSmallProblemName = value; }
		}
    }
}
