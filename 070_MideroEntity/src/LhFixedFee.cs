/*
 * Holds one fixed fee amount for a group code, with creation and modification audit fields, a
 * delete flag, a version number and page-level display fields; it inherits whatever
 * BaseRequestModel carries and is marked serializable.
 */
using System;
using NORRAREL.SecurityCenter.Core.MetaData;

namespace Midero.Entity
{
    /// <summary>
    /// 固定费用
    /// </summary>
    [Serializable]
    public class LhFixedFee : BaseRequestModel
    {
        public string id { get; set; }
	    /// <summary>
        /// 组编号
        /// </summary>
        public string groupCode { get; set; }
	    /// <summary>
        /// 固定费用
        /// </summary>
        public decimal fixedFee { get; set; }
        /// <summary>
        /// As a non-nullable DateTime this defaults to DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime createTime { get; set; }
	    /// <summary>
        /// 创建人所在机构
        /// </summary>
        public string createOrgCode { get; set; }
	    /// <summary>
        /// 创建人
        /// </summary>
        public string createUser { get; set; }
        public DateTime modifyTime { get; set; }
	    /// <summary>
        /// 最后修改人所在机构
        /// </summary>
        public string modifyOrg { get; set; }
	    /// <summary>
        /// 最后修改人
        /// </summary>
        public string modifyUser { get; set; }
        public int deleteFlag { get; set; }
        public string remark { get; set; }
	    /// <summary>
        /// 锁版本，全局递增
        /// </summary>
        public long versionNo { get; set; }

        #region 页面属性
        public string Group_name { get; set; }
        public string Create_org_name { get; set; }
        public string Create_user_name { get; set; }
        public string Modify_org_name { get; set; }
        public string Modify_user_name { get; set; }
        /// <summary>
        /// Begin_time and End_time are non-nullable, so an unset bound reads as DateTime.MinValue
        /// rather than null, and only that value shows a missing range end.
        /// </summary>
        public DateTime Begin_time { get; set; }
        public DateTime End_time { get; set; }
        #endregion
    }
}
