/*
 * Fills the station-side arbitration detail form from the apply record `applyInfo`, the liability
 * record `liabilitys`, the liability list `LiabilitysInfos` and `problemApplyResponseInfo`, which
 * are already set on the partial class before `InterfaceSetValueNew` runs. The apply source, small
 * apply type and liability states decide which decision list, button tooltips and handling tab
 * appear. Star level, accident and tag details are added to the `groupControl2` title, and buttons
 * are set for the applicant or other stations. The child controls, evaluation button and urge grid
 * are loaded last. `SetVisable` locks the form when `isDetails` is set, and `ShowChatForm` is the
 * handler the results control calls to open a chat.
 */
namespace CRM.Client.ArbitrationOffice.UI
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using C5.Common.Client;
    using CRM.Client.ArbitrationOffice.Business;
    using CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew;
    using CRM.Service.ArbitrationOffice.Contract;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout.Utils;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Utility;
    using NORRAREL.SecurityCenter.Core;
    /// <summary>
    /// FrmArbitrationHandleDetailForStationNew
    /// </summary>
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        //新界面显示数据
        public void InterfaceSetValueNew()
        {
            // Any exception, such as a non-numeric `ApplySource` or tag, jumps to the catch and is
            // reported, so every step after the failing line is skipped and the form is left
            // partly filled.
            try
            {
                //绑定紧急程度
                EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(UrgeState));
                // Both revoke-type lookups are bound and then cleared so nothing is preselected;
                // the shared-station cases below may then preset `lookUpEdit1`, so the clearing
                // must stay before them.
                new ComBoxHelper().InitRevokeTypeByStation(lookUpEdit1, false);
                lookUpEdit1.EditValue = null;
                lookUpEdit1.Text = string.Empty;
                new ComBoxHelper().InitRevokeTypeByStation(lookUpEdit2, false);
                lookUpEdit2.EditValue = null;
                lookUpEdit2.Text = string.Empty;
                // These assignments copy the loaded records into the properties read below;
                // `ProblemApplyInfo` and `applyInfo` refer to the same object from here on.
                LiabilitysInfo = liabilitys;
                ProblemApplyInfo = applyInfo;
                // All three handling tabs start hidden so that at most one of them is shown by the
                // branches below; when `ApplySource` is null, none of them is shown.
                xtraTabPage6.PageVisible = false;
                xtraTabPage11.PageVisible = false;
                xtraTabPage12.PageVisible = false;
                if (ProblemApplyInfo.ApplySource != null)
                {
                    // The double negation plus the `10` test reduces to "source is 8, 9, 10 or
                    // 11": source 9 makes the inner expression false, which the `!` turns true,
                    // while source 4 leaves every part false and goes to the else branch that
                    // shows `xtraTabPage6`.
                    if (!(Convert.ToInt32(ProblemApplyInfo.ApplySource) != 8 && Convert.ToInt32(ProblemApplyInfo.ApplySource) != 11 && Convert.ToInt32(ProblemApplyInfo.ApplySource) != 9)
                        || 10.Equals(Convert.ToInt32(ProblemApplyInfo.ApplySource)))
                    {
                        if (ProblemApplyInfo.State == 31)
                        {
                            xtraTabControl1.SelectedTabPage = xtraTabPage1;
                        }
                        // With small apply type `2060` the decision list and tooltips follow the
                        // first scheme; every other type in this source group uses the scheme in
                        // the else branch.
                        if (applyInfo.SmallApplyType == 2060)//驳回快件：
                        {
                            // Source 11 gets the same tooltip text as other sources plus one extra
                            // final sentence; the same split is repeated for every tooltip in this
                            // method.
                            if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == 11)
                            {
                                simpleButton4.ToolTip = "【同意赔付】：对于责任和赔付金额无异议可选择同意赔付;\r\n【向发件方申诉】：①客户已收到;②快件退回; ③非我责任; ④索赔金额不对;\r\n【申请仲裁介入】：①上报方虚假申报;\r\n 申诉类型及申诉举证会同步给商家，请务必正确选择！";
                            }
                            else
                            {
                                simpleButton4.ToolTip = "【同意赔付】：对于责任和赔付金额无异议可选择同意赔付;\r\n【向发件方申诉】：①客户已收到;②快件退回; ③非我责任; ④索赔金额不对;\r\n【申请仲裁介入】：①上报方虚假申报";
                            }
                            // Source 10 binds the `_AI` decision list, source 11 chooses between
                            // `_YSZHD` and `_YS` from the liability states, and sources 8 and 9
                            // bind `_YS`.
                            if (10.Equals(Convert.ToInt32(ProblemApplyInfo.ApplySource)))
                            {
                                EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_AI));
                            }
                            else if (11.Equals(Convert.ToInt32(ProblemApplyInfo.ApplySource)))
                            {
                                //特殊来源特殊处理
                                List<string> daoFa = new List<string>();
                                List<string> peiCha = new List<string>();
                                // Only liabilities in state `30` are sorted: those with `IsReward`
                                // true go to `daoFa` and all others to `peiCha`, so a null
                                // `IsReward` counts as a payment entry.
                                if (LiabilitysInfos != null && LiabilitysInfos.Count > 0)
                                {
                                    foreach (var item in LiabilitysInfos)
                                    {
                                        if (item.State == 30)
                                        {
                                            if (item.IsReward == true)
                                            {
                                                daoFa.Add(item.LiabilityStationId);
                                            }
                                            else//赔付
                                            {
                                                peiCha.Add(item.LiabilityStationId);
                                            }
                                        }
                                    }
                                    // sharedCount counts station ids found in both lists, for
                                    // example daoFa [A, B] and peiCha [B, C] give sharedCount = 1.
                                    // Only sharedCount > 0 matters, so repeated ids only raise the
                                    // count.
                                    if (daoFa.Count > 0 && peiCha.Count > 0)
                                    {
                                        int sharedCount = 0;
                                        foreach (string item in daoFa)
                                        {
                                            foreach (string p in peiCha)
                                            {
                                                if (p == item)
                                                {
                                                    sharedCount++;
                                                }
                                            }

                                        }
                                        if (sharedCount > 0)
                                        {
                                            // When a station holds both a reward and a payment
                                            // liability, the `_YSZHD` decision list is bound. In
                                            // the same case `iJiangFaYiZhi` is set to 1, the
                                            // revoke type is preset to `"2301"` and the shorter
                                            // appeal tooltip replaces the one set above.
                                            EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YSZHD));
                                            iJiangFaYiZhi = 1;
                                            lookUpEdit1.EditValue = "2301";
                                            simpleButton4.ToolTip = "【同意赔付】对于责任和赔付金额无异议可选择同意赔付;\r\n【申请仲裁介入】快件申诉或处理存在争议时可选择申请仲裁介入;\r\n 申诉类型及申诉举证会同步给商家，请务必正确选择！";
                                        }
                                        else
                                        {
                                            EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YS));
                                        }
                                    }
                                    else
                                    {
                                        EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YS));
                                    }
                                }
                            }
                            else
                            {
                                EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YS));
                            }
                            // The tooltip for `simpleButton5` is chosen only by source here,
                            // whatever decision list was bound above.
                            if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == 11)
                            {
                                simpleButton5.ToolTip = "【认可申诉】：①确认客户已收到快件;②同意改责;③同意责任方提出的赔付金额;④确认已退回;\r\n【申请仲裁介入】：①客户未收到快件;②不同意改责;③不同意改索赔金额;④责任方虚假申诉;\r\n超24小时未响应将自动转仲裁处理，仲裁介入后收取发件方手续费;\r\n撤销结果会同步商家，请务必正确选择";
                            }
                            else
                            {
                                simpleButton5.ToolTip = "【认可申诉】：①确认客户已收到快件;②同意改责;③同意责任方提出的赔付金额;④确认已退回;\r\n【申请仲裁介入】：①客户未收到快件;②不同意改责;③不同意改索赔金额;④责任方虚假申诉;\r\n超24小时未响应将自动转仲裁处理，仲裁介入后收取发件方手续费";
                            }
                        }
                        else
                        {
                            // The same reward/payment overlap test as above is used, but a shared
                            // station binds `LiabilityDecisionType_YCZHD` and presets revoke type
                            // `"2301"`. Every other outcome, including a null or empty
                            // `LiabilitysInfos`, binds the plain `LiabilityDecisionType`.
                            if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == 11)//客户来源：
                            {
                                List<string> daoFa = new List<string>();
                                List<string> peiCha = new List<string>();
                                if (LiabilitysInfos != null && LiabilitysInfos.Count > 0)
                                {
                                    foreach (var item in LiabilitysInfos)
                                    {
                                        if (item.State == 30)
                                        {
                                            if (item.IsReward == true)
                                            {
                                                daoFa.Add(item.LiabilityStationId);
                                            }
                                            else//赔付
                                            {
                                                peiCha.Add(item.LiabilityStationId);
                                            }
                                        }
                                    }
                                    // For example, if `daoFa` is [A] and `peiCha` is [A, C], then
                                    // `sharedCount` is 1 and the `_YCZHD` list is bound; if
                                    // `peiCha` is [C] alone, the plain list is used.
                                    if (daoFa.Count > 0 && peiCha.Count > 0)
                                    {
                                        int sharedCount = 0;
                                        foreach (string item in daoFa)
                                        {
                                            foreach (string p in peiCha)
                                            {
                                                if (p == item)
                                                {
                                                    sharedCount++;
                                                }
                                            }
                                        }
                                        if (sharedCount > 0)
                                        {
                                            lookUpEdit1.EditValue = "2301";
                                            EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YCZHD));
                                        }
                                        else
                                        {
                                            EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType));
                                        }
                                    }
                                    else
                                    {
                                        EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType));
                                    }
                                }
                                else
                                {
                                    EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType));
                                }
                            }
                            else
                            {
                                EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType));
                            }

                            if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == 11)
                            {
                                simpleButton4.ToolTip = "【同意赔付】：对于责任和赔付金额无异议可选择同意赔付;\r\n【向发件方申诉】：①非我责任;② 索赔金额不对;\r\n【申请仲裁介入】：①上报方虚假申报;\r\n 申诉类型及申诉举证会同步给商家，请务必正确选择！";
                                simpleButton5.ToolTip = "【认可申诉】：①同意改责;②同意责任方提出的赔付金额;\r\n【申请仲裁介入】：①不同意改责;②不同意改索赔金额;③责任方虚假申诉;\r\n超24小时未响应将自动转仲裁处理，仲裁介入后收取发件方手续费;\r\n撤销结果会同步商家，请务必正确选择";
                            }
                            else
                            {
                                simpleButton4.ToolTip = "【同意赔付】：对于责任和赔付金额无异议可选择同意赔付;\r\n【向发件方申诉】：①非我责任;② 索赔金额不对;\r\n【申请仲裁介入】：①上报方虚假申报";
                                simpleButton5.ToolTip = "【认可申诉】：①同意改责;②同意责任方提出的赔付金额;\r\n【申请仲裁介入】：①不同意改责;②不同意改索赔金额;③责任方虚假申诉;\r\n超24小时未响应将自动转仲裁处理，仲裁介入后收取发件方手续费";
                            }
                        }
                        // The reward flag of the single current liability, not of the list, picks
                        // the handling tab. A true value shows `xtraTabPage12` with the
                        // send-handle panel, and anything else, including null, shows
                        // `xtraTabPage11` with the liability handle panel.
                        if (LiabilitysInfo.IsReward==true)//奖罚
                        {
                            xtraTabPage12.PageVisible = true;
                            initSendHandlePanel();
                        }
                        else
                        {
                            xtraTabPage11.PageVisible = true;
                            InitZrHandleTypePanel();
                        }
                    }
                    else
                    {
                        //来源为回访责任判定时,显示修改快件界面
                        xtraTabPage6.PageVisible = true;
                    }
                }

                // In detail-only mode the editing controls are disabled and hidden after the tabs
                // are chosen.
                if (isDetails)
                {
                    SetVisable();
                }

                // The numeric liability state is matched against each `LiabilityState` enum value,
                // and the matching display text is passed to `SetStatusValue`; if no value
                // matches, the status is left unchanged.
                EnumDescription[] enumObjs = EnumDescription.GetFieldTexts(typeof(LiabilityState));
                foreach (EnumDescription c in enumObjs)
                {
                    if (c.EnumValue == Convert.ToInt32(liabilitys.State))
                    {
                        SetStatusValue(c.EnumDisplayText);
                    }
                }

                //专业仲裁:加载客户星级
                if (ProblemApplyInfo != null && ProblemApplyInfo.CustomerStarLevel != null)
                {
                    // The current title is passed into the helper, and the first dictionary entry
                    // supplies both the new HTML title and its images. An empty dictionary makes
                    // `First()` throw, which lands in the catch.
                    var levelTemp = this.groupControl2.Text;
                    Dictionary<string, ImageCollection> cusLevelDic = new AoCommonHelper().getCustomerLevelDisplay(ProblemApplyInfo.CustomerStarLevel, levelTemp);
                    groupControl2.AllowHtmlText = true;
                    groupControl2.HtmlImages = cusLevelDic.First().Value;
                    groupControl2.Text = cusLevelDic.First().Key;
                }

                //专业仲裁:事故件--批量受损--合并显示
                string accdientInfo = new AoCommonHelper().initAccidentInfo(ProblemApplyInfo);
                // Codes `"A"`, `"B"` and `"A,B"` are turned into labels, any other non-empty value
                // is appended unchanged, and the text always follows the star-level title built
                // just above.
                if (!string.IsNullOrEmpty(accdientInfo))
                {
                    if (accdientInfo == "A")
                        accdientInfo = "事故件";
                    else if (accdientInfo == "B")
                        accdientInfo = "批量受损";
                    else if (accdientInfo == "A,B")
                        accdientInfo = "事故件  批量受损";
                    this.groupControl2.Text = this.groupControl2.Text + "  " + accdientInfo;
                }

                //专业仲裁：打标一单多件
                if (!string.IsNullOrEmpty(ProblemApplyInfo.TagArray))
                {
                    // Empty items from the comma split are skipped, and the `break` adds the
                    // multi-piece label at most once. For example, `"3,,102,102"` appends it once,
                    // while a non-numeric item throws into the catch.
                    string[] tagArr = ProblemApplyInfo.TagArray.Split(',');

                    if (tagArr.Length > 0)
                    {

                        foreach (var s in tagArr)
                        {
                            if (!string.IsNullOrEmpty(s))
                            {
                                if (Convert.ToInt32(s) == 102)//一单多件标签
                                {
                                    this.groupControl2.Text = this.groupControl2.Text + "  一单多件";
                                    break;
                                }
                            }
                            
                        }
                       
                    }
                }

                xtraTabPage5.Appearance.Header.BackColor = Color.CornflowerBlue;
                xtraTabPage5.PageVisible = true;

                // `btnToLost` is shown only when the department is `"004"`, the source is `"4"`
                // and the logged-in station is the applicant. It is never hidden here, so its
                // designer default applies otherwise.
                if (ProblemApplyInfo != null && ProblemApplyInfo.DealDepartmentId == "004" && ProblemApplyInfo.ApplySource != null && ProblemApplyInfo.ApplySource == "4" && ProblemApplyInfo.ApplyerStationId == AuthManager.AuthUserInfo.StationId)
                {
                    btnToLost.Visible = true;
                }
                if (ProblemApplyInfo != null && ProblemApplyInfo.ArbitrationPerfectType != null)
                {
                    // Only perfect types 1, 2 and 3 change the processing area: the applicant
                    // station gets the appeal buttons when the liability state is 20 and no action
                    // buttons otherwise, while other stations only get relabelled radio items.
                    if (Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == 3 || Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == 2 || Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == 1)
                    {
                        //判断是否是登陆人自己问题件，为自己问题件时，显示按钮
                        if (ProblemApplyInfo.ApplyerStationId == AuthManager.AuthUserInfo.StationId)
                        {
                            if (LiabilitysInfo != null && LiabilitysInfo.State == 20)
                            {
                                //责任单待申请无责时的显示内容  问题件类型--事故件--原因描述等
                                labelControl1.Visible = true;
                                this.labelControl10.Visible = false;
                                // The second radio option is selected before the radio group is
                                // hidden, so the hidden control still carries that choice; the
                                // claim amount is shown only when one is present.
                                this.radioProcessing.SelectedIndex = 1;
                                this.radioProcessing.Visible = false;
                                this.labelControl1.Text = "申请原因";
                                btnClose.Visible = btnSave.Visible = false;
                                btnGiveUp.Visible = btnChangeType.Visible = btnAppeal.Visible = true;
                                this.lblAmount.Visible = this.txtAmount.Visible = true;
                                if (ProblemApplyInfo != null && ProblemApplyInfo.ClaimAmount != null)
                                    this.txtAmount.Text = ProblemApplyInfo.ClaimAmount.ToString();
                            }
                            else
                            {
                                btnClose.Visible = btnSave.Visible = false;
                                btnGiveUp.Visible = btnChangeType.Visible = btnAppeal.Visible = false;
                            }
                        }
                        else
                        {
                            
                            // For non-applicant stations the first option is enabled and both
                            // option captions are replaced, which assumes the radio group has at
                            // least two items.
                            this.radioProcessing.Properties.Items[0].Enabled = true;
                            this.radioProcessing.Properties.Items[0].Description = "认可裁定";
                            this.radioProcessing.Properties.Items[1].Description = "申请无责";
                        }
                    }
                }

                // Page 0 is selected after all visibility changes, and the consultation reply tab
                // is hidden unless the source string is exactly `"7"`, in which case it is loaded
                // with the apply id and waybill number.
                xtraTabControl1.SelectedTabPageIndex = 0;
                xtraTabPage10.PageVisible = false;
                if (applyInfo.ApplySource == "7")
                {
                    ucReplyContentConsult1.SetValue(applyInfo.Id, applyInfo.WaybillNo);
                    xtraTabPage10.PageVisible = true;
                }

                ucArbitrationOfficeBaseInfoSearch1.SetValuesNew(problemApplyResponseInfo);
                ucArbitrationOfficeBaseInfoSearch1.queryType = 3;
                ucArbitrationOfficeBaseInfoSearch1.formUrl = "FrmArbitrationHandleDetailForStationNew";

                // Hooks `ShowChatForm` so the results control can open a chat through the main
                // form; the handler is added again on each call of this method.
                ucArbitrationResults1.CreateChatFormByUserCode += ShowChatForm;
                ucArbitrationResults1.SetValue(liabilitys,applyInfo);
                ucRewardPunishmentNew2.GetRewardPunishmentNew(applyInfo.Id);

                // `CanEva` `"N"` hides the evaluate button and any other non-empty value shows it,
                // with `EvaState` 0 switching its caption. A null or empty value leaves the button
                // as the designer set it.
                if (!string.IsNullOrEmpty(liabilitys.CanEva))
                {
                    if (liabilitys.CanEva == "N")
                        btnEvaluate.Visible = false;
                    else
                    {
                        btnEvaluate.Visible = true;
                        if (liabilitys.EvaState == 0)
                        {
                            btnEvaluate.Text = "查看评价";
                        }
                    }
                }
                //催办信息
                IList<AoUrgeInfo> aoUrgeList = new List<AoUrgeInfo>();
                // The helper is queried by apply id with a null first argument, and its list
                // replaces the empty one created above. The urge tabs are touched only when at
                // least one urge record exists.
                aoUrgeList = new AoCommonHelper().GetUrgeInfosByLiaId(null, applyInfo.Id);
                if (aoUrgeList.Count > 0)
                {
                    xtraTabPage9.PageVisible = true;
                    gridControl2.DataSource = aoUrgeList;
                    //问题件详情-催办处理信息--提示框
                    ToolTipController toolTipController = gridControl2.ToolTipController;
                    // The grid's existing tooltip controller is reused when there is one.
                    // `AutoPopDelay` is in milliseconds, so 3000000 keeps a tooltip open for 50
                    // minutes.
                    if (toolTipController == null)
                        toolTipController = new ToolTipController();
                    toolTipController.AutoPopDelay = 3000000;
                    gridControl2.ToolTipController = toolTipController;
                    //处理结果
                    if (liabilitys == null || string.IsNullOrEmpty(liabilitys.LiabilityStationId))
                    {
                        xtraTabPage8.PageVisible = false;
                    }
                    else
                    {
                        // Every urge record in state 2 for the current liability station is
                        // applied in turn with no `break`, so the last match wins. For example, if
                        // the first match has no reply and the second has one, tab 8 ends hidden
                        // and shows the second record's content.
                        foreach (var item in aoUrgeList)
                        {
                            if (item.UrgeState == 2 && item.LiabilityStationCode == liabilitys.LiabilityStationId)
                            {
                                aoUrgeInfo = item;
                                // The label is only ever turned red here and is not reset, so the
                                // colour stays red if a later match does not need a picture.
                                if (aoUrgeInfo.NeedPic == "Y")
                                    labelControl9.ForeColor = Color.Red;
                                xtraTabPage8.PageVisible = true;
                                txtContent.Text = aoUrgeInfo.Content;
                                //已回复--不显示处理结果页签
                                if (aoUrgeInfo != null && !string.IsNullOrEmpty(aoUrgeInfo.ReplyContent))
                                {
                                    xtraTabPage8.PageVisible = false;

                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 设置页面文本控件样式
        /// </summary>
        private void SetVisable()
        {
            // Disables the decision inputs and hides the action buttons. Their layout items are
            // set to `Never`, which also removes the empty slots from the layout rather than only
            // hiding the controls.
            radioProcessing.Enabled = false;
            txtAgree.Enabled = false;
            btnAgree.Visible = false;
            btnClose.Visible = btnBrowse.Visible = btnSave.Visible = false;
            simpleButton1.Visible = false;
            layoutControlItem10.Visibility = LayoutVisibility.Never;
            btnHandleSend.Visible = false;
            layoutControlItem20.Visibility = LayoutVisibility.Never;
            BtnRevokeToType.Visible = false;
            layoutControlItem21.Visibility = LayoutVisibility.Never;
        }
        /// <summary>
        /// 显示聊天窗口
        /// </summary>
        /// <param name="userCodes"></param>
        /// <param name="waybillNo"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ShowChatForm(string userCodes, string waybillNo, object sender, EventArgs e)
        {
            // The form must be shown as an MDI child of a `FrmMainBase`. Otherwise the cast
            // throws, or a null `MdiParent` makes the call throw. For example, user codes `"abc"`
            // and waybill `"123"` are passed on as `"abc@123"`.
            var mainForm = (FrmMainBase)MdiParent;
            mainForm.CreateChatForm(userCodes + "@" + waybillNo);
        }
    }
}
