using System.ServiceModel;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件保存快速撤销网点相关实体类
    /// </summary>
    public class ProblemRevokeStationRequestInfo
    {
        /// <summary>
        /// 快速撤销网点对象
        /// </summary>
        public LiabilityReplyInfo LiabilityReplyInfo
        {
            get; set;
        }

        /// <summary>
        /// 奖惩对象
        /// </summary>
        public LiabilitysInfo LiabilitysInfo
        {
            get; set;
        }

        /// <summary>
        /// 是否修改
        /// </summary>
        public bool IsUpdate
        {
            // A plain bool, so an unset request always reads false.
            get; set;
        }
    }
}
