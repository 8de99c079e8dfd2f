using NORRAREL.SecurityCenter.Core.Entity;

namespace Midero.Entity
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public class LhMinitorJumpCritertion
    {
        /// <summary>
        /// 查询类型 1包裹 2袋号
        /// </summary>
        public string dataType { get; set; }

        /// <summary>
        /// 报表日期
        /// </summary>
        public string realReportDate { get; set; }

        /// <summary>
        /// 跳包 1未处理 2已处理
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 当前机构
        /// </summary>
        public string org { get; set; }

        /// <summary>
        /// 当前机构名称
        /// </summary>
        public string orgName { get; set; }

        /// <summary>
        /// 下一站机构
        /// </summary>
        public string desOrg { get; set; }


        /// <summary>
        /// 分拨编码
        /// </summary>
        public string threeCode { get; set; }
    }
}
