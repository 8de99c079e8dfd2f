/*
 * Bundles the records for agreeing to an appeal: problem application, current and previous
 * liability, reply, reply picture and picture. IsAppeal is false unless set.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    public class AppealAgreeRequestInfo
    {
        public ProblemApplyInfo ProblemApplyInfo { get; set; }
        public LiabilitysInfo LiabilitysInfo { get; set; }
        public LiabilityReplyInfo LiabilityReplyInfo { get; set; }
        public LiabilityReplyPicInfo LiabilityReplyPicInfo { get; set; }
        public LiabilitysInfo OldLiabilitysInfo { get; set; }

        /// <summary>
        /// 是否申诉
        /// </summary>
        public bool IsAppeal { get; set; }

        public PictureInfo PictureInfo { get; set; }

        
    }
}
