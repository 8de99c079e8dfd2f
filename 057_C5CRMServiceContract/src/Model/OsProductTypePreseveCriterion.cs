/*
 * Holds one product-type record's values as plain get/set properties with no validation. Id is a
 * plain int that starts at 0, while DeleteTag, CreateTime and UpdateTime are nullable and start as
 * null.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class OsProductTypePreseveCriterion
    {
        int id;

		public int Id
		{
			get { return id; }
			set { id = value; }
		}
		string productType;

		public string ProductType
		{
			get { return productType; }
			set { productType = value; }
		}
		string remark;

		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
		string createUserCode;

		public string CreateUserCode
		{
			get { return createUserCode; }
			set { createUserCode = value; }
		}
		DateTime? createTime;

		public DateTime? CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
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
		/// DeleteTag is an int? here, unlike the string DeleteTag of the other records, so null, 0
		/// and other numbers are three distinct states and no allowed set is enforced.
		/// </summary>
		int? deleteTag;

		public int? DeleteTag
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
    }
}
