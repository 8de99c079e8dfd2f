/*
 * Drives the station's "handle as liable party" tab and the action buttons of the arbitration
 * detail form. InitZrHandleTypePanel first hides a fixed set of layout items and clears two
 * inputs. It then shows items again according to liabilitys.State and the decision picked in
 * lpMyDecision. State 30 accepts a new decision, while any other state locks the selector and
 * shows the earlier reply. Tab changes load each page's data by ProblemApplyInfo.Id, and the
 * give-up button posts a request built by GetCommonArbitrageInfo to the arbitration service. Most
 * members read form state (ProblemApplyInfo, liabilitys, voiceList, the image lists) that must
 * already be filled when they run.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.AutoCompleteData;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using EmptySpaceItem = DevExpress.XtraLayout.EmptySpaceItem;
using Image = System.Drawing.Image;
using NORRAREL.SecurityCenter.Core;
using C5.Common.Client;
using C5.Mdm.Client.Service.MdmGeo;
using C5.Mdm.Service.Contract.MdmGeo;
using C5.CRM.Client.Common;
using C5.Common;
using C5.Common.CommonWS5;
using C5.CRM.Service.Contract;

using CRM.Service.Contract;
using NORRAREL.Framework.Json;
using NORRAREL.Framework.Net.Common;
using C5.Mdm.Service.Contract;
using NORRAREL.WDGJ.Client.CommonBusiness;
using AutoCompleteData = CRM.Client.ArbitrationOffice.Business.AutoCompleteData;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 服务网点关联新件时效显示
    /// </summary>
    [View("ArbitrationProblem/FrmArbitrationHandleDetailForStationNew")]
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// Rebuilds the liable-party panel from a blank baseline each time it runs. Because
        /// everything is hidden first, calling it again after the inputs change recomputes the
        /// layout without leftovers from an earlier call.
        /// </summary>
        private void InitZrHandleTypePanel()
        {
            // waybillLost is matched against ProblemApplyInfo.SmallApplyType in the decision-15
            // branch. UpdateLiabilities is matched against ProblemApplyInfo.State in the default
            // branch.
            const int waybillLost = 2060;
            const decimal UpdateLiabilities = 27;
            //设置标题及责任方维护不可见
            xtraTabPage10.Text = "我要处理-责任方";
            // Baseline: every item that a branch below switches on is hidden here, so each branch
            // only turns items on. layoutControlItem10 is the exception, since both branches set
            // it explicitly.
            layoutControlItem8.Visibility = LayoutVisibility.Never;
            layoutControlItem5.Visibility = LayoutVisibility.Never;
            layoutControlItem7.Visibility = LayoutVisibility.Never;
            layoutControlItem43.Visibility = LayoutVisibility.Never;
            layoutControlItem44.Visibility = LayoutVisibility.Never;
            layoutControlItem41.Visibility = LayoutVisibility.Never;
            layoutControlItem17.Visibility = LayoutVisibility.Never;
            emptySpaceItem12.Visibility = LayoutVisibility.Never;
            emptySpaceItem13.Visibility = LayoutVisibility.Never;
            emptySpaceItem7.Visibility = LayoutVisibility.Never;
            layoutControlItem54.Visibility = LayoutVisibility.Never;
            emptySpaceItem17.Visibility = LayoutVisibility.Never;
            emptySpaceItem18.Visibility = LayoutVisibility.Never;
            layoutControlItem55.Visibility = LayoutVisibility.Never;
            layoutControlItem9.Visibility = LayoutVisibility.Never;
            layoutControlItem4.Visibility = LayoutVisibility.Never;
            emptySpaceItem1.Visibility = LayoutVisibility.Never;
            layoutControlItem37.Visibility = LayoutVisibility.Never;
            emptySpaceItem4.Visibility = LayoutVisibility.Never;
            layoutControlItem11.Visibility = LayoutVisibility.Never;
            layoutControlItem12.Visibility = LayoutVisibility.Never;
            layoutControlItem52.Visibility = LayoutVisibility.Never;
            emptySpaceItem10.Visibility = LayoutVisibility.Never;
            layoutControlItem50.Visibility = LayoutVisibility.Never;
            layoutControlItem57.Visibility = LayoutVisibility.Never;
            layoutControlItem49.Visibility = LayoutVisibility.Never;
            layoutControlItem51.Visibility = LayoutVisibility.Never; 
            // The radio choice and textEdit2 are cleared on every call, so an earlier entry does
            // not survive a rebuild.
            radioGroup1.EditValue = null;
            textEdit2.Text = string.Empty;
            // Only state 30 lets the user choose a decision; every other state value goes to
            // default.
            switch (liabilitys.State)
            {
                //责任方未反馈
                case 30:
                    // Each test checks EditValue for null before casting to int. With nothing
                    // selected, none of the first three tests match, so control reaches the final
                    // else: labelControl8 turns red and the common block of items appears.
                    if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 0) //开始未认定责任
                    {                       
                        layoutControlItem9.Visibility = LayoutVisibility.Always;
                        labelControl13.Text = "往来账自动结算，无需线下打款；同意赔付后，工单状态将自动更新为“赔付完成”";
                        layoutControlItem4.Visibility = LayoutVisibility.Always;
                        // The claim amount pre-fills textEdit1 only when the box is empty, so an
                        // amount the user already typed is kept.
                        if (string.IsNullOrEmpty(textEdit1.Text))
                        {
                            textEdit1.Text = this.ProblemApplyInfo.ClaimAmount.ToString();
                        }
                        // Writes the same text as above and also sets the label color to gray,
                        // which clears the red left by an earlier decision-15 layout.
                        ChangeContent(false);
                    }
                    else if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 20)//全责
                    {
                        labelControl12.ForeColor = Color.Black;
                        layoutControlItem8.Visibility = LayoutVisibility.Always;
                        layoutControlItem5.Visibility = LayoutVisibility.Always;
                        layoutControlItem52.Visibility = LayoutVisibility.Always;
                        emptySpaceItem10.Visibility = LayoutVisibility.Always;
                    }
                    else if (lpMyDecision.EditValue != null && ((int)lpMyDecision.EditValue == 21 || (int)lpMyDecision.EditValue == 22))//包干/部分更新
                    {
                        layoutControlItem8.Visibility = LayoutVisibility.Always;
                        layoutControlItem5.Visibility = LayoutVisibility.Always;
                        labelControl12.ForeColor = Color.Black;
                        layoutControlItem7.Visibility = LayoutVisibility.Always;
                        layoutControlItem43.Visibility = LayoutVisibility.Always;
                        layoutControlItem44.Visibility = LayoutVisibility.Always;
                        layoutControlItem41.Visibility = LayoutVisibility.Always;
                        layoutControlItem17.Visibility = LayoutVisibility.Always;
                        emptySpaceItem12.Visibility = LayoutVisibility.Always;
                        emptySpaceItem13.Visibility = LayoutVisibility.Always;
                        emptySpaceItem7.Visibility = LayoutVisibility.Always;
                        emptySpaceItem17.Visibility = LayoutVisibility.Always;
                        emptySpaceItem18.Visibility = LayoutVisibility.Always;

                        // The two voice items appear only when voiceList has entries; with a null
                        // or empty list they stay hidden from the baseline.
                        if (voiceList != null && voiceList.Count > 0)
                        {
                            layoutControlItem54.Visibility = LayoutVisibility.Always;
                            layoutControlItem55.Visibility = LayoutVisibility.Always;
                        }
                    }
                    else
                    {
                        // Every decision that reaches this else turns labelControl8 red, including
                        // null and unknown codes. Only decision 11 sets it back to black in this
                        // method.
                        labelControl8.ForeColor = Color.Red;
                        if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 13)//外部责任
                        {
                            layoutControlItem4.Visibility = LayoutVisibility.Always;
                            emptySpaceItem1.Visibility = LayoutVisibility.Always;
                            // Unlike decision 0, which pre-fills the claim amount, external
                            // responsibility empties textEdit1 and enables it for manual entry.
                            textEdit1.Text = string.Empty;
                            textEdit1.Enabled = true;
                        }
                        else if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 11)//我方责任
                        {
                            // The pre-filter delegate wraps check, which returns true on every
                            // call.
                            AutoCompleteHelper.InitDisableStationAutoComplete(txtLiability,
                                     new AutoCompleteData.PreFilterHandle(check));
                            labelControl8.ForeColor = Color.Black;
                            layoutControlItem37.Visibility = LayoutVisibility.Always;
                            emptySpaceItem12.Visibility = LayoutVisibility.Always;
                        }
                        else if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 14)//无责任
                        {
                            layoutControlItem9.Visibility = LayoutVisibility.Always;
                            labelControl13.Text = "申诉凭证：1、确认收货截图（含补款凭证）；2、驿站出库记录或快递柜取件记录； 3、核实客户收到的录音 （3者必须有其一）";
                        }
                        else if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 15)//失责无需赔偿
                        {
                            layoutControlItem9.Visibility = LayoutVisibility.Always;
                            labelControl13.Text = "请及时退回并跟进物流更新，48小时内有下一环节其他组织的操作记录（含签收记录），系统自动撤销处理，否则系统自动赔付。";
                            labelControl13.Appearance.ForeColor = Color.Red;
                            layoutControlItem50.Visibility = LayoutVisibility.Always;
                            layoutControlItem49.Visibility = LayoutVisibility.Always;
                            //当工单来源为11、9、8 小件类型为2060-运单遗失时
                            if (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.ApplySource)
                                 && (Convert.ToInt32(ProblemApplyInfo.ApplySource) == 11 || Convert.ToInt32(ProblemApplyInfo.ApplySource) == 9 || Convert.ToInt32(ProblemApplyInfo.ApplySource) == 8)
                                && ProblemApplyInfo.SmallApplyType == waybillLost)
                            {
                                layoutControlItem57.Visibility = LayoutVisibility.Always;
                            }
                        }

                        // This block is shown for every decision in this else (null, 13, 11, 14,
                        // 15 or any other code) and is identical to the 21/22 block.
                        layoutControlItem8.Visibility = LayoutVisibility.Always;
                        layoutControlItem5.Visibility = LayoutVisibility.Always;
                        layoutControlItem7.Visibility = LayoutVisibility.Always;
                        layoutControlItem43.Visibility = LayoutVisibility.Always;
                        layoutControlItem44.Visibility = LayoutVisibility.Always;
                        layoutControlItem41.Visibility = LayoutVisibility.Always;
                        layoutControlItem17.Visibility = LayoutVisibility.Always;
                        emptySpaceItem12.Visibility = LayoutVisibility.Always;
                        emptySpaceItem13.Visibility = LayoutVisibility.Always;
                        emptySpaceItem7.Visibility = LayoutVisibility.Always;
                        emptySpaceItem17.Visibility = LayoutVisibility.Always;
                        emptySpaceItem18.Visibility = LayoutVisibility.Always;

                        if (voiceList != null && voiceList.Count > 0)
                        {
                            layoutControlItem54.Visibility = LayoutVisibility.Always;
                            layoutControlItem55.Visibility = LayoutVisibility.Always;
                        }
                    }
                    // Item 10 is the input area for a new decision: it is shown for every state-30
                    // case and hidden in default.
                    layoutControlItem10.Visibility = LayoutVisibility.Always;
                    break;
                default: //责任方反馈
                    // Once the liable party has replied, the decision can no longer be changed,
                    // and the panel swaps item 10 for the result item 11.
                    lpMyDecision.Enabled = false;
                    getReplyInfo("liability");//获取我的操作结果
                    layoutControlItem10.Visibility = LayoutVisibility.Never;
                    layoutControlItem11.Visibility = LayoutVisibility.Always;
                    // Item 12 appears for states 32, 34 or 36, or when ApplySource is 10 and the
                    // application State equals 27. Example: state 33 with ApplySource "10" and
                    // State 27 shows it; state 33 with ApplySource "8" does not.
                    if ((liabilitys.State == 32 || liabilitys.State == 34 || liabilitys.State == 36) || (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.ApplySource) && Convert.ToInt32(ProblemApplyInfo.ApplySource) == 10
                        && (ProblemApplyInfo != null && ProblemApplyInfo.State != null && ProblemApplyInfo.State == UpdateLiabilities)))
                    {
                        layoutControlItem12.Visibility = LayoutVisibility.Always;
                    }
                    break;
            }
        }

        /// <summary>
        /// Always returns true; it is passed as the pre-filter for the liable-station
        /// auto-complete.
        /// </summary>
        private bool check()
        {
            return true;
        }

        /// <summary>
        /// true switches labelControl13 to a red warning about arbitration violations. false
        /// switches it to the gray settlement notice, which is the only form this file calls.
        /// </summary>
        private void ChangeContent(bool changeRed)
        {
            if (changeRed)
            {
                labelControl13.Text = "申请仲裁介入的工单，经仲裁审核责任成立，将按照违规处理！";
                labelControl13.Appearance.ForeColor = Color.Red;
            }
            else
            {
                labelControl13.Text = "往来账自动结算，无需线下打款；同意赔付后，工单状态将自动更新为“赔付完成”";
                labelControl13.Appearance.ForeColor = Color.Gray;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each page's data is loaded when the page is selected and reloaded every time it is
        /// selected again. Pages not listed load nothing here, and ProblemApplyInfo must be set
        /// before any listed page is picked.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage13)
            {
                this.GetWeiGuiPriceInfo(ProblemApplyInfo.Id);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage12)
            {
                ucCAFastClaimInfo1.InitFastClaimInfo(ProblemApplyInfo.Id);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                ucHistoricalInformation1.SetValueNew(ProblemApplyInfo.Id, ProblemApplyInfo.WaybillNo);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                ucArbitrationInformation1.SetValueNew(ProblemApplyInfo.Id, ProblemApplyInfo.WaybillNo);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
            {
                ucStationReport1.SetValueNew(ProblemApplyInfo.Id);
            }
        }

        /// <summary>
        /// 获取违规金额
        /// </summary>
        public void GetWeiGuiPriceInfo(string applyId)
        {
            // Only ApplyId is filled in the criterion. The grid is rebound only when the reply
            // status is "0"; otherwise it keeps its previous data source, and any exception is
            // passed to HandleUIException.
            ServiceChargeInfoCriterion criterion = new ServiceChargeInfoCriterion();
            criterion.ApplyId = applyId;
            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string api = serviceAddress + "v1/aoServiceChargeInfo/queryServiceChargeById";
                BodyResponse<DataBody<ServiceChargeInfo>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<ServiceChargeInfo>, ServiceChargeInfoCriterion>(api, criterion);
                if (response != null && response.status == "0")
                    gridControl1.DataSource = response.Data.items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void InitPicture()
        {
            // The image is read from the assembly resource only once and cached in m_preImage. If
            // loading fails, the error is logged, m_preImage stays null, PreviewImage becomes null
            // and the next call tries again.
            if (m_preImage == null)
            {
                try
                {
                    // A relative file name given to LoadFrom is resolved against the process's
                    // current directory, so the DLL has to be found there.
                    Assembly asm = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.Business.dll");
                    Image img = Image.FromStream(asm.GetManifestResourceStream(ImageConfiguration.LiabilitysPicture));
                    m_preImage = img;
                }
                catch (Exception ex)
                {
                    Logger.Write("InitPicture()引发了一个错误" + ex);
                }
            }
            PreviewImage = m_preImage;
        }

        /// <summary>
        /// 获取申请案列表的通用实体
        /// </summary>
        /// <returns></returns>
        public ProblemApplyInfo GetCommonArbitrageInfo()
        {
            // Copies only the identity fields (Id, waybill number, process user) from the form's
            // ProblemApplyInfo and stamps the current time. Callers then add the state-specific
            // fields before sending.
            ProblemApplyInfo criterion = new ProblemApplyInfo();
            criterion.ArbitrageDate = DateTime.Now;   //仲裁处理时间
            criterion.Id = ProblemApplyInfo.Id;
            criterion.WaybillNo = ProblemApplyInfo.WaybillNo;
            criterion.ProcessUserCode = ProblemApplyInfo.ProcessUserCode;
            return criterion;
        }

        /// <summary>
        /// 历史流程表基础信息
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        protected HistoryProcessInfo GetHistoryInfo(string Id)
        {
            // Each call creates a record with a fresh Guid as its Id. HistoryId comes from the
            // form's ProblemApplyInfo, ApplyId from the parameter, and the process station and
            // user from the logged-in user.
            HistoryProcessInfo criterion = new HistoryProcessInfo();
            criterion.Id = Guid.NewGuid().ToString();
            criterion.HistoryId = ProblemApplyInfo.HistoryId;
            criterion.ApplyId = Id;
            criterion.ProcessStationCode = AuthManager.AuthUserInfo.StationId;  //当前登录人机构Id
            criterion.ProcessStationName = AuthManager.AuthUserInfo.StationName;//当前登录人机构名称
            criterion.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;   //当前登录人
            criterion.ProcessUserName = AuthManager.AuthUserInfo.UserName;     //当前登录人
            criterion.ProcessDate = DateTime.Now;
            return criterion;
        }

        /// <summary>
        /// 撤销申请
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGiveUp_Click(object sender, EventArgs e)
        {
            // State 16 is both the state that blocks giving up and the state written into the
            // outgoing request.
            const int ArbitrageRevoke = 16;    //仲裁撤销改动为主动放弃

            #region 主动放弃

            try
            {
                // Only the first entry of A_ProblemApplyInfo is checked. If it is already in state
                // 16, the user is told and nothing is sent.
                if (A_ProblemApplyInfo != null && A_ProblemApplyInfo[0] != null && Convert.ToInt32(A_ProblemApplyInfo[0].State) == ArbitrageRevoke)//问题单状态已撤销
                {
                    CommonUI.ShowNoticeMessageBox("当前工单状态不支持放弃追责，请确认！");
                    return;
                }
                if (CommonUI.ShowQuestionMessageBox(string.Format("主动放弃，将无法再次申报快件遗失和快件延误，您确定吗?")) == DialogResult.Yes)
                {
                    // The request carries the identity fields plus state 16, the abolish reason,
                    // user and time, and revoke type "2286".
                    ProblemApplyInfo criterion = GetCommonArbitrageInfo();
                    criterion.State = ArbitrageRevoke;
                    criterion.AbolishReason = string.Format("仲裁撤销：{0}", "公诉仲裁主动放弃");
                    criterion.AbolishName = AuthManager.AuthUserInfo.UserName;   //撤销人
                    criterion.AbolishDate = DateTime.Now;  //撤销时间
                    criterion.RevokeType = "2286";  //仲裁主动放弃

                    ProblemApplyInfo lscriterion = new ProblemApplyInfo();
                    lscriterion.State = ProblemApplyInfo.State;
                    lscriterion.ArbitrageUserCode = ProblemApplyInfo.ArbitrageUserCode; //操作人姓名与工号

                    try
                    {

                        string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                        string api = serviceAddress + "/arbitrage/StationRevoke";
                        BodyResponse<CRM.Service.ArbitrationOffice.Contract.ProblemAReportResponseInfo> response = EncryptHttpHelper.OpenHttpRequest<CRM.Service.ArbitrationOffice.Contract.ProblemAReportResponseInfo, ProblemApplyInfo>(api, criterion);
                        // Success needs a non-null response, Data and value, with value.State "0";
                        // only then does the form close. Any other reply shows the failure message
                        // and leaves the form open.
                        if (response != null && response.Data != null && response.Data.value != null && (response.Data.value).State == "0")
                        {
                            CommonUI.ShowNoticeMessageBox("放弃追责成功");
                            this.Close();
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("放弃追责失败");
                        }

                    }
                    catch (Exception ex)
                    {
                        // Request errors are caught here, so the outer catch only sees errors from
                        // the state guard and the confirmation prompt.
                        CommonUI.HandleUIException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            #endregion
        }

        ///<summary>
        /// 转延误申报
        /// </summary>
        private void btnChangeType_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the current application to FrmArbitrationReportAdd for the delay report.
                // This form stays open on success and closes only after that call throws and the
                // message is shown.
                FrmArbitrationReportAdd curFrm = new FrmArbitrationReportAdd();
                curFrm.ArbitrationOfficeToDelay(ProblemApplyInfo);

            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转遗失转延误申报界面失败");
                this.Close();
            }
        }

        /// <summary>
        /// 申请失责无需赔偿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAppeal_Click(object sender, EventArgs e)
        {
            // The button is disabled while btnSave_Click runs so it cannot be pressed again. A
            // null sender and null event args are passed, so btnSave_Click must not depend on
            // them.
            btnAppeal.Enabled = false;
            btnSave_Click(null, null);
            btnAppeal.Enabled = true;
        }

        /// <summary>
        /// 点击进行图片选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl1_Click(object sender, EventArgs e)
        {
            // Opens the picture editor on m_Image, capped at ImageConfiguration.LimitAppealNum,
            // with PictureBackHandler as the callback.
            BaseCommon common = new BaseCommon();
            common.PictureShowEdit(galleryControl1, m_Image, ImageConfiguration.LimitAppealNum, false, null,
                                           PictureBackHandler);
        }

        private void galleryControl1_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped files go through the shared helper into m_Image, the same list the click
            // editor works on.
            DragDropGalleryControl(e, galleryControl1, m_Image);
        }

        private void galleryControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Delegates to the shared drag-enter helper, so this gallery uses the same drag-enter
            // handling as other galleries wired to it.
            DragEnterGalleryControl(e);
        }

        ///<summary>
        /// 转遗失申报
        /// </summary>
        private void btnToLost_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the current application to FrmArbitrationReportAdd for the lost report. As
                // with the delay switch, this form closes only when the call throws.
                FrmArbitrationReportAdd curFrm = new FrmArbitrationReportAdd();
                curFrm.ArbitrationOfficeToLost(ProblemApplyInfo);
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转转遗失申报界面失败");
                this.Close();
            }
        }

        /// <summary>
        /// Saves into u_Image, a list separate from m_Image. The control is cast with as, so a
        /// control that is not a GalleryControl is passed on as null.
        /// </summary>
        private void PictureUrgeBackHandler(bool result, object sender, Control control)
        {
            BaseCommon common = new BaseCommon();
            common.SaveCallBackHandle(result, sender, control as GalleryControl, u_Image);
        }
    }
}
