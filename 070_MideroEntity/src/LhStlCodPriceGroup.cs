/*
 * Describes a pricing group by code and name with audit, version and extension fields, and extends
 * BaseRequestModel without adding any logic.
 */
using System;

namespace Midero.Entity
{
    public class LhStlCodPriceGroup:BaseRequestModel
	{
		public string createOrgCode { get; set; }


	    public string groupCode { get; set; }


	    public string groupName { get; set; }


	    public int count { get; set; }


	    public int deleteFlag { get; set; }


	    public DateTime createTime { get; set; }


	    public string createUser { get; set; }


	    public DateTime modifyTime { get; set; }


	    public string modifyOrg { get; set; }


	    public string modifyUser { get; set; }


	    /// <summary>
	    /// remark
	    /// </summary>
	    public string remark { get; set; }


	    public long versionNo { get; set; }


	    /// <summary>
	    /// 扩展字段一
	    /// </summary>
	    public string extend1 { get; set; }


	    /// <summary>
	    /// 扩展字段二
	    /// </summary>
	    public string extend2 { get; set; }

	    /// <summary>
	    /// Leaves every field at its default, so count and deleteFlag start at 0 and the strings
	    /// start as null.
	    /// </summary>
	    public LhStlCodPriceGroup()
	    {
	    }
	}
}
