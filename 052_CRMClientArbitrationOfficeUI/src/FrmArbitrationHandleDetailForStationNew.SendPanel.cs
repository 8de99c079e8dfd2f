/*
 * Drives the "send" handling panel of the arbitration detail form. getReplyInfo takes the newest
 * reply record in state 42 for the current apply and uses its appealType to set a label, the
 * radio-group choices, hints and the handle button caption. initSendHandlePanel first hides a
 * fixed set of layout items and clears two labels, then calls getReplyInfo("send"). When
 * LiabilitysInfo.State is 31 it shows items based on rgHandleTypeSend's value and on the exact
 * label text that getReplyInfo wrote, so that label acts as shared state and the call order
 * matters. SearchPcProblemApplyInfo separately fetches a whole problem record from the arbitration
 * service and returns null on any failure.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using C5.Common;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// 获取处理信息
        /// </summary>
        private void getReplyInfo(string sType)
        {
            // The reply list is loaded only once, on the first call. Later calls reuse the cached
            // field, so a reply added after that first load is not seen here.
            if (liaReplyList == null)
                liaReplyList = getLiabilityReplyInfoById(LiabilitysInfo.ApplyId);

            // A null or empty list leaves every control as the caller left it. In the send path
            // that means the cleared labels and the hidden items.
            if (liaReplyList != null && liaReplyList.Count > 0)
            {
                LiabilityReplyInfo replyInfo = null;
                // Only replies with State 42 that belong to the current ApplyId are candidates.
                // The query is deferred, so it is evaluated once by Count() and again by
                // OrderByDescending.
                var data = liaReplyList.Where(n => n.State == 42 && n.ApplyId == LiabilitysInfo.ApplyId);

                if (data != null && data.Count() > 0)
                    replyInfo = data.OrderByDescending(i => i.LiabilityStationReplyDate).First();

                // No matching reply means no control is touched, including lpMyDecision in the
                // non-send path.
                if (replyInfo == null)
                    return;

                // Any sType other than "send" skips the panel setup and only syncs lpMyDecision
                // below.
                if (sType == "send")
                {
                    // These are reset before the switch. Appeal types that don't set them (51, 21,
                    // 22 and unlisted codes) therefore leave the hint empty and layoutControlItem1
                    // hidden.
                    labelControl25.Text = string.Empty;
                    layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    if (replyInfo.appealType != null)
                    {
                        // The raw appealType code is kept on the label's Tag next to the display
                        // text set in each case.
                        labelControl27.Tag = replyInfo.appealType;
                        // The radio items are cleared so that each init helper below starts from
                        // an empty list. An unlisted appealType therefore ends with no radio items
                        // at all.
                        rgHandleTypeSend.Properties.Items.Clear();
                        // Each case writes labelControl27.Text. initSendHandlePanel later compares
                        // that text against literal strings, so the literals there must match
                        // these exactly.
                        switch (replyInfo.appealType)
                        {
                            // Code 11 is the only case that uses initRadioGroupItem. It also shows
                            // layoutControlItem1.
                            case 11:
                                labelControl27.Text = "非我责任";
                                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                initRadioGroupItem();
                                btnHandleSend.Text = "确  认";
                                break;
                            case 13:
                                // Code 13 additionally shows layoutControlItem38 and fills the
                                // hint label. Later, this label text also suppresses
                                // layoutControlItem53 in the value-0 branch of
                                // initSendHandlePanel.
                                labelControl27.Text = "索赔金额不对";
                                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControl25.Text = "认可申诉“同意改价”将按照责任方申请改价的金额自动赔付完成";
                                initRadioItem();
                                btnHandleSend.Text = "确  认";
                                break;
                            case 14:
                                // Codes 14 and 15 show layoutControlItem21 and caption the button
                                // "撤  销" instead of "确  认". They also map to fixed lookUpEdit2
                                // keys in initSendHandlePanel.
                                labelControl27.Text = "客户已收到";
                                layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                initRadioItem();
                                btnHandleSend.Text = "撤  销";
                                break;
                            case 15:
                                labelControl27.Text = "快件退回";
                                layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                initRadioItem();
                                btnHandleSend.Text = "撤  销";
                                break;
                            // Code 51 uses initFCAIRadioItem and puts a three-part explanation
                            // into simpleButton5's tooltip. layoutControlItem1 stays hidden.
                            case 51:
                                labelControl27.Text = "责任方超时未处理";
                                initFCAIRadioItem();
                                simpleButton5.ToolTip = "【申请结算】：确认遗失，可提供快件遗失凭证、赔付凭证、退款凭证等申请结算，申请结算成功后实时到账;\r\n【撤销】：确定此件未遗失，且不存在内件异常,延误可做“撤销”处理;\r\n【申请仲裁介入】只有申请补差额才需要申请仲裁介入。";
                                btnHandleSend.Text = "确  认";
                                break; 
                            case 21:
                                // Codes 21 and 22 set only the label text, radio items and
                                // caption. layoutControlItem1 stays hidden.
                                labelControl27.Text = "已理赔发件圆通";
                                initRadioItem();
                                btnHandleSend.Text = "确  认";
                                break; 
                            case 22:
                                labelControl27.Text = "已理赔商家";
                                initRadioItem();
                                btnHandleSend.Text = "确  认";
                                break;
                            // An unlisted code leaves labelControl27 at the empty text set by
                            // initSendHandlePanel, so none of the later text comparisons match.
                            default:
                                break;
                        }
                    }

                    // A suggested station is prefilled only when its code is non-empty. The name
                    // is shown and the code is kept in Tag. The value-1, 4 and 5 branches of
                    // initSendHandlePanel clear both again.
                    if (!string.IsNullOrEmpty(replyInfo.suggestStationCode))
                    {
                        txtLiability_Send.Text = replyInfo.suggestStationName;
                        txtLiability_Send.Tag = replyInfo.suggestStationCode;
                    }

                    // updateClaimAmount is copied into labelControl29 as-is; initSendHandlePanel
                    // cleared that label beforehand.
                    if (replyInfo.updateClaimAmount != null)
                        labelControl29.Text = replyInfo.updateClaimAmount;
                }
                else
                {
                    // Outside the send path, lpMyDecision is overwritten only when it already
                    // holds a value and the reply carries an appealType.
                    if (lpMyDecision.EditValue != null)
                    {
                        if (replyInfo.appealType != null)
                        {
                            lpMyDecision.EditValue = replyInfo.appealType;
                        }
                    }
                }
             }
        }

        /// <summary>
        /// 初始化处理区域
        /// </summary>
        private void initSendHandlePanel()
        {

            // These are ProblemApplyInfo.State values. REASON controls layoutControlItem56, and
            // the other four decide whether lcSendUpLevel is shown at the end.
            int REASON = 39;
            int CONNECTED_BEFORE = 32;
            int REJECT_BEFORE = 34;
            int CUSTOMER_CLAIMED_AND_RETURN = 36;
            int STAFF_CLAIMED_IN = 27;



            // layoutControlItem56 is hidden first and shown only when the state equals REASON
            // (39).
            layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (ProblemApplyInfo.State == REASON)
            {
                layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Every item that the handle-type branches below may reveal is hidden first, so each
            // call starts from the same layout whatever was shown before.
            layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The labels are cleared before getReplyInfo. If no state-42 reply exists, the text
            // comparisons below then match nothing and no lookUpEdit2 key is preselected.
            labelControl27.Text = string.Empty;
            labelControl29.Text = string.Empty;


            // This must run after the resets above and before the branches below. Those branches
            // read labelControl27.Text and the radio group as getReplyInfo left them.
            getReplyInfo("send");

            // Handling is enabled only in LiabilitysInfo.State 31. In any other state the radio
            // group is disabled and layoutControlItem20 is hidden.
            if (LiabilitysInfo.State == 31)
            {
                // Station autocomplete for the responsible-party box is set up here, using the
                // form's check field.
                AutoCompleteHelper.InitDisableStationAutoComplete(this.txtLiability_Send, check);
                rgHandleTypeSend.Enabled = true;
                // Each branch checks for null before the cast. A selected value that is not a
                // boxed int would throw InvalidCastException here.
                if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 0)
                {
                    layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // The selected item's Description is read so the next test can compare it
                    // against a literal.
                    string desc = rgHandleTypeSend.Properties.Items.GetItemByValue(Convert.ToInt32(rgHandleTypeSend.EditValue)).Description;
                    // layoutControlItem53 is shown unless the choice is "认可申诉-改责" or the appeal
                    // label is the one set for code 13.
                    if (desc != "认可申诉-改责" && labelControl27.Text!="索赔金额不对")
                    {
                        layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    // This is the label from appealType 11. It shows layoutControlItem40 and
                    // replaces the hint text set by getReplyInfo.
                    if (labelControl27.Text == "非我责任")
                    {
                        if (LiabilitysInfo.State == 31)
                        {
                            layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }

                        labelControl25.Text = "工单将按流转到新添加的责任方处理，状态变为等待责任方确认；原责任方责任将撤销";
                    }
                    else if (labelControl27.Text == "客户已收到")
                    {
                        // Each appeal label maps to a fixed lookUpEdit2 key. The value-2 branch
                        // repeats the same mapping, so a change here must be copied there.
                        lookUpEdit2.EditValue = "2295";
                    }
                    else if (labelControl27.Text == "快件退回")
                    {
                        lookUpEdit2.EditValue = "2296";
                    }
                    else if (labelControl27.Text == "已理赔发件圆通")
                    {
                        lookUpEdit2.EditValue = "2298";
                    }
                    else if (labelControl27.Text == "已理赔商家")
                    {
                        lookUpEdit2.EditValue = "2297";
                    }
                }
                else if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 2)
                {
                    layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (labelControl27.Text == "客户已收到")
                    {
                        lookUpEdit2.EditValue = "2295";
                    }
                    else if (labelControl27.Text == "快件退回")
                    {
                        lookUpEdit2.EditValue = "2296";
                    }
                    else if (labelControl27.Text == "已理赔发件圆通")
                    {
                        lookUpEdit2.EditValue = "2298";
                    }
                    else if (labelControl27.Text == "已理赔商家")
                    {
                        lookUpEdit2.EditValue = "2297";
                    }
                    btnHandleSend.Text = "撤  销";
                }
                else if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 1)
                {
                  
                    layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // The two voice items are shown only when voiceList has at least one entry.
                    if (voiceList != null && voiceList.Count > 0)
                    {
                        layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }

                    layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    btnHandleSend.Text = "申请仲裁介入";

                    layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Clearing both Text and Tag drops any station that getReplyInfo prefilled
                    // from suggestStationCode.
                    txtLiability_Send.Text = string.Empty;
                    txtLiability_Send.Tag = null;

                    labelControl25.Text = "申请仲裁介入的工单，经仲裁审核若原“疑似责任方”责任不成立，手续费将由发件公司承担！";

                    layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 4)
                {

                    layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    if (voiceList != null && voiceList.Count > 0)
                    {
                        layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }

                    layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    btnHandleSend.Text = "确  认";

                    layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    txtLiability_Send.Text = string.Empty;
                    txtLiability_Send.Tag = null;

                    labelControl25.Text = "申请仲裁介入的工单，经仲裁审核若原“疑似责任方”责任不成立，手续费将由发件公司承担！";

                    layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 5)
                {
                    layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
               
                    btnHandleSend.Text = "撤  销";

                    layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    txtLiability_Send.Text = string.Empty;
                    txtLiability_Send.Tag = null;

                    labelControl25.Text = "申请仲裁介入的工单，经仲裁审核若原“疑似责任方”责任不成立，手续费将由发件公司承担！";

                    layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                // In state 31 this item is shown whatever the radio value, including null or
                // values without a branch.
                layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
            else
            {
                rgHandleTypeSend.Enabled = false;
                layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            //班组申诉，判断是否能生成客服升级选择框
            if (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.ApplySource))
            {
                // ApplySource is parsed with Convert.ToInt32, so a non-numeric string throws
                // FormatException, which is not caught here. Only sources 10, 8, 9 and 11 qualify.
                if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == 10 ||
                    Convert.ToInt32(ProblemApplyInfo.ApplySource) == 8 ||
                    Convert.ToInt32(ProblemApplyInfo.ApplySource) == 9 ||
                    Convert.ToInt32(ProblemApplyInfo.ApplySource) == 11
                    )
                {
                    // A qualifying source also needs one of the four states 32, 34, 36 or 27. This
                    // method never hides lcSendUpLevel, so once shown it stays visible on later
                    // calls.
                    if (ProblemApplyInfo.State != null &&
                        (ProblemApplyInfo.State == CONNECTED_BEFORE ||
                        ProblemApplyInfo.State == REJECT_BEFORE ||
                        ProblemApplyInfo.State == CUSTOMER_CLAIMED_AND_RETURN ||
                        ProblemApplyInfo.State == STAFF_CLAIMED_IN))
                    {
                        lcSendUpLevel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
            }
        }

       

        /// <summary>
        /// 查询PC工单信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public ProblemApplyResponseInfo SearchPcProblemApplyInfo(string applyId)
        {
            // This stays null unless the service answers with status "0".
            ProblemApplyResponseInfo dodyResult = null;
            try
            {
                //服务地址
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                //请求接口
                string uri = serviceAddress + "/v1/ao/arbitrage/getWholeProblemNew";

                // The criterion carries only the Id. It is posted to the getWholeProblemNew path
                // under the address configured for NewArbitrationOfficeService.
                A_ProblemApplyCriterion applyCriterion = new A_ProblemApplyCriterion();
                applyCriterion.Id = applyId;

                //服务返回值...
                BodyResponse<ProblemApplyResponseInfo> result = EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, A_ProblemApplyCriterion>(uri, applyCriterion);

                // A null response or any status other than "0" yields null, the same result as an
                // exception, so callers cannot tell the two apart.
                if (result == null || (result != null && result.status != "0"))
                {
                    return dodyResult;
                }
                else
                {
                    // On status "0" the payload is taken as-is and may itself be null.
                    dodyResult = result.Data;
                }


            }
            catch (Exception ex)
            {
                // Any exception, from the configuration lookup or from the request, is logged with
                // its message only and then swallowed.
                Logger.Write("SearchPcProblemApplyInfo根据仲裁Id查询仲裁信息：" + ex.Message);
                return null;
            }
            // Only reached after the try block completes; it returns the Data assigned above.
            return dodyResult;
        }
    }
}
