using System;

namespace Midero.Entity
{
    /// <summary>
    /// 运费价格组明细表
    /// </summary>
    [Serializable]
    public class LhDeliveryFeePriceGroupdetail
    {
        #region 属性
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 价格组编码
        /// </summary>
        public string groupCode { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string memberCode { get; set; }

        /// <summary>
        /// 删除标志
        /// </summary>
        public int deleteFlag { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 创建所属机构
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string createUser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime modifyTime { get; set; }

        /// <summary>
        /// 修改所属机构
        /// </summary>
        public string modifyOrg { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUser { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long versionNo { get; set; }

        #endregion

    }
}
