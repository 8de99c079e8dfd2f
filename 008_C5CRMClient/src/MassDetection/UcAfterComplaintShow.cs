/*
 * Shows one complaint in two stacked parts: the related-station control docked at the top and an
 * HTML detail view filling the rest, both loaded together by SetDate from the two records passed
 * in.
 */
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.MassDetection
{
    public partial class UcAfterComplaintShow : UserControl
    {
        public UcAfterComplaintShow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="complaintProblemInfo">投诉问题修改信息</param>
        /// <param name="qualityAcceptQuery">投诉问题重置信息</param>
        public void SetDate(ComplaintProblemInfo complaintProblemInfo, QualityAcceptQuery qualityAcceptQuery)
        {
            // The bar manager is hidden before each reload of the station list.
            ucComplaintRelatedStation1.HideBarManager();
            ucComplaintRelatedStation1.SetComplaintRelatedStations(complaintProblemInfo);
            ucComplaintRejectUndoInfo1.SetComplaintProblemData(qualityAcceptQuery);
        }
    }
}
