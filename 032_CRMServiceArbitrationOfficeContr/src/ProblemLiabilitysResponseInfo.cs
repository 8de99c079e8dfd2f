using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// Full detail of a problem case's liabilities, replies, pictures and history.
    /// </summary>
    public class ProblemLiabilitysResponseInfo
    {
        /// <summary>
        /// 问题件赔付信息
        /// </summary>
        private Dictionary<string, IList<LiabilityReplyPicInfo>> m_LiabilityReplyPicInfos;
        /// <summary>
        /// 问题件仲裁信息
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo { get; set; }
        /// <summary>
        /// 问题件赔付信息
        /// </summary>
        public LiabilitysInfo LiabilitysInfo { get; set; }
        /// <summary>
        /// 问题件赔付信息--责任方回复信息
        /// </summary>
        public IList<LiabilityReplyInfo> LiabilityReplyInfos { get; set; }

        /// <summary>
        /// 问题件下申请带出的图片信息
        /// </summary>
        public IList<ProblemApplyPicInfo> ProblemApplyPicInfo { get; set; }

        /// <summary>
        /// 赔出赔付信息
        /// </summary>
        public IList<LiabilitysInfo> LiabilitysInfos { get; set; }

        /// <summary>
        /// 责任方重新回复附件
        /// </summary>
        public IList<LiabilityReplyPicInfo> LiabilityReplyPicInfoList { get; set; }

        /// <summary>
        /// 责任方审核退回上传的图片
        /// key li.ID,value:图片实体集
        /// </summary>
        public Dictionary<string, IList<LiabilityReplyPicInfo>> LiabilityReplyPicInfos
        {
            // Read-only and created lazily, so this never returns null. Callers fill it in place,
            // keyed by liability ID, and cannot replace it.
            get
            {
                if (m_LiabilityReplyPicInfos == null)
                {
                    m_LiabilityReplyPicInfos = new Dictionary<string, IList<LiabilityReplyPicInfo>>();
                }
                return m_LiabilityReplyPicInfos;
            }
        }

        /// <summary>
        /// 是否被撤销
        /// </summary>
        public bool HaveRevoked { get; set; }

        /// <summary>
        /// 保价仲裁信息
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }

        /// <summary>
        /// 履历信息
        /// </summary>
        public IList<HistoryProcessInfo> HistoryProcessInfos { get; set; }

        /// <summary>
        /// 历史上报信息
        /// </summary>
        public IList<HistoryReportInfo> HistoryReportInfo { get; set; }

        /// <summary>
        /// 问题件图片信息
        /// </summary>
        public IList<RecordingsUploadInfo> RecordingsUploadInfo { get; set; }
        /// <summary>
        /// 是否被投诉
        /// </summary>
        public bool HaveComplaint { get; set; }
    }
}
