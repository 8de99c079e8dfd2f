/*
 * Fills the station-side arbitration handling form from the loaded application and liability
 * record. It copies applyInfo and liabilitys into ProblemApplyInfo and LiabilitysInfo. It then
 * uses the numeric ApplySource, SmallApplyType and the Handling entries in LiabilitysInfos to
 * choose which tab pages show, which decision enum feeds lpMyDecision and which tooltips the two
 * action buttons carry. Next it extends the groupControl2 caption with customer level, accident
 * level and tag labels, sets the status text, adjusts buttons for arbitration perfect types, and
 * passes the same data to the child user controls. Every step runs in one try block, so an
 * exception skips the remaining steps and is only logged.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.WDGJ.Client.CommonBusiness.Utility;
using NORRAREL.Framework.Core;
using CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOfficeNew;
using NORRAREL.Framework.Utility;
using System.ComponentModel;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using System.Collections;
using C5.CRM.Client.Common.Business;
using ApplySource = CRM.Client.ArbitrationOffice.UI.ApplySource;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        public void InterfaceSetValueNew()
        {
            // Compared once against applyInfo.SmallApplyType below to pick the research-type
            // tooltips and decision lists.
            int iLabel_NewBusinessResearch = 2060;//业务调研
            try
            {
                //催告状态
                EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(UrgeState));
                // Both revoke-type lookups are bound and then cleared so that nothing is
                // preselected. The list must be bound before lookUpEdit1 can be given the "2301"
                // value further down.
                new ComBoxHelper().InitRevokeTypeByStation(lookUpEdit1,false);
                lookUpEdit1.EditValue = null;
                lookUpEdit1.Text = string.Empty;
                new ComBoxHelper().InitRevokeTypeByStation(lookUpEdit2, false);
                lookUpEdit2.EditValue = null;
                lookUpEdit2.Text = string.Empty;

                // The rest of the method reads the properties rather than the raw fields, so these
                // two copies must come before any ApplySource check.
                LiabilitysInfo = liabilitys;
                this.ProblemApplyInfo = applyInfo;

                // Pages 5, 10 and 11 start hidden. The ApplySource branch below shows exactly one
                // of them, or none when ApplySource is null.
                xtraTabPage5.PageVisible = false;

                
                xtraTabPage10.PageVisible = false;
                xtraTabPage11.PageVisible = false;
                if (ProblemApplyInfo.ApplySource != null)
                {
                    // ApplySource is a string converted with Convert.ToInt32. The four listed
                    // sources get the appeal handling setup. Any other non-null source only shows
                    // page 5.
                    if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == 8
                        || Convert.ToInt32(ProblemApplyInfo.ApplySource) == (int)ApplySource.ZRFAppealSubmit
                        || Convert.ToInt32(ProblemApplyInfo.ApplySource) == 9
                        || Convert.ToInt32(ProblemApplyInfo.ApplySource) == (int)ApplySource.GeneralManagerSubmit)
                    {
                        if (ProblemApplyInfo.State != null && ProblemApplyInfo.State == (int)ProblemApplyState.AppealInApplication)
                        {
                            xtraTabControl1.SelectedTabPage = xtraTabPage1;
                        }
                        // Research-type applications get longer tooltips and their own decision
                        // enums. All other small types take the else branch.
                        if (applyInfo.SmallApplyType == iLabel_NewBusinessResearch)
                        {
                            // The ZRFAppealSubmit variants of both tooltips add a final line that
                            // the other sources do not show.
                            if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == (int)ApplySource.ZRFAppealSubmit)
                            {
                                this.simpleButton3.ToolTip = "【同意赔付】：对于责任和赔付金额无异议可选择同意赔付;\r\n【向发件方申诉】：①客户已收到;②快件退回; ③非我责任; ④索赔金额不对;\r\n【申请仲裁介入】：①上报方虚假申报;\r\n 申诉类型及申诉举证会同步给商家，请务必正确选择！";
                                this.simpleButton4.ToolTip = "【认可申诉】：①确认客户已收到快件;②同意改责;③同意责任方提出的赔付金额;④确认已退回;\r\n【申请仲裁介入】：①客户未收到快件;②不同意改责;③不同意改索赔金额;④责任方虚假申诉;\r\n超24小时未响应将自动转仲裁处理，仲裁介入后收取发件方手续费;\r\n撤销结果会同步商家，请务必正确选择";
                            }
                            else
                            {
                                this.simpleButton3.ToolTip = "【同意赔付】：对于责任和赔付金额无异议可选择同意赔付;\r\n【向发件方申诉】：①客户已收到;②快件退回; ③非我责任; ④索赔金额不对;\r\n【申请仲裁介入】：①上报方虚假申报";
                                this.simpleButton4.ToolTip = "【认可申诉】：①确认客户已收到快件;②同意改责;③同意责任方提出的赔付金额;④确认已退回;\r\n【申请仲裁介入】：①客户未收到快件;②不同意改责;③不同意改索赔金额;④责任方虚假申诉;\r\n超24小时未响应将自动转仲裁处理，仲裁介入后收取发件方手续费";
                            }

                            // Decision list choice on this path: GeneralManagerSubmit binds the
                            // _AI enum, ZRFAppealSubmit depends on the station overlap check
                            // below, and every other source binds _YS.
                            if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == (int)ApplySource.GeneralManagerSubmit)
                            {
                                EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_AI));
                            }
                            else if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == (int)ApplySource.ZRFAppealSubmit)
                            {
                                // Station ids of liabilities still in Handling state are split by
                                // IsReward: listR holds reward entries, listL holds the others.
                                List<string> listR = new List<string>();
                                List<string> listL = new List<string>();
                                // When LiabilitysInfos is null or empty on this path, lpMyDecision
                                // is left without a decision list.
                                if (LiabilitysInfos != null && LiabilitysInfos.Count > 0)
                                {
                                    foreach (LiabilitysInfo l in LiabilitysInfos)
                                    {
                                        if (l.State == (int)LiabilityState.Handling)
                                        {
                                            if (l.IsReward)
                                            {
                                                listR.Add(l.LiabilityStationId);
                                            }
                                            else {
                                                listL.Add(l.LiabilityStationId);
                                            }
                                        }
                                    }
                                    // 是否有收件方判赔我揽的时效件
                                    if (listR.Count > 0 && listL.Count > 0)
                                    {
                                        // Counts every pair of equal ids across the two lists. For
                                        // listR = {"A","B"} and listL = {"B"}, count is 1, so the
                                        // _YSZHD list is used. Duplicate ids only raise the count,
                                        // and only count > 0 matters.
                                        int count = 0;
                                        foreach (string s in listR)
                                        {
                                            foreach (string ss in listL)
                                            {
                                                if (ss == s)
                                                {
                                                    count++;
                                                }
                                            }
                                        }
                                        if (count > 0)
                                        {
                                            EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YSZHD));
                                            // Preselects a revoke type in lookUpEdit1. This relies
                                            // on the list bound at the top of the method.
                                            this.lookUpEdit1.EditValue = "2301";
                                            // iJiangFaYiZhi is set only on this research-path
                                            // overlap case; the non-research overlap case below
                                            // leaves it unchanged.
                                            iJiangFaYiZhi = 1;
                                            if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == (int)ApplySource.ZRFAppealSubmit)
                                            {
                                                // The overlap case replaces simpleButton3's tooltip
                                                // with a shorter two-option text; simpleButton4
                                                // keeps the text set above.
                                                this.simpleButton3.ToolTip = "【同意赔付】对于责任和赔付金额无异议可选择同意赔付;\r\n【申请仲裁介入】快件申诉或处理存在争议时可选择申请仲裁介入;\r\n 申诉类型及申诉举证会同步给商家，请务必正确选择！";
                                            }
                                            else
                                            {
                                                this.simpleButton3.ToolTip = "【同意赔付】对于责任和赔付金额无异议可选择同意赔付;\r\n【申请仲裁介入】快件申诉或处理存在争议时可选择申请仲裁介入";
                                            }
                                        }
                                        else {
                                            EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YS));
                                        }
                                    }
                                    else {
                                        EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YS));
                                    }
                                }

                            }
                            else
                            {
                                EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YS));
                            }
                                
                        }
                        else
                        {
                            // Non-research path: runs the same Handling/IsReward overlap check,
                            // but chooses between _YCZHD and the base LiabilityDecisionType. Every
                            // other source gets the base enum.
                            if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == (int)ApplySource.ZRFAppealSubmit)
                            {
                                List<string> listR = new List<string>();
                                List<string> listL = new List<string>();
                                if (LiabilitysInfos != null && LiabilitysInfos.Count > 0)
                                {
                                    foreach (LiabilitysInfo l in LiabilitysInfos)
                                    {
                                        if (l.State == (int)LiabilityState.Handling)
                                        {
                                            if (l.IsReward)
                                            {
                                                listR.Add(l.LiabilityStationId);
                                            }
                                            else
                                            {
                                                listL.Add(l.LiabilityStationId);
                                            }
                                        }
                                    }
                                    if (listR.Count > 0 && listL.Count > 0)
                                    {
                                        int count = 0;
                                        foreach (string s in listR)
                                        {
                                            foreach (string ss in listL)
                                            {
                                                if (ss == s)
                                                {
                                                    count++;
                                                }
                                            }
                                        }
                                        if (count > 0)
                                        {
                                            // The same revoke-type preselection as on the research
                                            // path, followed by the overlap-specific decision
                                            // list.
                                            this.lookUpEdit1.EditValue = "2301";
                                            EnumBindHelper.InitLookUpEdit(lpMyDecision, typeof(LiabilityDecisionType_YCZHD));
                                        }
                                        else {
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
                            // Non-research tooltips list fewer reasons than the research ones.
                            // Only ZRFAppealSubmit adds the extra closing line.
                            if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == (int)ApplySource.ZRFAppealSubmit)
                            {
                                this.simpleButton3.ToolTip = "【同意赔付】：对于责任和赔付金额无异议可选择同意赔付;\r\n【向发件方申诉】：①非我责任;② 索赔金额不对;\r\n【申请仲裁介入】：①上报方虚假申报;\r\n 申诉类型及申诉举证会同步给商家，请务必正确选择！";
                                this.simpleButton4.ToolTip = "【认可申诉】：①同意改责;②同意责任方提出的赔付金额;\r\n【申请仲裁介入】：①不同意改责;②不同意改索赔金额;③责任方虚假申诉;\r\n超24小时未响应将自动转仲裁处理，仲裁介入后收取发件方手续费;\r\n撤销结果会同步商家，请务必正确选择";
                            }
                            else
                            {
                                this.simpleButton3.ToolTip = "【同意赔付】：对于责任和赔付金额无异议可选择同意赔付;\r\n【向发件方申诉】：①非我责任;② 索赔金额不对;\r\n【申请仲裁介入】：①上报方虚假申报";
                                this.simpleButton4.ToolTip = "【认可申诉】：①同意改责;②同意责任方提出的赔付金额;\r\n【申请仲裁介入】：①不同意改责;②不同意改索赔金额;③责任方虚假申诉;\r\n超24小时未响应将自动转仲裁处理，仲裁介入后收取发件方手续费";
                            }
                        }
                        
                        // The liability's IsReward flag decides which of the two handling tabs is
                        // shown and which panel initializer runs.
                        if (LiabilitysInfo.IsReward==true)
                        {
                            xtraTabPage11.PageVisible = true; //收件方
                            initSendHandlePanel();
                        }
                        else {
                            xtraTabPage10.PageVisible = true; //派件方
                            InitZrHandleTypePanel();
                        }

                        
                    }
                    else
                    {
                        xtraTabPage5.PageVisible = true;
                    }
                }
                // In details mode SetVisable runs after the tab setup, so it can override the
                // visibility chosen above.
                if (isDetails)
                {
                    SetVisable();
                }

                // getCustomerLevelDisplay returns a dictionary. Its first entry's key becomes the
                // caption and its value supplies the images. AllowHtmlText is turned on so the
                // caption can show them. An empty dictionary makes First() throw, which ends the
                // fill through the catch.
                if (ProblemApplyInfo != null && ProblemApplyInfo.CustomerStarLevel != null)
                {
                    string strText = this.groupControl2.Text;
                    Dictionary<string, DevExpress.Utils.ImageCollection> dicImage = new AoCommonHelper().getCustomerLevelDisplay(ProblemApplyInfo.CustomerStarLevel, strText);
                    this.groupControl2.AllowHtmlText = true;
                    this.groupControl2.HtmlImages = dicImage.First().Value;
                    this.groupControl2.Text = dicImage.First().Key;
                }

                // Accident level codes "A", "B" and "A,B" are turned into display labels. Any
                // other non-empty code is appended to the caption as returned.
                string proStrAccidentLevel = new AoCommonHelper().initAccidentInfo(ProblemApplyInfo);
                if (!string.IsNullOrEmpty(proStrAccidentLevel))
                {
                    if (proStrAccidentLevel == "A")
                        proStrAccidentLevel = "事故件";
                    else if (proStrAccidentLevel == "B")
                        proStrAccidentLevel = "批量受损";
                    else if (proStrAccidentLevel == "A,B")
                        proStrAccidentLevel = "事故件  批量受损";
                    this.groupControl2.Text = this.groupControl2.Text + "  " + proStrAccidentLevel;
                }
                if (!string.IsNullOrEmpty(ProblemApplyInfo.TagArray))
                {
                    // Tags are comma-separated numbers, and tag 102 appends its label once because
                    // of the break. A non-numeric tag makes Convert.ToInt32 throw, which skips the
                    // rest of the fill.
                    string[] arrayTags = ProblemApplyInfo.TagArray.Split(',');
                    if (arrayTags.Length != 0)
                    {
                        foreach (string aT in arrayTags)
                        {
                            if (!string.IsNullOrEmpty(aT) && Convert.ToInt32(aT) == 102)
                            {
                                this.groupControl2.Text = this.groupControl2.Text + "  一单多件";
                                break;
                            }
                        }
                    }
                }
                // Looks up the display text of the liability state by matching each LiabilityState
                // description's value against liabilitys.State. If nothing matches, the status
                // text is not set.
                NORRAREL.Framework.Utility.EnumDescription[] des = NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(typeof(CRM.Service.ArbitrationOffice.Contract.LiabilityState));
                foreach (NORRAREL.Framework.Utility.EnumDescription de in des)
                {
                    if (de.EnumValue == Convert.ToInt32(liabilitys.State))
                    {
                        SetStatusValue(de.EnumDisplayText);
                    }
                }
                // All four conditions must hold before the button is shown. ApplySource is
                // compared as the string "4" here, not converted to a number.
                if (ProblemApplyInfo != null && ProblemApplyInfo.DealDepartmentId == "004" 
                    && ProblemApplyInfo.ApplySource != null
                    && ProblemApplyInfo.ApplySource=="4" 
                    && new ConcentratAreaDataHelper().IsCenterAreaStation(ProblemApplyInfo.ApplyerStationId))
                {
                    //仲转丢
                    btnToLost.Visible = true;
                }
                if (ProblemApplyInfo != null && ProblemApplyInfo.ArbitrationPerfectType != null)
                {
                    // Only arbitration perfect types 1, 2 and 3 change the action buttons.
                    if (Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == 3
                    || Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == 2
                    || Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == 1)
                    {
                        // First case: the liable station is the applicant itself and lies in a
                        // center area. The panel is only reconfigured when the liability State is
                        // 20.
                        if (LiabilitysInfo.LiabilityStationId == ProblemApplyInfo.ApplyerStationId
                            && new ConcentratAreaDataHelper().IsCenterAreaStation(ProblemApplyInfo.ApplyerStationId))
                        {
                            if (LiabilitysInfo != null && LiabilitysInfo.State == 20)
                            {
                                labelControl1.Visible = true;
                                labelControl10.Visible = false;
                                // The second option is selected before the radio group is hidden,
                                // so the hidden control still holds that choice.
                                radioProcessing.SelectedIndex = 1;
                                radioProcessing.Visible = false;
                                labelControl1.Text = "申请原因";
                                // Save, close and agree are hidden, while give-up, change-type and
                                // appeal are shown, along with the claim amount prefilled from
                                // ClaimAmount when present.
                                btnSave.Visible = btnClose.Visible = btnAgree.Visible = false;
                                btnGiveUp.Visible = btnChangeType.Visible = btnAppeal.Visible = true;
                                lblAmount.Visible = txtAmount.Visible = true;
                                if (ProblemApplyInfo!=null && ProblemApplyInfo.ClaimAmount.HasValue)
                                    txtAmount.Text = ProblemApplyInfo.ClaimAmount.ToString();
                            }
                        }
                        else if (LiabilitysInfo != null&& new ConcentratAreaDataHelper().IsCenterAreaStation(LiabilitysInfo.LiabilityStationId))
                        {
                            // Second case: the liable station is in a center area but is not the
                            // applicant. The first option is enabled and both options are
                            // relabelled.
                            radioProcessing.Properties.Items[0].Enabled = true;
                            radioProcessing.Properties.Items[0].Description = "认可裁定";
                            radioProcessing.Properties.Items[1].Description = "申请无责";
                        }
                        else
                        {
                            // Any other liable station loses the save, agree, appeal and give-up
                            // buttons.
                            btnSave.Visible = btnAgree.Visible = false;
                            btnAppeal.Visible = btnGiveUp.Visible =false;
                        }
                    }
                }

                // The consult reply tab is hidden by default and only filled and shown for
                // ApplySource "7".
                xtraTabPage9.PageVisible = false;
                if (applyInfo.ApplySource == "7")
                {
                    ucReplyContentConsult1.SetValue(applyInfo.Id, applyInfo.WaybillNo);
                    xtraTabPage9.PageVisible = true;
                }
                // The child controls are filled from the same application, liability, goods and
                // picture data loaded for this form.
                ucArbitrationOfficeBaseInfoSearch1.SetValuesNew(ProblemApplyInfo, iGoodsList, PicList);//更新360度全景
                ucArbitrationOfficeBaseInfoSearch1.queryType = 3;//更新360度全景,加载对应接口
                ucArbitrationOfficeBaseInfoSearch1.formUrl = "CAUI.FrmArbitrationHandleDetailForStationNew";//更新360度全景
                ucArbitrationResults1.SetValue(liabilitys, applyInfo);
                // Each call of this method adds one more ShowChatForm subscription to this event.
                ucArbitrationResults1.CreateChatFormByUserCode += new Action<string, string, object, EventArgs>(ShowChatForm);
                ucRewardPunishmentNew2.GetRewardPunishmentNew(applyInfo.Id);

                //催告信息
                IList<AoUrgeInfo> aoUrgeInfoList = new List<AoUrgeInfo>();
                // Urge records are fetched by application id with a null liability id. The empty
                // list created above is replaced by the helper's result.
                aoUrgeInfoList = new AoCommonHelper().GetUrgeInfosByLiaId(null, applyInfo.Id);
                if (aoUrgeInfoList.Count > 0)
                {
                    xtraTabPage8.PageVisible = true;
                    
                    gridControl2.DataSource = aoUrgeInfoList;
                    // 加长 ToolTip title的显示时长
                    DevExpress.Utils.ToolTipController tipController = gridControl2.ToolTipController;
                    if (tipController == null) tipController = new DevExpress.Utils.ToolTipController();
                    //设置显示持续时间  
                    tipController.AutoPopDelay = 3000000;//显示时长  5000=5秒  
                    gridControl2.ToolTipController = tipController;
                    // The urge tab is shown only when urge records exist and the liability has a
                    // station id.
                    if (liabilitys == null || string.IsNullOrEmpty(liabilitys.LiabilityStationId))
                    {
                        xtraTabPage8.PageVisible = false;
                    }
                    else
                    {
                        // Each urge with UrgeState 2 for this liability's station sets aoUrgeInfo,
                        // so the last match wins. It also shows page 6 with the urge content and
                        // marks labelControl9 red when a picture is required.
                        foreach (var aoUrge in aoUrgeInfoList)
                        {
                            if (aoUrge.UrgeState == 2 && aoUrge.LiabilityStationCode == liabilitys.LiabilityStationId)
                            {
                                aoUrgeInfo = aoUrge;
                                if (aoUrgeInfo.NeedPic == "Y")
                                    labelControl9.ForeColor = System.Drawing.Color.Red;

                                xtraTabPage6.PageVisible = true;
                                txtContent.Text = aoUrgeInfo.Content;
                                // An urge that already has a reply hides the urge list tab again.
                                if (aoUrgeInfo != null && !string.IsNullOrEmpty(aoUrgeInfo.ReplyContent))
                                {
                                    xtraTabPage8.PageVisible = false;
                                }
                            }
                        }
                    }
                }

                // Runs last so that no later step in this method changes the selected tab.
                // ApplySource is compared as the string "8".
                if (applyInfo.ApplySource == "8" && applyInfo.State == (int)ProblemApplyState.AppealInApplication)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. Controls filled before the failure keep
                // their values, and the rest stay unset.
                NORRAREL.Framework.Core.Logger.Write("仲裁申诉处理页面填充页面信息异常", ex.Message);
            }
        }
    }
}
