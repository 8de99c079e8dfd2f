/*
 * Finishes setting up the complaint-processing form once loading is done, and does nothing unless
 * i equals 4 and _ComplaintProblemInfo is non-null. It first applies permissions, header data and
 * the blacklist label. It then fills the related-station grid and HTML panes, and asks the CRM
 * service for other complaints on the same waybill. Next it sets which layout items and buttons
 * are visible from the complaint's state and the logged-in station. Last, it runs the end-type and
 * chat handling and logs the elapsed time.
 */
using DevExpress.XtraLayout.Utils;
using System.Collections.Generic;
using System.Drawing;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmComTaoBaoProcess : FrmBase
    {
        //记录投诉编号和投诉时的数据
        public static Dictionary<string, JgWaybillAllInfo> JgWaybillAllInfos = new Dictionary<string, JgWaybillAllInfo>();

        /// <summary>
        /// Static, so it is read once for the whole type from the system setting keyed
        /// "CustomerBlacklistUrl" and shared by every form instance.
        /// </summary>
        private static string hostIp = SystemData.GetStringValue("CustomerBlacklistUrl");

        private void ShowComplaintAfterLoad()
        {
            // 如果调用控件完成
            if (i == 4 && _ComplaintProblemInfo != null)
            {
                this.SetButtonPermissions();
                // 设置投诉头和单号
                this.SetComplaintData();
                // 判断要不要显示客户黑名单
                LoadBlacklistLabel();

                // isBlacklist is read only after LoadBlacklistLabel has run.
                if (isBlacklist)
                {
                    // 如果该运单对应的客户是黑名单客户，则展示黑名单信息
                    layoutBlacklist.ContentVisible = true;
                }

                // 如果是淘宝工单
                if (_ComplaintProblemInfo?.OrderTag == 10)
                {
                    layoutOrderSource.ContentVisible = true;
                }
                // 设置不能编辑的字段
                this.SetEnable(_ComplaintProblemInfo);

                // A station-load error is reported after this call, but loading still continues:
                // the grid is bound and resultMessage is shown in webRegistInfo.
                string resultMessage = this.complaintProccessBiz.SetComplaintProblemData(_ComplaintProblemInfo);
                if (!string.IsNullOrEmpty(this.LoadStationErrorMessage))
                {
                    CommonUI.ShowErrorMessageBox(this.LoadStationErrorMessage);
                }
                this.bindingSource1.DataSource = this.RelatedStationsCommonList;
                // 加载备注
                WebBrowseHelper.ShowHtml(this.webReplyList, this.complaintStationReplayHtml);
                WebBrowseHelper.ShowHtml(this.webRegistInfo, resultMessage);
                //运输禁限运信息
                if (!string.IsNullOrEmpty(otherInfoHtml))
                {
                    // The tab header turns red only when otherInfoHtml has content, and nothing
                    // here sets it back.
                    xtraTabPage3.Appearance.Header.ForeColor = Color.Red;
                }
                // 是否被投诉
                this.lblIsComplaint.Text = "";
                // The label is cleared first, so it stays empty when this returns null or an empty
                // list; ShowIsComplaint is called only with at least one entry.
                OtherComplaintProblemInfoList = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintProblemInfo>>(service => service.FindComplaintByWaybillNum(_ComplaintProblemInfo), C5.Common.ModuleName.CRM);

                if (OtherComplaintProblemInfoList != null && OtherComplaintProblemInfoList.Count > 0)
                {
                    this.ShowIsComplaint(OtherComplaintProblemInfoList);
                }

                // 处理已派工单的人工改派操作
                this.lciUpdateAssistReason.Visibility = LayoutVisibility.Never;
                // The manual-assist item is shown by default and hidden as soon as
                // ActiveAssistList has any entry, for example one active assist.
                this.lciManualAssist.Visibility = LayoutVisibility.Always;
                if (_ComplaintProblemInfo.ActiveAssistList != null && _ComplaintProblemInfo.ActiveAssistList.Count > 0)
                {
                    this.lciManualAssist.Visibility = LayoutVisibility.Never;
                }
                // 如果是被投诉的时候，隐藏投诉处理内容
                if (_ComplaintProblemInfo.StateId == 60)
                {
                    // Applies only when StateId is exactly 60.
                    this.HideComplaintContent();
                }
                //判断是否显示“完成”按扭 
                string loginOrganCode = AuthManager.AuthUserInfo.StationCode;//机构CODE
                if (_ComplaintProblemInfo.AcceptStationCode == loginOrganCode)
                {
                    this.lciComplete.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    this.lciComplete.Visibility = LayoutVisibility.Never;
                }
                //判断是否显示“封账”按扭 
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD
                    || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA
                    || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE
                    || !UtilityHelper.IsInt(AuthManager.AuthUserInfo.StationId))
                {
                    // The apply item is hidden for head, managed-area and region-management
                    // stations, and for any StationId that is not an integer.
                    this.lcApply.Visibility = LayoutVisibility.Never;

                }
                else
                {
                    if (_ComplaintProblemInfo != null)
                    {
                        // ClaimState 10 gives a disabled button and 11 or more an enabled one; any
                        // other value, such as 0, leaves the button as it was.
                        if (_ComplaintProblemInfo.ClaimState == 10)
                        {
                            this.btnCliamApprove.Text = "已进行先行赔付";
                            this.btnCliamApprove.ForeColor = Color.Red;
                            this.btnCliamApprove.Enabled = false;
                        }
                        else if (_ComplaintProblemInfo.ClaimState >= 11)
                        {
                            this.btnCliamApprove.Text = "查看先行赔付";
                            this.btnCliamApprove.ForeColor = Color.Red;
                            this.btnCliamApprove.Enabled = true;
                        }
                    }
                }
                //淘宝工单处理
                ApplyEndTypeVisible();
                ShowChat();
                stopwatchTest.Stop();
                // Logs the milliseconds stopwatchTest has accumulated up to this point.
                Logger.Write("total cost is :" + stopwatchTest.ElapsedMilliseconds);
            }
        }
    }
}
