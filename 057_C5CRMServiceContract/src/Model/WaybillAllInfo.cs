using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 运单运踪的证据(运踪、问题件等)
    /// </summary>
    public class WaybillAllInfo : CrmExtendInfo
    {
        /// <summary>
        /// 运单运踪信息
        /// </summary>
        public IList<WaybillTraceQueryInfo> WaybillTraceQueryInfos { get; set; }
        /// <summary>
        /// 问题件信息
        /// </summary>
        public IList<ExpIssueInfo> ExpIssueInfos { get; set; }
        /// <summary>
        /// 问题件处理信息
        /// </summary>
        public ExpIssueDealInfo ExpIssueDealInfo { get; set; }
        /// <summary>
        /// 快件摘要信息
        /// </summary>
        public ExpWaybillDigestDisplayInfo ExpWaybillDigestDisplayInfo { get; set; }
        /// <summary>
        /// 快递仲裁信息
        /// </summary>
        public IList<ArbitrationInfo> ArbitrationInfos { get; set; }
        /// <summary>
        /// 快件物品信息
        /// </summary>
        public MaterialInfo ExpMaterialInfo { get; set; }
        /// <summary>
        /// 是否使用电子签收服务
        /// </summary>
        public string IsUseJgService { get; set; }
        /// <summary>
        /// 是否使用问题件服务
        /// </summary>
        public string IsUseExpIssueService { get; set; }
        /// <summary>
        /// 是否使用快件摘要服务
        /// </summary>
        public string IsUserJgDigestService { get; set; }
    }
}
