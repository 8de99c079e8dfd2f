/*
 * Holds one material's prices within a material group as a serializable data object. It carries
 * the group and material codes, a stock-out price and an addition fee, a delete flag, audit
 * fields, a version number, and name fields kept beside the codes. Every member is a plain
 * auto-property with no logic of its own.
 */
using System;

namespace Midero.Entity
{
    ///<sumamry>
    /// MatPriceDetail
    ///</sumamry>
    [Serializable]
    public class MatPriceDetail : BaseRequestModel
    {
        #region Model
	    public string id { get; set; }
	    public string groupCode { get; set; }
	    public string materialCode { get; set; }
	    /// <summary>
	    /// Decimal stores base-10 amounts such as 0.1 exactly, without the binary rounding error of
	    /// double.
	    /// </summary>
	    public decimal stockOutPrice { get; set; }
	    public decimal additionFeePrice { get; set; }
        /// <summary>
	    /// 0正常 -1删除
	    /// </summary>
	    public int deleteFlag { get; set; }
	    public DateTime createTime { get; set; }
	    public string createOrgCode { get; set; }
	    public string createUser { get; set; }
	    public DateTime modifyTime { get; set; }
	    public string modifyOrg { get; set; }
	    public string modifyUser { get; set; }
	    public string remark { get; set; }
	    public long versionNo { get; set; }
        #endregion Model

        /// <summary>
        /// 物资分组名称
        /// </summary>
        public String GroupName { get; set; }

        /// <summary>
        /// 物资名称
        /// </summary>
        public String MaterialName { get; set; }

        public String materialType { get; set; }
    }
}
