using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    ///     运单综合信息
    /// </summary>
    public class WaybillAllInfo
    {
        /// <summary>
        ///     大件运单集合
        /// </summary>
        public IList<WaybillTraceQueryInfo> WaybillTraceQueryInfos { get; set; }

        /// <summary>
        ///     异常问题集合
        /// </summary>
        public IList<ExpIssueInfo> ExpIssueInfos { get; set; }

        /// <summary>
        ///     异常问题处理信息
        /// </summary>
        public ExpIssueDealInfo ExpIssueDealInfo { get; set; }

        /// <summary>
        ///     摘要图片信息
        /// </summary>
        public IList<ExpWaybillDigestDisplayInfo> ExpWaybillDigestDisplayInfo { get; set; }

        /// <summary>
        ///     综合信息物料清单
        /// </summary>
        public IList<MaterielInfo> ExpMaterialInfo { get; set; }

        /// <summary>
        ///     精益服务使用状态
        /// </summary>
        public string IsUseJgService { get; set; }

        /// <summary>
        ///     是否问题件使用状态
        /// </summary>
        public string IsUseExpIssueService { get; set; }

        /// <summary>
        ///     摘要图片服务使用状态
        /// </summary>
        public string IsUserJgDigestService { get; set; }

        /// <summary>
        /// The three status flags above are strings, not booleans, so callers must compare against
        /// whatever values the producer writes. The lists may be null when a service was not used;
        /// check the matching flag or null before iterating.
        /// </summary>
        public string Message { get; set; }
    }
}
