using System;

namespace Midero.Entity
{
    #region 往来账单-省区重量准确度模型

    /// <summary>
    /// 往来账单-省区重量准确度模型
    /// </summary>
    public class LhOrgWeightAnalysis : BaseRequestModel
    {
        /// <summary>
        /// 创建单位编码
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 结算编码
        /// </summary>
        public string settCode { get; set; }

        /// <summary>
        /// 总票数
        /// </summary>
        public string totalNumber { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public string totalWeight { get; set; }
    }
    #endregion
}
