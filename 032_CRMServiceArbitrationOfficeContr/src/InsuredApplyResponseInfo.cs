using CRM.Service.Insured.Contract;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 保价处理页面响应类
    /// </summary>
    public class InsuredApplyResponseInfo
    {
        /// <summary>
        /// 保价图片信息 集合 处理前
        /// </summary>
        public IList<InsuredPictureInfo> InsuredPictureProcessInfos { get; set; }
        /// <summary>
        /// 保价图片信息 集合 清单 快件
        /// </summary>
        public IList<InsuredPictureInfo> InsuredPictureExpressInfos { get; set; }
        /// <summary>
        /// 历史处理单
        /// </summary>
        public IList<HistoryProcessInfo> HistoryProcessInfos { get; set; }
        /// <summary>
        /// 轨迹信息
        /// </summary>
        public IList<HistoryProcessInfo> AohistoryProcessInfos { get; set; }
        /// <summary>
        /// 历史上报信息
        /// </summary>
        public IList<HistoryReportInfo> HistoryReportInfo { get; set; }
        /// <summary>
        /// 赔出赔付信息
        /// </summary>
        public IList<LiabilitysInfo> LiabilitysInfo { get; set; }
        /// <summary>
        /// 保价仲裁信息
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }
        public IList<RecordingsUploadInfo> RecordingsUploadInfo { get; set; }
    }
}
