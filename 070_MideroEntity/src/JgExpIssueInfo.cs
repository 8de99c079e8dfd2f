#region using

using System;
using System.Collections.Generic;

#endregion

namespace Midero.Entity
{
	/// <summary>
	/// 问题件实体
	/// </summary>
	public class JgExpIssueInfo
	{
		/// <summary>
		/// Public field and DealList property share this storage. Callers may bypass the property,
		/// so no rule can be enforced in the property alone. The field starts null, not empty, so
		/// check for null before adding or iterating.
		/// </summary>
		public List<WaybillIssueDeal> dealList;


		/// <summary>
		/// A second list of the same element type, kept apart from dealList. Filling one never
		/// fills the other, and the two can differ in length or contents.
		/// </summary>
		public List<WaybillIssueDeal> issuedealList;


		/// <summary>
		/// Starts null like the deal lists. It holds the attachment records, each carrying its own
		/// Sno and Type.
		/// </summary>
		public List<JgExpIssueMedia> mediaList;
		private string id;
		/// <summary>
		/// Kept as a string with no parsing or validation here. Any value, including null, is
		/// stored as given.
		/// </summary>
		private string imgFlag;


		/// <summary>
		///     配送图片1
		/// </summary>
		private string img1;

		/// <summary>
		///     配送图片2
		/// </summary>
		private string img2;

		/// <summary>
		///     配送图片3
		/// </summary>
		private string img3;

		/// <summary>
		///     配送图片4
		/// </summary>
		private string img4;

		/// <summary>
		/// The four ImgUrl fields are stored apart from Img1 to Img4. Setting one never changes the
		/// matching Img value, so the two sets can disagree.
		/// </summary>
		private string imgUrl1;

		private string imgUrl2;

		private string imgUrl3;

		private string imgUrl4;

		/// <summary>
		///     CODE_SN 增加序列号码
		/// </summary>
		private int sn;


		/// <summary>
		///     运单号
		/// </summary>
		private string waybillNo;

		/// <summary>
		///     问题件类型代码，如拒收包裹、待续包裹、财务退回等
		/// </summary>
		private string issueType;

		/// <summary>
		///     问题件类型名称
		/// </summary>
		private string issueTypeName;

		/// <summary>
		///     问题件描述
		/// </summary>
		private string issueDesc;

		/// <summary>
		///     创单机构代码
		/// </summary>
		private string createOrgCode;

		/// <summary>
		///     创单部门名称
		/// </summary>
		private string createOrgName;

		/// <summary>
		///     创单用户ID
		/// </summary>
		private string createUserCode;

		/// <summary>
		///     创单人名称
		/// </summary>
		private string createUserName;

		/// <summary>
		///     处理机构代码
		/// </summary>
		private string recOrgCode;

		/// <summary>
		///     目的网点名称
		/// </summary>
		private string recOrgName;

		/// <summary>
		///     来源机构代码
		/// </summary>
		private string sourceOrgCode;

		/// <summary>
		///     来源机构名称
		/// </summary>
		private string sourceOrgName;

		/// <summary>
		///     状态
		/// </summary>
		private string status;

		/// <summary>
		///     状态名称
		/// </summary>
		private string statusName;

		/// <summary>
		///     创建时间
		/// </summary>
		private DateTime createTime;

		/// <summary>
		///     来源机构管理代码
		/// </summary>
		private string sourceManageCode;

		/// <summary>
		///     来源机构管理名称
		/// </summary>
		private string sourceManageName;

		/// <summary>
		///     来源机构区域代码
		/// </summary>
		private string sourceRegionCode;

		/// <summary>
		///     来源机构区域名称
		/// </summary>
		private string sourceRegionName;

		/// <summary>
		///     来源机构分部代码
		/// </summary>
		private string sourceBranchCode;

		/// <summary>
		///     来源机构分部名称
		/// </summary>
		private string sourceBranchName;

		/// <summary>
		///     问题件成因代码（大类：揽件问题件，取件问题件，快递配送问题件，派送问题件，货物破损问题件）
		/// </summary>
		private string effectiveTypeCode;

		/// <summary>
		///     问题件成因名称
		/// </summary>
		private string effectiveTypeName;

		/// <summary>
		///     寄件客户编码
		/// </summary>
		private string senderCustomerCode;

		/// <summary>
		///     寄件客户名称
		/// </summary>
		private string senderCustomerName;

		/// <summary>
		///     揽件员工号
		/// </summary>
		private string takingEmpCode;

		/// <summary>
		///     揽件员工姓名
		/// </summary>
		private string takingEmpName;

		/// <summary>
		/// Unlike the other code and name pairs, orgCode and orgName carry no source, create or rec
		/// prefix. They are set only through OrgCode and OrgName and are not tied to any of those
		/// other organisations.
		/// </summary>
		private string orgCode;

		private string orgName;

		/// <summary>
		/// Defaults to DateTime.MinValue until assigned. A record that was never modified shows
		/// MinValue here, not null.
		/// </summary>
		private DateTime modifyTime;

		/// <summary>
		/// The field and property spell "Use" without "r", unlike ModifyUserName. Code or mappings
		/// matching by member name must use this spelling.
		/// </summary>
		private string modifyUseCode;

		private string modifyUserName;


		/// <summary>
		/// Has a code but no matching modify org name field.
		/// </summary>
		private string modifyOrgCode;

		/// <summary>
		/// Every property below just stores and returns its backing field. There is no trimming,
		/// length check or null check, so empty and null strings pass through unchanged.
		/// </summary>
		public string ImgFlag
		{
			get
			{
				return imgFlag;
			}
			set
			{
				imgFlag = value;
			}
		}

		/// <summary>
		///     配送图片1
		/// </summary>
		public string Img1
		{
			get
			{
				return img1;
			}
			set
			{
				img1 = value;
			}
		}

		/// <summary>
		///     配送图片2
		/// </summary>
		public string Img2
		{
			get
			{
				return img2;
			}
			set
			{
				img2 = value;
			}
		}

		/// <summary>
		///     配送图片3
		/// </summary>
		public string Img3
		{
			get
			{
				return img3;
			}
			set
			{
				img3 = value;
			}
		}

		/// <summary>
		///     配送图片4
		/// </summary>
		public string Img4
		{
			get
			{
				return img4;
			}
			set
			{
				img4 = value;
			}
		}

		/// <summary>
		/// 机构代码
		/// </summary>
		public string OrgCode
		{
			get
			{
				return orgCode;
			}
			set
			{
				orgCode = value;
			}
		}

		/// <summary>
		/// 机构名称
		/// </summary>
		public string OrgName
		{
			get
			{
				return orgName;
			}
			set
			{
				orgName = value;
			}
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime ModifyTime
		{
			get
			{
				return modifyTime;
			}
			set
			{
				modifyTime = value;
			}
		}

		/// <summary>
		/// 修改人ID
		/// </summary>
		public string ModifyUseCode
		{
			get
			{
				return modifyUseCode;
			}
			set
			{
				modifyUseCode = value;
			}
		}

		/// <summary>
		/// 修改人名称
		/// </summary>
		public string ModifyUserName
		{
			get
			{
				return modifyUserName;
			}
			set
			{
				modifyUserName = value;
			}
		}

		/// <summary>
		/// 修改部门
		/// </summary>
		public string ModifyOrgCode
		{
			// The only accessors in this file written on one line. They behave the same as the
			// others.
			get { return modifyOrgCode; }
			set { modifyOrgCode = value; }
		}

		/// <summary>
		///     CODE_SN 增加序列号码
		/// </summary>
		public int Sn
		{
			// Defaults to 0 when never set, so 0 cannot tell an unset record from one with serial
			// 0.
			get
			{
				return sn;
			}
			set
			{
				sn = value;
			}
		}

		/// <summary>
		///     运单号
		/// </summary>
		public string WaybillNo
		{
			get
			{
				return waybillNo;
			}
			set
			{
				waybillNo = value;
			}
		}

		/// <summary>
		///     问题件类型代码，如拒收包裹、待续包裹、财务退回等
		/// </summary>
		public string IssueType
		{
			get
			{
				return issueType;
			}
			set
			{
				issueType = value;
			}
		}

		/// <summary>
		///     问题件类型名称
		/// </summary>
		public string IssueTypeName
		{
			get
			{
				return issueTypeName;
			}
			set
			{
				issueTypeName = value;
			}
		}

		/// <summary>
		///     问题件描述
		/// </summary>
		public string IssueDesc
		{
			get
			{
				return issueDesc;
			}
			set
			{
				issueDesc = value;
			}
		}

		/// <summary>
		///     创单机构代码
		/// </summary>
		public string CreateOrgCode
		{
			get
			{
				return createOrgCode;
			}
			set
			{
				createOrgCode = value;
			}
		}

		/// <summary>
		///     创单部门名称
		/// </summary>
		public string CreateOrgName
		{
			get
			{
				return createOrgName;
			}
			set
			{
				createOrgName = value;
			}
		}

		/// <summary>
		///     创单用户ID
		/// </summary>
		public string CreateUserCode
		{
			get
			{
				return createUserCode;
			}
			set
			{
				createUserCode = value;
			}
		}

		/// <summary>
		///     创单人名称
		/// </summary>
		public string CreateUserName
		{
			get
			{
				return createUserName;
			}
			set
			{
				createUserName = value;
			}
		}

		/// <summary>
		///     处理机构代码
		/// </summary>
		public string RecOrgCode
		{
			get
			{
				return recOrgCode;
			}
			set
			{
				recOrgCode = value;
			}
		}

		/// <summary>
		///     目的网点名称
		/// </summary>
		public string RecOrgName
		{
			get
			{
				return recOrgName;
			}
			set
			{
				recOrgName = value;
			}
		}

		/// <summary>
		///     来源机构代码
		/// </summary>
		public string SourceOrgCode
		{
			get
			{
				return sourceOrgCode;
			}
			set
			{
				sourceOrgCode = value;
			}
		}

		/// <summary>
		///     来源机构名称
		/// </summary>
		public string SourceOrgName
		{
			get
			{
				return sourceOrgName;
			}
			set
			{
				sourceOrgName = value;
			}
		}

		/// <summary>
		///     状态
		/// </summary>
		public string Status
		{
			get
			{
				return status;
			}
			set
			{
				status = value;
			}
		}

		/// <summary>
		///     状态名称
		/// </summary>
		public string StatusName
		{
			get
			{
				return statusName;
			}
			set
			{
				statusName = value;
			}
		}


		/// <summary>
		///     ID
		/// </summary>
		public string Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		/// <summary>
		///     创建时间
		/// </summary>
		public DateTime CreateTime
		{
			// A value type that defaults to DateTime.MinValue, like ModifyTime, so an unset create
			// time is never null.
			get
			{
				return createTime;
			}
			set
			{
				createTime = value;
			}
		}

		public string ImgUrl1
		{
			get
			{
				return imgUrl1;
			}
			set
			{
				imgUrl1 = value;
			}
		}

		public string ImgUrl2
		{
			get
			{
				return imgUrl2;
			}
			set
			{
				imgUrl2 = value;
			}
		}

		public string ImgUrl3
		{
			get
			{
				return imgUrl3;
			}
			set
			{
				imgUrl3 = value;
			}
		}

		public string ImgUrl4
		{
			get
			{
				return imgUrl4;
			}
			set
			{
				imgUrl4 = value;
			}
		}

		/// <summary>
		/// The setter keeps the caller's list reference. Later changes made through either
		/// reference are seen by both.
		/// </summary>
		public List<WaybillIssueDeal> DealList
		{
			get
			{
				return dealList;
			}
			set
			{
				dealList = value;
			}
		}

		public List<JgExpIssueMedia> MediaList
		{
			get
			{
				return mediaList;
			}
			set
			{
				mediaList = value;
			}
		}

		/// <summary>
		/// Backed by issuedealList, a different field from DealList's, even though both hold
		/// WaybillIssueDeal items.
		/// </summary>
		public List<WaybillIssueDeal> IssuedealList
		{
			get
			{
				return issuedealList;
			}
			set
			{
				issuedealList = value;
			}
		}

		/// <summary>
		/// 来源机构管理代码
		/// </summary>
		public string SourceManageCode
		{
			get
			{
				return sourceManageCode;
			}
			set
			{
				sourceManageCode = value;
			}
		}

		/// <summary>
		/// 来源机构管理名称
		/// </summary>
		public string SourceManageName
		{
			get
			{
				return sourceManageName;
			}
			set
			{
				sourceManageName = value;
			}
		}

		/// <summary>
		/// 来源机构区域代码
		/// </summary>
		public string SourceRegionCode
		{
			get
			{
				return sourceRegionCode;
			}
			set
			{
				sourceRegionCode = value;
			}
		}

		/// <summary>
		/// 来源机构区域名称
		/// </summary>
		public string SourceRegionName
		{
			get
			{
				return sourceRegionName;
			}
			set
			{
				sourceRegionName = value;
			}
		}

		/// <summary>
		/// 来源机构分部代码
		/// </summary>
		public string SourceBranchCode
		{
			get
			{
				return sourceBranchCode;
			}
			set
			{
				sourceBranchCode = value;
			}
		}

		/// <summary>
		/// 来源机构分部名称
		/// </summary>
		public string SourceBranchName
		{
			get
			{
				return sourceBranchName;
			}
			set
			{
				sourceBranchName = value;
			}
		}

		/// <summary>
		/// 问题件成因代码（大类：揽件问题件，取件问题件，快递配送问题件，派送问题件，货物破损问题件）
		/// </summary>
		public string EffectiveTypeCode
		{
			get
			{
				return effectiveTypeCode;
			}
			set
			{
				effectiveTypeCode = value;
			}
		}

		/// <summary>
		/// 问题件成因名称
		/// </summary>
		public string EffectiveTypeName
		{
			get
			{
				return effectiveTypeName;
			}
			set
			{
				effectiveTypeName = value;
			}
		}

		/// <summary>
		/// 寄件客户编码
		/// </summary>
		public string SenderCustomerCode
		{
			get
			{
				return senderCustomerCode;
			}
			set
			{
				senderCustomerCode = value;
			}
		}

		/// <summary>
		/// 寄件客户名称
		/// </summary>
		public string SenderCustomerName
		{
			get
			{
				return senderCustomerName;
			}
			set
			{
				senderCustomerName = value;
			}
		}

		/// <summary>
		/// 揽件员工号
		/// </summary>
		public string TakingEmpCode
		{
			get
			{
				return takingEmpCode;
			}
			set
			{
				takingEmpCode = value;
			}
		}

		/// <summary>
		/// 揽件员工姓名
		/// </summary>
		public string TakingEmpName
		{
			get
			{
				return takingEmpName;
			}
			set
			{
				takingEmpName = value;
			}
		}
	}
}
