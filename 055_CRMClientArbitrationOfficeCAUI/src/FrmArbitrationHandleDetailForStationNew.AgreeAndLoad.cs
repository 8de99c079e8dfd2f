/*
 * Lets a station agree to an arbitration opinion on a liability record, and loads such a record
 * into the form. toArbitrationHandleDetailForStationNew takes the record as JSON and ShowEditNew
 * takes it as an object. Both fetch the whole problem through SearchPcProblemApplyInfo, store the
 * result in form fields (applyInfo, PicList, liabilitys, LiabilitysInfos,
 * problemApplyResponseInfo), reset and toggle controls, ask the main frame to load the view, and
 * then call InterfaceSetValueNew. btnAgree_Click then builds an AgreeLiabilityRequest from those
 * fields plus GetLiabilityReplyInfo. It posts the request and, on success, triggers the parent's
 * refresh and closes the form. Every service call builds its URL on the
 * "NewArbitrationOfficeService" address and treats status "0" as success.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraBars.Ribbon;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract;
using CRM.Service.ArbitrationOffice.Contract;
using C5.CRM.Client.Common;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using C5.Mdm.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Common;
using C5.Common.Client;
namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class FrmArbitrationHandleDetailForStationNew : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// 同意仲裁意见
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAgree_Click(object sender, EventArgs e)
        {
            #region 同意仲裁意见

            // Nothing is sent unless the user confirms; answering anything but Yes leaves the
            // button and the form untouched.
            if (DialogResult.Yes == NORRAREL.Framework.Client.CoreManager.CommonUI.ShowQuestionMessageBox("您确定要同意仲裁意见吗?"))
            {
                try
                {
                    // The button stays disabled while the request runs, so a repeat click cannot
                    // send a second request. The failure branch, the success branch and the catch
                    // block each enable it again.
                    btnAgree.Enabled = false;
                    ShowProgress("正在上传中！");
                    #region 构建请求数据类

                    CRM.Service.ArbitrationOffice.Contract.AgreeLiabilityRequest request = new CRM.Service.ArbitrationOffice.Contract.AgreeLiabilityRequest();
                    // The request mixes two sources: the liability id comes from LiabilitysInfo,
                    // while the apply id, waybill and source come from applyInfo. Both must
                    // already be filled in by a load method.
                    request.id = LiabilitysInfo.Id;
                    request.applyId = applyInfo.Id;
                    request.waybillNo = applyInfo.WaybillNo;
                    request.agreeRemark = this.txtAgree.Text;
                    request.applySource = applyInfo.ApplySource;
                    // GetLiabilityReplyInfo fills the shared lbreplyInfo field from the current
                    // txtAgree text, so the reply carries the same remark as agreeRemark.
                    request.replyInfo = GetLiabilityReplyInfo();
                    #endregion

                    // The relative path is appended directly, so the configured address must have
                    // no trailing slash. For example, a root ending in "/api" gives
                    // ".../api/v1/ao/station/agreeLiability".
                    string root = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    string url = root + "/v1/ao/station/agreeLiability";

                    var myret = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, CRM.Service.ArbitrationOffice.Contract.AgreeLiabilityRequest>(url, request);
                    // Status "0" is the only success code. A null response is handled as an error
                    // by the check below and does not reach the parent refresh or Close.
                    if (myret != null && myret.status == "0")
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("保存成功");
                    }
                    HideProgress();
                    // A null response shows a fixed message; any other failure shows the server's
                    // own message text, and the form stays open for another try.
                    if (myret == null || myret.status != "0")
                    {
                        btnAgree.Enabled = true;
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowErrorMessageBox(myret == null ? "保存失败，服务未返回结果" : myret.message);
                        return;
                    }
                    btnAgree.Enabled = true;
                    // The refresh is posted only when a handler is attached and the form is hosted
                    // inside a parent form. It reuses the click's sender and event arguments.
                    if (HandleRefreshForm != null && this.ParentForm != null)
                    {
                        // BeginInvoke queues the handler on the parent's message loop and returns
                        // at once, so Close below runs before the parent refreshes.
                        this.ParentForm.BeginInvoke(HandleRefreshForm, new object[] { sender, e });
                    }
                    this.Close();

                }
                catch (Exception ex)
                {
                    btnAgree.Enabled = true;
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                }
            }
            #endregion

        }

        /// <summary>
        /// 封装
        /// </summary>
        /// <returns></returns>
        protected CRM.Service.ArbitrationOffice.Contract.LiabilityReplyInfo GetLiabilityReplyInfo()
        {
            // Each call writes into the same lbreplyInfo instance and gives it a new Guid, so
            // calling it twice replaces the previous reply's id rather than creating a second
            // object.
            lbreplyInfo.Id = Guid.NewGuid().ToString();
            lbreplyInfo.ApplyId = LiabilitysInfo.ApplyId;
            lbreplyInfo.LiabilityId = LiabilitysInfo.Id;
            lbreplyInfo.LiabilityStationReplyDate = DateTime.Now;
            //20190529 处罚条款申诉--增加申诉金额
            lbreplyInfo.AppealAmount = LiabilitysInfo.AppealAmount;
            // The title uses liabilitys, which the load methods set. The station id and name below
            // come from LiabilitysInfo. If liabilitys is null, the brackets are left empty:
            // "(集中区代[]申诉)".
            String replyHisTitle = string.Format("(集中区代[{0}]申诉)", liabilitys == null ? "" : liabilitys.LiabilityStationName);
            // The trimmed remark gets the title appended. For example, the default text gives
            // "同意仲裁意见，无异议(集中区代[A]申诉)" for a station named A.
            lbreplyInfo.LiabilityStationReply = this.txtAgree.Text.Trim()+ replyHisTitle;
            lbreplyInfo.LiabilityStationId = LiabilitysInfo.LiabilityStationId;
            lbreplyInfo.LiabilityStationName = LiabilitysInfo.LiabilityStationName;
            // The reply is stamped with the logged-in user's login name and display name from
            // AuthManager.
            lbreplyInfo.LiabilityReplyUserCode = AuthManager.AuthUserInfo.LoginName;
            lbreplyInfo.LiabilityReplyUserName = AuthManager.AuthUserInfo.UserName;
            return lbreplyInfo;
        }

        #region 默认赋值“无异议”
        /// <summary>
        /// 是否有异议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void radioProcessing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the agree path: it shows only btnAgree with a preset remark. Any other
            // index switches to the save path with an empty remark, the photo gallery and the
            // grid.
            if (this.radioProcessing.SelectedIndex == 0)
            {
                this.labelControl1.Visible = false;
                this.labelControl2.Visible = false;
                this.txtAgree.Text = "同意仲裁意见，无异议";
                this.btnSave.Visible = false;
                this.btnBrowse.Visible = false;
                this.btnAgree.Visible = true;
                this.galleryControl1.Visible = false;
                //双击查看 照片前，先清空界面上【快速上传照片】
                this.galleryControl1.Gallery.Groups[0].Items.Clear();
                this.gridControl6.Visible = false;

                this.simpleButton11.Visible = false;
                this.simpleButton17.Visible = false;
                this.simpleButton18.Visible = false;
            }
            else
            {
                this.labelControl1.Visible = true;
                this.labelControl2.Visible = true;
                this.txtAgree.Text = string.Empty;
                this.btnSave.Visible = true;
                // btnBrowse stays hidden on both paths.
                this.btnBrowse.Visible = false;
                this.btnAgree.Visible = false;
                this.galleryControl1.Visible = true;
                this.gridControl6.Visible = true;
                this.simpleButton11.Visible = true;
                // The two voice buttons appear only when voiceList holds entries. ShowEditNew
                // fills that list through initVoiceInfo for certain states.
                if (voiceList != null && voiceList.Count > 0)
                {
                    this.simpleButton17.Visible = true;
                    this.simpleButton18.Visible = true;
                }
            }
        }
        #endregion

        #region 浏览拍照
        /// <summary>
        /// 浏览拍照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 快速上传拍照回调函数

        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
        }

        private void PictureBackHandler(bool result, object sender, Control control)
        {
            // All three callbacks hand off to BaseCommon.SaveCallBackHandle and differ only in the
            // image field they pass: m_Image, f_Image or s_Image. The "as" cast passes null when
            // the control is not a GalleryControl.
            new BaseCommon().SaveCallBackHandle(result, sender, control as DevExpress.XtraBars.Ribbon.GalleryControl, m_Image);
        }
        private void PictureFastBackHandler(bool result, object sender, Control control)
        {
            new BaseCommon().SaveCallBackHandle(result, sender, control as DevExpress.XtraBars.Ribbon.GalleryControl, f_Image);
        }
        private void PictureFastSendBackHandler(bool result, object sender, Control control)
        {
            new BaseCommon().SaveCallBackHandle(result, sender, control as DevExpress.XtraBars.Ribbon.GalleryControl, s_Image);
        }
        #endregion

        #region 其他
        private void SetError(Control control, string error)
        {
            // The message is shown first, then focus moves to the offending control. Text editors
            // also get their content selected so the user can type over it.
            NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox ||
                control is DevExpress.XtraEditors.TextEdit)
            {
                ((DevExpress.XtraEditors.TextEdit)control).SelectAll();
            }
        }
        #endregion

        public void toArbitrationHandleDetailForStationNew(String liaJson, Boolean isDetail)
        {
            try
            {
                Logger.Write("toArbitrationHandleDetailForStationNew集中区进来了11.。。");
                // The JSON only needs to carry ApplyId for the lookup; all other apply data is
                // fetched again from the service.
                LiabilitysInfo liability = JsonConvert.DeserializeObject<LiabilitysInfo>(liaJson);
                //查询仲裁信息
                ProblemApplyResponseInfo reqInfo = SearchPcProblemApplyInfo(liability.ApplyId);
                // SearchPcProblemApplyInfo returns null on any failure. The member access here
                // then throws, and the catch block reports the error through HandleUIException.
                applyInfo = reqInfo.ProblemApplyInfo;
                PicList = reqInfo.ProblemApplyPicInfo;


                // liabilitys keeps the caller's record, while LiabilitysInfos holds the list
                // returned by the server; the two are not reconciled here.
                liabilitys = liability;


                LiabilitysInfos = reqInfo.LiabilitysInfos;


                //初始化赋值
                this.btnliabilityUserAdd.Enabled = true;
                // Controls are first reset to their default state, so a form that is loaded again
                // does not keep the locked layout of a previous record.
                this.btnliabilityUser.Enabled = true;
                this.btnliabilityUserSend.Enabled = true;
                this.labelControl14.Visible = false;
                this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.labelControl19.Visible = false;
                this.layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lblPayStatusName.Text = string.Empty;
                this.lblPayStateNameL.Text = string.Empty;
                this.lblPayStateNameS.Text = string.Empty;
                // The same bill state name appears on three labels; an empty or null name leaves
                // all three blank.
                if (!string.IsNullOrEmpty(liabilitys.billStateName))
                {
                    this.lblPayStatusName.Text = liabilitys.billStateName;
                    this.lblPayStateNameL.Text = liabilitys.billStateName;
                    this.lblPayStateNameS.Text = liabilitys.billStateName;
                }

                ////无责变为有责 无效状态--已开启赔付
                if ((liabilitys.liabilityUserState).HasValue && liabilitys.liabilityUserState == 1)
                {
                    this.btnliabilityUserAdd.Enabled = false;
                    this.btnliabilityUser.Enabled = false;
                    this.btnliabilityUserSend.Enabled = false;
                    this.labelControl14.Visible = true;
                    this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.labelControl19.Visible = true;
                    this.layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                } 
                    this.isDetails = isDetail;
                this.iGoodsList = reqInfo.goodsInfos;
                problemApplyResponseInfo = reqInfo;
                NORRAREL.Framework.Client.CoreManager.FrmMainBase mainFrm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
                // Invoke runs LoadView synchronously on the main frame's thread, so the view is
                // registered before InterfaceSetValueNew populates the controls.
                mainFrm.Invoke(new Action(delegate
                {
                    mainFrm.LoadView(this, applyInfo.WaybillNo, 5);
                }));
                // InterfaceSetValueNew reads the fields assigned above, so it has to run last.
                InterfaceSetValueNew();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        public void ShowEditNew(LiabilitysInfo liability, Boolean isDetail)
        {
            try
            {
                //仲裁信息
                ProblemApplyResponseInfo reqInfo = SearchPcProblemApplyInfo(liability.ApplyId);
                applyInfo = reqInfo.ProblemApplyInfo;
                PicList = reqInfo.ProblemApplyPicInfo;


                liabilitys = liability;

                LiabilitysInfos = reqInfo.LiabilitysInfos;
                // Voice data is loaded only when the apply state is 30 or 31, or when the
                // liability's State is 20. A null liability State counts as no match.
                if (applyInfo.State == (Decimal)30 ||
                    applyInfo.State == (Decimal)31 ||
                    (liabilitys.State).HasValue && liabilitys.State == 20)
                {
                    initVoiceInfo();
                }

                //无责变有责 变更运单号 换单单号查询--匹配查询
                if (applyInfo.State == (Decimal)30 && applyInfo.ApplyType == (decimal)(663))
                {
                    changeWayInfo = searchChangeWaybillNo();
                }

                //初始化赋值
                this.btnliabilityUserAdd.Enabled = true;
                this.btnliabilityUser.Enabled = true;
                this.btnliabilityUserSend.Enabled = true;
                this.labelControl14.Visible = false;
                this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.labelControl19.Visible = false;
                this.layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lblPayStatusName.Text = string.Empty;
                this.lblPayStateNameL.Text = string.Empty;
                this.lblPayStateNameS.Text = string.Empty;
                if (!string.IsNullOrEmpty(liabilitys.billStateName))
                {
                    this.lblPayStatusName.Text = liabilitys.billStateName;
                    this.lblPayStateNameL.Text = liabilitys.billStateName;
                    this.lblPayStateNameS.Text = liabilitys.billStateName;
                }

                ////无责变为有责 无效状态--已开启赔付
                if ((liabilitys.liabilityUserState).HasValue && liabilitys.liabilityUserState == 1)
                {
                    this.btnliabilityUserAdd.Enabled = false;
                    this.btnliabilityUser.Enabled = false;
                    this.btnliabilityUserSend.Enabled = false;
                    this.labelControl14.Visible = true;
                    this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.labelControl19.Visible = true;
                    this.layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                this.isDetails = isDetail;
                this.iGoodsList = reqInfo.goodsInfos;
                problemApplyResponseInfo = reqInfo;
                NORRAREL.Framework.Client.CoreManager.FrmMainBase mainFrm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
                mainFrm.Invoke(new Action(delegate
                {
                    mainFrm.LoadView(this, applyInfo.WaybillNo, 5);
                }));
                InterfaceSetValueNew();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        #region 赔偿责任  查询换单号
        /// <summary>
        /// 查询换单信息
        /// </summary>
        /// <returns></returns>
        private ChangeWaybillNoResponse searchChangeWaybillNo()
        {
            try
            {
                // The request carries the whole applyInfo object, so applyInfo must be assigned
                // before this call; ShowEditNew sets it first.
                string root = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url = root + "/v1/ao/fast/searchChangeWaybillNo";
                CRM.Service.ArbitrationOffice.Contract.AppealLiabilityRequest request = new CRM.Service.ArbitrationOffice.Contract.AppealLiabilityRequest();
                request.problemInfo = applyInfo;
                var myret = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<ChangeWaybillNoResponse,
                    CRM.Service.ArbitrationOffice.Contract.AppealLiabilityRequest>(url, request);
                Logger.Write("查询换单返回:" + JsonConvert.SerializeObject(myret));
                // A null response, a non-"0" status or an exception returns null, and the caller
                // then writes that null into changeWayInfo.
                if (myret == null || (myret != null && myret.status != "0"))
                {
                    return null;
                }
                // The field is set here as well as by the caller, so both hold the same object on
                // success.
                changeWayInfo = myret.Data;
                // Both the raw response and the extracted data are logged as JSON to help trace
                // what the service returned.
                Logger.Write("查询换单返回11:" + JsonConvert.SerializeObject(changeWayInfo));
            }
            catch (Exception ex)
            {
                Logger.Write("searchChangeWaybillNo根据单号查询换单信息异常：" + ex.Message);
                return null;
            }


            return changeWayInfo;
        }
        #endregion

        /// <summary>
        /// 查询仲裁信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public ProblemApplyResponseInfo SearchPcProblemApplyInfo(String applyId)
        {
            // Three cases return null instead of throwing: no response, a status other than "0",
            // or an exception. The exception is only logged, so callers have to handle a null
            // result themselves.
            ProblemApplyResponseInfo result = null;
            try
            {
                string root = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                // The applyId is passed as the criterion's Id. A null or empty id is sent
                // unchanged.
                string url = root + "/v1/ao/arbitrage/getWholeProblemNew";
                A_ProblemApplyCriterion request = new A_ProblemApplyCriterion();
                request.Id = applyId;
                var myret = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, A_ProblemApplyCriterion>(url, request);
                if (myret == null || (myret != null && myret.status != "0"))
                {
                    return result;
                }
                // On success, only the Data payload is returned; the response's status and message
                // are dropped.
                result = myret.Data;
            }
            catch (System.Exception ex)
            {
                Logger.Write("SearchPcProblemApplyInfo根据仲裁Id查询仲裁信息：" + ex.Message);
                return result;
            }

            return result;
        }
    }
}
