/*
 * Bundles the inputs of one NM liability or problem report request: pictures, reply picture
 * records, current and previous liability, reply, appeal flag and problem report. PictureInfo is a
 * public field, not a property.
 */
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class NMRequestInfo
    {
        public List<PictureInfo> PictureInfo;
        public NMLiabilityReplyPicInfo NMLiabilityReplyPicInfo { get; set; }
        public IList<NMLiabilityReplyPicInfo> ListReplyPicInfo { get; set; }
        public NMLiabilitysInfo NMLiabilitysInfo { get; set; }
        public NMLiabilitysInfo OldLiabilitysInfo { get; set; }
        public NMLiabilityReplyInfo NMLiabilityReplyInfo { get; set; }
        /// <summary>
        /// 是否申诉
        /// </summary>
        public bool IsAppeal { get; set; }

        public ProblemReportInfo ProblemReportInfo { get; set; }
        public IList<NMProblemApplyPicInfo> NMProblemApplyPicList { get; set; }
        public NMProblemApplyPicInfo NMProblemApplyPicInfo { get; set; }
    }
}
