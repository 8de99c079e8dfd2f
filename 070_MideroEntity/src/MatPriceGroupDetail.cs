/*
 * Links a material group code to a member code as a serializable record with a delete flag,
 * creation and modification audit fields and a version number. The extra fields hold
 * code-plus-name text for the group and member, and names for the creating organisation, creating
 * user and modifying organisation. Unlike MatPriceDetail it derives from no base class and holds
 * no logic.
 */
using System;

namespace Midero.Entity
{
    ///<sumamry>
    /// MatPriceGroupDetail
    ///</sumamry>
    [Serializable]
    public class MatPriceGroupDetail
    {
        #region Model
	    public string id { get; set; }
	    public string groupCode { get; set; }
	    public string memberCode { get; set; }
        /// <summary>
	    /// 0正常 -1删除
	    /// </summary>
	    public int deleteFlag { get; set; }
	    /// <summary>
	    /// As a non-nullable DateTime this reads DateTime.MinValue until assigned, never null.
	    /// </summary>
	    public DateTime createTime { get; set; }
	    public string createOrgCode { get; set; }
	    public string createUser { get; set; }
	    public DateTime modifyTime { get; set; }
	    public string modifyOrg { get; set; }
	    public string modifyUser { get; set; }
	    public string remark { get; set; }
	    public long versionNo { get; set; }
        #endregion Model

        #region 额外的字段

        /// <summary>
        /// 物资分组编码+名称
        /// </summary>
        public String Group_code_name { get; set; }

        /// <summary>
        /// 物资小类编码+名称
        /// </summary>
        public String Member_name { get; set; }

        /// <summary>
        /// 创建机构名称
        /// </summary>
        public String Create_org_name { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public String Create_user_name { get; set; }

        /// <summary>
        /// 修改机构名称
        /// </summary>
        public String Modify_org_name { get; set; }
        #endregion
    }
}
