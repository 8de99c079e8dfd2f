/*
 * Holds one carrier group's data as a flat record. The public parameterless constructor assigns
 * nothing, and each property reads or writes its private field directly, with no checks,
 * conversion or defaults. The [Serializable] attribute lets runtime serialization copy those
 * private fields, so the type can be passed or stored as a whole along with whatever it inherits
 * from BaseInfo.
 */
using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{  
	/// <summary>
	/// 承运商组
	/// </summary>
    [Serializable]
	public class MdmCarrierGroupInfo : BaseInfo
	{
		/// <summary>
		/// Assigns nothing, so until set every string reads null and both timestamps read null
		/// rather than DateTime.MinValue.
		/// </summary>
		public MdmCarrierGroupInfo()
		{ 
		}

		/// <summary>
		/// Runtime serialization of a [Serializable] type records private field names like this
		/// one, so renaming a backing field can break reading data written before the rename.
		/// </summary>
		private string _Id;

		/// <summary>
		/// 主键
		/// </summary>
        public string Id
		{
			get { return _Id; }
			set { _Id  = value; }
		}
		private string _Code;

		/// <summary>
		/// 承运商组编码
		/// </summary>
        public string Code
		{
			get { return _Code; }
			set { _Code  = value; }
		}
		private string _Description;

		/// <summary>
		/// 描述
		/// </summary>
        public string Description
		{
			get { return _Description; }
			set { _Description  = value; }
		}
		private string _Name;

		/// <summary>
		/// 承运商组名称
		/// </summary>
        public string Name
		{
			get { return _Name; }
			set { _Name  = value; }
		}
		/// <summary>
		/// OrgId and OrgCode are set separately, and nothing here keeps them pointing at the same
		/// department, so a caller that changes one must change the other.
		/// </summary>
		private string _OrgId;

		/// <summary>
		/// 所属部门
		/// </summary>
        public string OrgId
		{
			get { return _OrgId; }
			set { _OrgId  = value; }
		}
		private string _Type;

		/// <summary>
		/// 类型
		/// </summary>
        public string Type
		{
			get { return _Type; }
			set { _Type  = value; }
		}
		private string _Status;

		/// <summary>
		/// 状态
		/// </summary>
        public string Status
		{
			get { return _Status; }
			set { _Status  = value; }
		}
		private string _CreateUserCode;

		/// <summary>
		/// 创建人
		/// </summary>
        public string CreateUserCode
		{
			get { return _CreateUserCode; }
			set { _CreateUserCode  = value; }
		}
		private string _CreateOrgCode;

		/// <summary>
		/// 创建部门CODE
		/// </summary>
        public string CreateOrgCode
		{
			get { return _CreateOrgCode; }
			set { _CreateOrgCode  = value; }
		}
		/// <summary>
		/// Nullable, so an unset creation time stays distinct from a real one; callers must check
		/// HasValue before reading Value.
		/// </summary>
		private Nullable<System.DateTime> _CreateTime;

		/// <summary>
		/// 创建时间
		/// </summary>
        public Nullable<System.DateTime> CreateTime
		{
			get { return _CreateTime; }
			set { _CreateTime  = value; }
		}
		private Nullable<System.DateTime> _ModifyTime;

		/// <summary>
		/// 修改时间
		/// </summary>
        public Nullable<System.DateTime> ModifyTime
		{
			get { return _ModifyTime; }
			set { _ModifyTime  = value; }
		}
		private string _ModifyUserCode;

		/// <summary>
		/// 修改人
		/// </summary>
        public string ModifyUserCode
		{
			get { return _ModifyUserCode; }
			set { _ModifyUserCode  = value; }
		}
		private string _ModifyOrgCode;

		/// <summary>
		/// 修改部门CODE
		/// </summary>
        public string ModifyOrgCode
		{
			get { return _ModifyOrgCode; }
			set { _ModifyOrgCode  = value; }
		}
		private string _EnglishName;

		/// <summary>
		/// 英文名称
		/// </summary>
        public string EnglishName
		{
			get { return _EnglishName; }
			set { _EnglishName  = value; }
		}
		private string _NamePinyin;

		/// <summary>
		/// 拼音
		/// </summary>
        public string NamePinyin
		{
			get { return _NamePinyin; }
			set { _NamePinyin  = value; }
		}
		private string _OrgCode;

		/// <summary>
		/// 所属部门编码
		/// </summary>
        public string OrgCode
		{
			get { return _OrgCode; }
			set { _OrgCode  = value; }
		}
		/// <summary>
		/// As with OrgId and OrgCode, the price type code and its Id are independent fields that
		/// callers must keep matching.
		/// </summary>
		private string _PriceTypeCode;

		/// <summary>
		/// 价格类型编码
		/// </summary>
        public string PriceTypeCode
		{
			get { return _PriceTypeCode; }
			set { _PriceTypeCode  = value; }
		}
		private string _PriceTypeId;

		/// <summary>
		/// 价格类型的主键ID
		/// </summary>
        public string PriceTypeId
		{
			get { return _PriceTypeId; }
			set { _PriceTypeId  = value; }
		}
	}
}
