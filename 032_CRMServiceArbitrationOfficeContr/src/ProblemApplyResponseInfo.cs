using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件申请响应类
    /// </summary>
    public class ProblemApplyResponseInfo
    {
        /// <summary>
        /// 责任回复集合
        /// </summary>
        public IList<LiabilityReplyInfo> LiabilityReplyInfos;

        /// <summary>
        /// 责任回复附件集合
        /// </summary>
        public IList<LiabilityReplyPicInfo> LiabilityReplyPicInfoList;
        /// <summary>
        /// 赔损集合
        /// </summary>
        public IList<LiabilitysInfo> LiabilitysInfos { get; set; }

        /// <summary>
        /// 问题件申请附件
        /// </summary>
        public IList<ProblemApplyPicInfo> ProblemApplyPicInfo { get; set; }

        /// <summary>
        /// 是否被撤销过
        /// </summary>
        public bool HaveRevoked { get; set; }

        /// <summary>
        /// 带出保价仲裁信息
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }

        /// <summary>
        /// 赔出赔付信息
        /// </summary>
        public LiabilitysInfo LiabilitysInfo { get; set; }

        /// <summary>
        /// 履历信息
        /// </summary>
        public IList<HistoryProcessInfo> HistoryProcessInfos { get; set; }

        /// <summary>
        /// 历史上报信息
        /// </summary>
        public IList<HistoryReportInfo> HistoryReportInfo { get; set; }


        /// <summary>
        /// 是否被投诉过
        /// </summary>
        public bool HaveComplaint { get; set; }

        /// <summary>
        /// Recordings attached to the case. The list may be null when none are loaded.
        /// </summary>
        public IList<RecordingsUploadInfo> RecordingsUploadInfo { get; set; }

        /// <summary>
        /// 问题件仲裁信息
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo { get; set; }

        /// <summary>
        /// 商品明细
        /// </summary>
        public List<AoGoodsInfo> goodsInfos { get; set; }
    }
}
