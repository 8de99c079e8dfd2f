/*
 * Loads an arbitration case into this form for a liability station, shows its urge (supervision)
 * records, and lets the station submit an appeal. ShowHandleForUrge and ShowEditForUrge fetch the
 * apply record, register the form with the main window through LoadView, then fill it through
 * InterfaceSetValueFroUrge. InterfaceSetValue instead fills it from the liabilitys and applyInfo
 * fields, and shows or hides buttons by ArbitrationPerfectType and concentrated-area checks.
 * btnSave_Click validates the reason, appeal count, claim amount, images and recordings, builds an
 * AppealLiabilityRequest and posts it through insertAappeal. It then refreshes the parent and
 * closes. The methods share form state: isDetails, ProblemApplyInfo, LiabilitysInfo, aoUrgeInfo,
 * m_Image and audioList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraLayout.Utils;
using C5.Common.Client;
using C5.CRM.Client.Common.Control;
using C5.Common;
using NORRAREL.Framework.Client.Core;
using Newtonsoft.Json;
using C5.CRM.Client.Common.ExportDLL;
using C5.Common.Utility;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.Net.Request;
using DevExpress.Utils;
using CRM.Client.ArbitrationOffice.Business;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business.ArbitrationOffice;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.CAUI.ArbitrationOffice;

using System.Linq;
using Newtonsoft.Json.Linq;
using NORRAREL.WDGJ.Client.CommonBusiness;
using CRM.Client.ArbitrationOffice.CAUI.ProblemSolve.arbitration;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 处理仲裁
    /// </summary>
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// 根据派仓Id和责任站部code查询催办详情
        /// </summary>
        /// <param name="liabilityStationCode">责任站部Code</param>
        /// <param name="applyId"></param>
        public void ShowHandleForUrge(string liabilityStationCode, string applyId)
        {
            Logger.Write("ShowHandleForUrge集中区进来了....");
            // Clearing isDetails marks the urge path as editable; InterfaceSetValueFroUrge reads
            // this flag to decide whether to bind an urge record and open the reply tab.
            isDetails = false;
            // If the lookup returns null or has no ProblemApplyInfo, the method returns without
            // loading or filling anything.
            ProblemApplyResponseInfo pcResponse = SearchPcProblemApplyInfo(applyId);
            if (pcResponse != null && pcResponse.ProblemApplyInfo != null )
            {
                string  urgeId = "";  // 督办ID
                // Urge records are requested per apply id and liability station code; a null
                // result from a failed request and an empty list both leave urgeId empty.
                IList<AoUrgeInfo> aoUrgeInfos = GetUrgeDetailByliabilityStationCodeID(liabilityStationCode, applyId); // aoUrgeInfos
                if (aoUrgeInfos != null && aoUrgeInfos.Count > 0)
                {
                    // The loop has no break, so when several records are HASURGED the last one in
                    // list order wins; for example, HASURGED A, another state, then HASURGED B
                    // yields B.
                    foreach (AoUrgeInfo urgeInfo in aoUrgeInfos)
                    {
                        // 取已督办状态的督办ID
                        if (urgeInfo.UrgeState == (int)UrgeState.HASURGED)
                        { 
                            urgeId = urgeInfo.Id;                    // 督办ID
                        }
                    }
                }
                Logger.Write("督办ID：" + urgeId);
                // An empty urgeId means this station has no urge in the HASURGED state, so the
                // form is neither loaded into the main window nor filled.
                if (!string.IsNullOrEmpty(urgeId))
                {
                    FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
                    // Control.Invoke runs LoadView on the main form's UI thread and waits for it
                    // to finish, so the view is registered before its controls are filled on the
                    // next line.
                    frmMainBase.Invoke(new Action(() => {
                        frmMainBase.LoadView(this, pcResponse.ProblemApplyInfo.WaybillNo, (int)AsynFunType.仲裁办);  // 仲裁办
                    }));
                    InterfaceSetValueFroUrge(pcResponse, pcResponse.ProblemApplyInfo, urgeId);
                }
            }
        }

        /// <summary>
        /// 查询督办详情
        /// </summary>
        /// <param name="liabilityStationCode"></param>
        /// <returns></returns>
        private IList<AoUrgeInfo> GetUrgeDetailByliabilityStationCodeID(string liabilityStationCode, string applyId)
        {
            try
            {
                IList<AoUrgeInfo> aoUrgeInfos = new List<AoUrgeInfo>();
                // The base address comes from the ArbitrationOfficeService configuration entry,
                // and the relative path is appended by plain concatenation, so any separator must
                // already be part of the configured address.
                string urlRoot = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;//获取基础URl，读取配置文件ArbitrationOfficeService
                string ulStr = urlRoot + @"arbitrageUrge/getDetail";
                // The request body is a JSON object with exactly two keys, applyId and
                // liabilityStationCode.
                JObject urgeInfo = new JObject();
                urgeInfo["applyId"] = applyId;
                urgeInfo["liabilityStationCode"] = liabilityStationCode;
                BodyResponse<DataBody<AoUrgeInfo>> aoUrgeInfo = EncryptHttpHelper.OpenHttpRequest<DataBody<AoUrgeInfo>, JObject>(ulStr, urgeInfo);
                // A missing response, or any status other than the string "0", returns null;
                // ShowHandleForUrge treats null the same as having no urge records.
                if (aoUrgeInfo == null || (aoUrgeInfo != null && aoUrgeInfo.status != "0"))
                {
                    return null;
                }
                if (aoUrgeInfo != null)
                {
                    aoUrgeInfos = aoUrgeInfo.Data.items;
                }
                return aoUrgeInfos;
            }
            catch (Exception ex)
            {
                // Exceptions are reported through the shared UI handler and become a null result;
                // they are not rethrown.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 显示督办信息页面
        /// </summary>
        /// <param name="urgeId"></param>
        /// <param name="applyId"></param>
        public void ShowEditForUrge(string urgeId, string applyId, bool isDetail)
        {
            // When isDetail is true the form is view-only: InterfaceSetValueFroUrge then skips
            // binding an urge record and leaves the reply tab as designed.
            isDetails = isDetail;
            ProblemApplyResponseInfo pcResponse = SearchPcProblemApplyInfo(applyId);
            if (pcResponse != null && pcResponse.ProblemApplyInfo != null)
            {
                FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
                frmMainBase.Invoke(new Action(() => {
                    frmMainBase.LoadView(this, pcResponse.ProblemApplyInfo.WaybillNo, (int)AsynFunType.仲裁办);  // 仲裁办
                }));
                // Here the urge id is used as given; its state is checked only inside
                // InterfaceSetValueFroUrge, which opens the reply tab only if that record is still
                // HASURGED.
                InterfaceSetValueFroUrge(pcResponse, pcResponse.ProblemApplyInfo, urgeId);
            }
        }

        /// <summary>
        /// 督办信息页面数据回显
        /// </summary>
        /// <param name="pcResponse"></param>
        /// <param name="problem"></param>
        /// <param name="urgeId"></param>
        public void InterfaceSetValueFroUrge(ProblemApplyResponseInfo pcResponse, ProblemApplyInfo problem, string urgeId)
        {
            // 督办颜色
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(UrgeState));
            // On this path the processing controls are disabled whatever isDetails is;
            // InterfaceSetValue disables them only in detail mode.
            SetVisable();
            xtraTabPage5.PageVisible = false;  // 历史情况
            // ProblemApplyInfo is set before the sub-controls below read its Id and WaybillNo.
            ProblemApplyInfo = problem;
            // 基本信息
            this.ucArbitrationOfficeBaseInfoSearch1.SetValuesNew(pcResponse.ProblemApplyInfo, pcResponse.goodsInfos, pcResponse.ProblemApplyPicInfo);
            // queryType 3 and formUrl tell the base-info control which screen hosts it;
            // InterfaceSetValue sets the same pair.
            ucArbitrationOfficeBaseInfoSearch1.queryType = 3;           // 仲裁处理
            ucArbitrationOfficeBaseInfoSearch1.formUrl = "CAUI.FrmArbitrationHandleDetailForStationNew";  //仲裁处理界面
            // 隐藏申诉信息
            groupControl1.Visible = false;

            // 增减罚信息查询
            this.ucRewardPunishmentNew2.GetRewardPunishmentNew(ProblemApplyInfo.Id);
            // 问题件历史信息
            this.ucHistoricalInformation1.SetValueNew(ProblemApplyInfo.Id, ProblemApplyInfo.WaybillNo);
            // 客户等级 标签设置
            if (ProblemApplyInfo != null && ProblemApplyInfo.CustomerStarLevel != null)
            {
                // The current group caption is passed to the helper, which returns a dictionary;
                // only its first entry is used, its key as the HTML caption text and its value as
                // the image collection that caption refers to.
                string customerLevle = groupControl2.Text;
                Dictionary<string, ImageCollection> image = new AoCommonHelper().getCustomerLevelDisplay((int)ProblemApplyInfo.CustomerStarLevel, customerLevle);
                groupControl2.AllowHtmlText = true;
                groupControl2.HtmlImages = image.First().Value;
                groupControl2.Text = image.First().Key;
            }
            // 督办
            IList<AoUrgeInfo> aoUrgeInfos = new List<AoUrgeInfo>();
            // The helper is called with null as its first argument and the apply id as its second;
            // the result feeds the urge grid.
            aoUrgeInfos = new AoCommonHelper().GetUrgeInfosByLiaId(null, ProblemApplyInfo.Id);
            if (aoUrgeInfos.Count > 0)
            {
                // When at least one urge record exists, the urge tab is shown and selected, and
                // its header is painted red.
                xtraTabPage8.PageVisible = true;
                xtraTabControl1.SelectedTabPage = xtraTabPage8;
                xtraTabPage8.Appearance.Header.BackColor = Color.Red;//加载督办tab页颜色
                gridControl2.DataSource = aoUrgeInfos;
                var toolTip = gridControl2.ToolTipController;
                if (toolTip == null)
                    toolTip = new ToolTipController();
                // AutoPopDelay is in milliseconds, so 3000000 keeps a grid tooltip open for 3000
                // seconds, which is 50 minutes.
                toolTip.AutoPopDelay = 3000000;  // 鼠标停留时间
                gridControl2.ToolTipController = toolTip;
                // In detail mode no record is bound to this.aoUrgeInfo and the reply tab
                // visibility is left unchanged.
                if (!isDetails)
                {
                    foreach (AoUrgeInfo aoUrgeInfo in aoUrgeInfos)
                    {
                        // Only the record whose Id equals urgeId and whose state is HASURGED fills
                        // the reply tab with its content; NeedPic "Y" turns the picture label red,
                        // and the loop stops at that match.
                        if (aoUrgeInfo.Id == urgeId && aoUrgeInfo.UrgeState == (int)UrgeState.HASURGED)
                        {
                            this.aoUrgeInfo = aoUrgeInfo;
                            xtraTabPage6.PageVisible = true;
                            txtContent.Text = aoUrgeInfo.Content;
                            // 督办必填
                            if (aoUrgeInfo.NeedPic == "Y")
                                this.labelControl9.ForeColor = Color.Red;
                            break;
                        }
                        else if (aoUrgeInfo.Id == urgeId && aoUrgeInfo.UrgeState != (int)UrgeState.HASURGED)
                        {
                            // A record with the matching id in any other state hides the reply
                            // tab, and the loop goes on to the next record.
                            xtraTabPage6.PageVisible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 接口值设置
        /// </summary>
        public void InterfaceSetValue()
        {
            // InterfaceSetValue needs the liabilitys and applyInfo fields set before the call,
            // because liabilitys.State and applyInfo.Id are read without null checks further down.
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(UrgeState));
            LiabilitysInfo = liabilitys;
            // Controls are locked only in detail mode; on the handling path they stay enabled so
            // the station can respond.
            if (isDetails)
            {
                SetVisable();
            }
            ProblemApplyInfo = applyInfo;
            if (ProblemApplyInfo != null && ProblemApplyInfo.CustomerStarLevel != null)
            {
                string customerLevle = this.groupControl2.Text;
                Dictionary<string, ImageCollection> image = new AoCommonHelper().getCustomerLevelDisplay((int)ProblemApplyInfo.CustomerStarLevel, customerLevle);
                groupControl2.AllowHtmlText = true;
                groupControl2.HtmlImages = image.First().Value;
                groupControl2.Text = image.First().Key;
            }
            // The liability state is compared with every LiabilityState value to find its display
            // text; if nothing matches, SetStatusValue is not called and the status text is left
            // unchanged.
            EnumDescription[] enumDescriptionStatus = EnumDescription.GetFieldTexts(typeof(LiabilityState));
            foreach (EnumDescription descriptionStatus in enumDescriptionStatus)
            {
                if (descriptionStatus.EnumValue == Convert.ToInt32(liabilitys.State))
                {
                    SetStatusValue(descriptionStatus.EnumDisplayText);
                }
            }
            // problemDetail drives several decisions below; each of them checks it for null and
            // emptiness and reads only its first element.
            IList<A_ProblemApply> problemDetail = this.GetProblemApplyInfoById(applyInfo.Id);
            List<AoGoodsInfo> aoGoodsInfos = null;
            // Goods details are loaded only when SmallApplyType is "2060"; for any other type
            // aoGoodsInfos stays null and is passed to SetValues as null.
            if (problemDetail != null && problemDetail.Count > 0 && problemDetail[0].SmallApplyType == "2060")
            {
                aoGoodsInfos = SearchAoGoodsInfos(ProblemApplyInfo.Id);
            }
            if (problemDetail != null && problemDetail.Count > 0)
            {
                // The applicant phone is taken from the detail record and written onto
                // ProblemApplyInfo.
                ProblemApplyInfo.ApplyerPhone = problemDetail[0].ApplyerPhone;
            }

            #region  增加逻辑判断是否是集中区  处理仲裁按钮在责任站点上显示

            // btnToLost is shown only when all of these hold: DeptName equals the fixed group
            // name, ApplySource is "4", and the applicant station is a concentrated-area station;
            // otherwise its visibility is not touched.
            if (problemDetail != null && problemDetail.Count > 0 && problemDetail[0].DeptName == "延误组" && problemDetail[0].ApplySource != null
                && problemDetail[0].ApplySource == "4" && new ConcentratAreaDataHelper().IsCenterAreaStation(problemDetail[0].ApplyerStationId))
            {
                this.btnToLost.Visible = true;
            }
            #endregion

            #region 自动赔案增加判断使责任站点无权限处理仲裁申请--CT_2015120913031520

            // This block runs only for ArbitrationPerfectType NEW, COMPENSATING or
            // INCLUDE_TAPE_TYPE; a null or any other type skips every button change inside it.
            if (problemDetail != null && problemDetail.Count > 0 && problemDetail[0].ArbitrationPerfectType != null && (Convert.ToInt32(problemDetail[0].ArbitrationPerfectType) == (int)ArbitrationPerfectType.NEW
               || Convert.ToInt32(problemDetail[0].ArbitrationPerfectType) == (int)ArbitrationPerfectType.COMPENSATING || Convert.ToInt32(problemDetail[0].ArbitrationPerfectType) == (int)ArbitrationPerfectType.INCLUDE_TAPE_TYPE))
            {
                //责任站点为集中区的情况下、点击电话处理、电话线路按照责任站点选择进线条数
                if (this.LiabilitysInfo.LiabilityStationId == problemDetail[0].ApplyerStationId && new ConcentratAreaDataHelper().IsCenterAreaStation(problemDetail[0].ApplyerStationId))
                {
                    //责任为集中区的情况下、集中区申请录入
                    if (LiabilitysInfo != null && (LiabilitysInfo.State == (int)CRM.Service.ArbitrationOffice.Contract.LiabilityState.INPUTED))
                    {
                        // In the INPUTED state the same-station case turns the form into a
                        // supplementary entry. The processing choice is fixed to index 1 and
                        // hidden, save, close and agree are hidden, and appeal, change-type and
                        // give-up are shown. The claim amount box is also shown, prefilled with
                        // ClaimAmount.
                        this.labelControl1.Visible = true;
                        this.labelControl10.Visible = false;
                        //集中区责任补录的时候不能修改归属
                        this.radioProcessing.SelectedIndex = 1;
                        this.radioProcessing.Visible = false;
                        //标题改为“申请原因”   改为手工录入
                        this.labelControl1.Text = "申请原因";
                        //去掉发起申诉,我方无责.变更处理类型按钮
                        this.btnSave.Visible = this.btnClose.Visible = this.btnAgree.Visible = false;
                        this.btnAppeal.Visible = this.btnChangeType.Visible = this.btnGiveUp.Visible = true;
                        //责任站录入的时候显示索赔金额
                        this.lblAmount.Visible = this.txtAmount.Visible = true;
                        if (ProblemApplyInfo != null && ProblemApplyInfo.ClaimAmount != null)
                            this.txtAmount.Text = ProblemApplyInfo.ClaimAmount.ToString();
                    }

                }
                else if (LiabilitysInfo != null && new ConcentratAreaDataHelper().IsCenterAreaStation(LiabilitysInfo.LiabilityStationId))
                {
                    // Both radio options stay selectable here, and their descriptions are replaced
                    // with the accept-ruling and apply-for-no-liability captions.
                    this.radioProcessing.Properties.Items[0].Enabled = true;
                    this.radioProcessing.Properties.Items[0].Description = "认可裁定";
                    this.radioProcessing.Properties.Items[1].Description = "申请无责";
                }
                else
                {
                    //隐藏发起申诉按钮
                    this.btnSave.Visible = this.btnAgree.Visible = false;
                    // For a liability station outside the concentrated areas, save, agree, appeal
                    // and give-up are hidden together, so the station cannot answer this type of
                    // case from this form.
                    this.btnAppeal.Visible = this.btnGiveUp.Visible = false;
                }
            }
            #endregion

            // 售后咨询
            this.xtraTabPage9.PageVisible = false;
            // The consult tab is hidden by default and shown only for ApplySource "7", after its
            // reply content has been loaded.
            if (applyInfo.ApplySource == "7")
            {
                this.ucReplyContentConsult1.SetValue(applyInfo.Id, applyInfo.WaybillNo);
                this.xtraTabPage9.PageVisible = true;
            }
            // 基本信息
            this.ucArbitrationOfficeBaseInfoSearch1.SetValues(problemDetail, aoGoodsInfos);
            ucArbitrationOfficeBaseInfoSearch1.queryType = 3;           // 仲裁处理
            ucArbitrationOfficeBaseInfoSearch1.formUrl = "CAUI.FrmArbitrationHandleDetailForStationNew";  //仲裁处理界面
            this.ucArbitrationResults1.SetValue(liabilitys, applyInfo);
            // The handler is attached with +=, so each call to InterfaceSetValue on the same form
            // adds another ShowChatForm subscription, and the handler runs once per subscription.
            this.ucArbitrationResults1.CreateChatFormByUserCode += new Action<string, string, object, EventArgs>(this.ShowChatForm);
            // 增减罚信息查询
            this.ucRewardPunishmentNew2.GetRewardPunishmentNew(applyInfo.Id);
            // 问题件历史信息
            this.ucHistoricalInformation1.SetValue(applyInfo.Id, applyInfo.WaybillNo);
            // 督办
            IList<AoUrgeInfo> aoUrgeInfos = new List<AoUrgeInfo>();
            // On this path the urge tab is shown but neither selected nor recolored, unlike the
            // urge path.
            aoUrgeInfos = new AoCommonHelper().GetUrgeInfosByLiaId(null, applyInfo.Id);
            if (aoUrgeInfos.Count > 0)
            {
                xtraTabPage8.PageVisible = true;
                gridControl2.DataSource = aoUrgeInfos;
                var toolTip = gridControl2.ToolTipController;
                if (toolTip == null)
                    toolTip = new ToolTipController();
                toolTip.AutoPopDelay = 3000000;  // 鼠标停留时间
                gridControl2.ToolTipController = toolTip;
                //// 责任站部code
                if (liabilitys == null || string.IsNullOrEmpty(liabilitys.LiabilityStationId))
                {
                    xtraTabPage8.PageVisible = false;
                }
                else
                {
                    foreach (AoUrgeInfo aoUrgeInfo in aoUrgeInfos)
                    {
                        // Every HASURGED record for this liability station is applied in turn
                        // without a break, so the last one ends up in this.aoUrgeInfo and
                        // txtContent. If that record already has ReplyContent, the urge list tab
                        // is hidden while the reply tab stays visible.
                        if (aoUrgeInfo.UrgeState == (int)UrgeState.HASURGED &&
                            aoUrgeInfo.LiabilityStationCode == liabilitys.LiabilityStationId)
                        {
                            this.aoUrgeInfo = aoUrgeInfo;
                            // 督办必填
                            if (this.aoUrgeInfo.NeedPic == "Y")
                                this.labelControl9.ForeColor = Color.Red;
                            xtraTabPage6.PageVisible = true;
                            txtContent.Text = aoUrgeInfo.Content;
                            if (this.aoUrgeInfo != null && !string.IsNullOrEmpty(this.aoUrgeInfo.ReplyContent))
                            {
                                xtraTabPage8.PageVisible = false;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 查询时效件的详细信息
        /// </summary>
        /// <returns></returns>
        public List<AoGoodsInfo> SearchAoGoodsInfos(string applyId)
        {
            // Returns null when the status is not "0", when an exception occurs, or when the
            // response has no items; exceptions are only logged and not shown to the user.
            List<AoGoodsInfo> infos = null;
            try
            {
                string urlRoot = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;//获取基础URl，读取配置文件ArbitrationOfficeService
                string ulStr = urlRoot + @"arbitrageConsult/searchGoodsInfoByApplyId";
                A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                criterion.Id = applyId;
                // The criterion carries only Id, set to the apply id.
                BodyResponse<DataBody<AoGoodsInfo>> result = EncryptHttpHelper.OpenHttpRequest<DataBody<AoGoodsInfo>, A_ProblemApplyCriterion>(ulStr, criterion);
                if (result == null || (result != null && result.status != "0"))
                {
                    return null;
                }
                if (result != null && result.Data != null && result.Data.items != null)
                {
                    infos = result.Data.items;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("根据Id查询商品信息：" + ex.Message);
                return null;
            }
            return infos;
        }

        /// <summary>
        /// 禁用处理控件并隐藏操作按钮
        /// </summary>
        private void SetVisable()
        {
            // SetVisable is used by the urge path and by detail mode in InterfaceSetValue; it
            // disables the processing choice and reason box and hides the action buttons.
            this.radioProcessing.Enabled = false;
            this.txtAgree.Enabled = false;
            this.btnAgree.Visible = false;
            this.btnClose.Visible = this.btnBrowse.Visible = this.btnSave.Visible = false;
            /*附件*/
            layoutControlItem10.Visibility = LayoutVisibility.Never;
            // Each hidden button's layout item is also set to Never, so the layout reclaims its
            // space instead of leaving a blank cell.
            this.simpleButton1.Visible = false;
            /*处理发送*/
            layoutControlItem20.Visibility = LayoutVisibility.Never;
            this.btnHandleSend.Visible = false;
            /*关闭*/
            layoutControlItem21.Visibility = LayoutVisibility.Never;
            this.simpleButton5.Visible = false;
        }

        #region 方法
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button is disabled first so it cannot be clicked twice; every early return and
            // the catch block re-enable it, while a successful submit closes the form instead.
            this.btnSave.Enabled = false;
            // appeal is the allowed appeal count; if AppealAmount is already 1 or more, the save
            // is refused below.
            int appeal = 1;  //初始化申述次数为1
            // Progress is shown only when IsRemind is not "0" and AppealAmount is not 1;
            // HideProgress is still called on every exit path.
            if (SystemData.GetStringValue("IsRemind", "") != "0" && LiabilitysInfo.AppealAmount != appeal)
            {
                ShowProgress("正在上传中！");
            }

            // An empty reason sets a field error and stops; text made only of whitespace passes
            // this check, and handleDesc is trimmed later.
            if (string.IsNullOrEmpty(this.txtAgree.Text))
            {
                HideProgress();
                SetError(txtAgree, "处理原因不能为空");
                this.btnSave.Enabled = true;
            }
            else
            {
                try
                {
                    if (LiabilitysInfo.AppealAmount >= appeal)
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("申诉次数不能大于1次");
                        this.btnSave.Enabled = true;
                        return;
                    }
                    AppealLiabilityRequest obj = new AppealLiabilityRequest();
                    if (!string.IsNullOrEmpty(this.txtAmount.Text.Trim()) && ProblemApplyInfo.ClaimAmount != null)
                    {
                        double amount = Convert.ToDouble(this.txtAmount.Text.Trim());
                        if (amount < 0 || amount > ProblemApplyInfo.ClaimAmount)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("更改后的索赔金额不能大于旧索赔金额");
                            this.btnSave.Enabled = true;
                            return;
                        }
                        else if (amount != ProblemApplyInfo.ClaimAmount)
                            obj.claimAmount = Convert.ToDouble(this.txtAmount.Text.Trim());
                    }
                    // At least one image must be in the first gallery group before any upload
                    // starts.
                    if (galleryControl1.Gallery.Groups[0].Items.Count == 0)
                    {//图片上传不能为空
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("请提供有效申诉材料,图片上传不能为空");
                        this.btnSave.Enabled = true;
                        return;
                    }
                    // uploudPicInfo uploads the gallery images tracked in m_Image; a null result
                    // counts as an upload failure and ends the save.
                    List<string> applyPicInfos = uploudPicInfo(galleryControl1, m_Image);
                    if (applyPicInfos == null)
                    {//图片上传失败
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("图片上传失败，请稍后重试或联系管理员！");
                        this.btnSave.Enabled = true;
                        return;
                    }
                    if (audioList != null && audioList.Count > 0)
                    {
                        // At most three recordings are allowed; for example, four attached files
                        // stop the save before the request is built.
                        if (audioList.Count > 3)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("录音文件最多只能上传3条！");
                            this.btnSave.Enabled = true;
                            return;
                        }
                    }
                    List<string> audioListNames = new List<string>();
                    List<VoiceTransferResponse> voiceList = new List<VoiceTransferResponse>();
                    if (audioList != null && audioList.Count > 0)
                    {
                        // Each recording adds its name and one VoiceTransferResponse; files
                        // without a voiceTransferId get an empty entry, so both lists have the
                        // same length and matching order.
                        foreach (FileInfos info in audioList)
                        {
                            audioListNames.Add(info.Name);
                            if (!string.IsNullOrEmpty(info.voiceTransferId))
                            {
                                VoiceTransferResponse voiceTrans = new VoiceTransferResponse();
                                voiceTrans.voiceTransferId = info.voiceTransferId;
                                voiceTrans.orgCode = info.orgCode;
                                voiceTrans.callTime = info.callTime;

                                voiceList.Add(voiceTrans);
                            }
                            else
                            {
                                VoiceTransferResponse voiceTrans = new VoiceTransferResponse();
                                voiceList.Add(voiceTrans);
                            }
                        }
                        obj.replyluYinList = audioListNames;
                        obj.voiceUrlRequest = voiceList;
                    }
                    // The request also carries the liability id, the apply id, the whole problem
                    // record, the uploaded picture list, the trimmed reason and the reply info.
                    obj.id = LiabilitysInfo.Id;
                    obj.applyId = ProblemApplyInfo.Id;
                    obj.problemInfo = ProblemApplyInfo;//针对自动赔案增加问题件信息
                    obj.replyPicRequest = applyPicInfos;
                    obj.handleDesc = this.txtAgree.Text.Trim();
                    obj.replyInfo = GetLiabilityReplyInfo();
                    /*增加弹出提示窗口，用户确认完毕后，方可保存操作*/
                    if (SystemData.GetStringValue("IsRemind", "") == "0")
                    {
                        // When IsRemind is "0", a confirmation popup must be accepted first. Its
                        // FormType is Settlement when the current user's station is the applicant
                        // of a NEW, COMPENSATING or INCLUDE_TAPE_TYPE case, and NoResponsibility
                        // when another station applied. For any other type it is OneAppeal.
                        FrmPopupWarningBox frm;
                        if (ProblemApplyInfo.ArbitrationPerfectType != null && (Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == (int)ArbitrationPerfectType.NEW
                    || Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == (int)ArbitrationPerfectType.COMPENSATING || Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == (int)ArbitrationPerfectType.INCLUDE_TAPE_TYPE))
                        {//新增自动赔案增加提示
                            if (ProblemApplyInfo.ApplyerStationId == AuthManager.AuthUserInfo.StationId)//自动赔案责任申请结算的时候
                                frm = new FrmPopupWarningBox() { FormType = "Settlement" };
                            else//自动赔案的责任申请其他员工代理申请时候提供另外一个提示框
                                frm = new FrmPopupWarningBox() { FormType = "NoResponsibility" };
                        }
                        else
                        {
                            frm = new FrmPopupWarningBox() { FormType = "OneAppeal" };
                        }
                        // Cancelling the popup re-enables save and hides progress without sending
                        // anything.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            BodyResponse<NewPageData<object>> result = insertAappeal(obj);
                            HideProgress();
                            if (result == null)
                            {
                                CommonUI.ShowNoticeMessageBox("申诉提交失败，请稍后重试或联系管理员！");
                                this.btnSave.Enabled = true;
                                return;
                            }
                            if (result != null)
                            {
                                // Status "12" and status "13" are the two success results, each
                                // with its own message; any other status shows the server message
                                // and keeps the form open for another try.
                                if (result.status == "12")
                                {
                                    CommonUI.ShowNoticeMessageBox("申请结算成功");
                                }
                                else if (result.status == "13")
                                {
                                    CommonUI.ShowNoticeMessageBox("申诉成功");

                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox(result.message);
                                    this.btnSave.Enabled = true;
                                    return;
                                }
                            }
                            //清空申诉照片集合
                            m_Image.Clear();
                            // On success the image set is cleared, HandleRefreshForm is queued on
                            // the parent with BeginInvoke using the original sender and arguments,
                            // and this form closes.
                            if (HandleRefreshForm != null && this.ParentForm != null)
                            {
                                this.ParentForm.BeginInvoke(HandleRefreshForm, sender, e);
                            }
                            this.Close();
                        }
                        else
                        {
                            this.btnSave.Enabled = true;
                            HideProgress();
                        }
                    }
                    else
                    {
                        // When IsRemind is not "0", the same submit-and-handle steps run directly,
                        // with no confirmation step.
                        BodyResponse<NewPageData<object>> result = insertAappeal(obj);
                        HideProgress();
                        if (result == null)
                        {
                            CommonUI.ShowNoticeMessageBox("申诉提交失败，请稍后重试或联系管理员！");
                            this.btnSave.Enabled = true;
                            return;
                        }
                        if (result != null)
                        {
                            if (result.status == "12")
                            {
                                CommonUI.ShowNoticeMessageBox("申请结算成功");
                            }
                            else if (result.status == "13")
                            {
                                CommonUI.ShowNoticeMessageBox("申诉成功");

                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox(result.message);
                                this.btnSave.Enabled = true;
                                return;
                            }
                        }
                        //清空申诉照片集合
                        m_Image.Clear();
                        if (HandleRefreshForm != null && this.ParentForm != null)
                        {
                            this.ParentForm.BeginInvoke(HandleRefreshForm, sender, e);
                        }
                        this.Close();
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception, from a failed amount parse to a failed request, re-enables
                    // save and hides progress before the shared UI handler reports it.
                    this.btnSave.Enabled = true;
                    HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 发起申诉请求
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private BodyResponse<NewPageData<object>> insertAappeal(AppealLiabilityRequest obj)
        {
            // Appeals go to the NewArbitrationOfficeService address, a separate configuration
            // entry from the one used for lookups; the response is returned as is, and
            // btnSave_Click interprets its status.
            string urlRoot = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
            string ulStr = urlRoot + "/v1/ao/station/appealLiability";
            BodyResponse<NewPageData<object>> result = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, AppealLiabilityRequest>(ulStr, obj);
            return result;
        }

        /// <summary>
        /// 图片上传中压缩状态
        /// </summary>
        /// <param name="result"></param>
        /// <param name="index"></param>
        private void HandleProcess(object result, object index)
        {
            // The earlier progress message is always hidden first; a new one replaces it only when
            // the flag is true, naming the image number and the ImageConfiguration.ImageLenght
            // limit in KB.
            HideProgress();
            if ((bool)result)
            {
                ShowProgress(string.Format("第{0}张图片大于{1}KB,正在压缩中！", index, ImageConfiguration.ImageLenght));
            }
        }

        private void btnCloseUp_Click(object sender, EventArgs e)
        {
            // Closes the form without submitting anything and without clearing m_Image.
            this.Close();
        }
        #endregion
    }
}
