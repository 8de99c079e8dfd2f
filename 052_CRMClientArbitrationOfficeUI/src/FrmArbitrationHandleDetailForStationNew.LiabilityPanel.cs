/*
 * Supports the station's "handle as liable party" tab of the arbitration detail form. Two service
 * calls post an AppealLiabilityRequest built from the shared applyInfo to endpoints under the
 * configured NewArbitrationOfficeService address; both return null on a null response, a non-"0"
 * status or any exception. InitZrHandleTypePanel hides every optional layout item, clears the
 * inputs and then shows only the items that fit liabilitys.State and the selected lpMyDecision
 * value. ChangeContent switches the notice in labelControl15. Three initializers append handling
 * options to rgHandleTypeSend, and none of them clears items already there.
 */
using C5.CRM.Common;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.AutoCompleteData;
using CRM.Client.ArbitrationOffice.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.CRM.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// 根据原因查询大模型识别结果
        /// </summary>
        /// <param name="handleDesc"></param>
        /// <returns></returns>
        private LiabilitysInfo searchRobotAiResult(string handleDesc)
        {
            // Stays null unless the service answers with status "0", so the caller gets null for
            // every kind of failure.
            LiabilitysInfo liabilitysInfo = null;
            try
            {
                // The base address is read on every call, and the endpoint path is appended to it.
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string ApiUrl = serviceAddress + $"/v1/ao/fast/searchRobotAiResult";
                //初始化请求参数
                AppealLiabilityRequest request = new AppealLiabilityRequest();
                request.handleDesc = handleDesc;
                // Sends the form's current applyInfo, so that must be loaded before the call. The
                // reason text goes in handleDesc.
                request.problemInfo = applyInfo;

                BodyResponse<LiabilitysInfo> liability = EncryptHttpHelper.OpenHttpRequest<LiabilitysInfo, AppealLiabilityRequest>(ApiUrl, request);
                // A status of "0" is taken as success; a missing response and any other status are
                // treated alike.
                if (liability == null || (liability != null && liability.status != "0"))
                {
                    return null;
                }
                else
                {
                    liabilitysInfo = liability.Data;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the caller sees just the null result.
                Logger.Write("searchRobotAiResult根据原因查询大模型识别异常：" + ex.Message);
                return null;
            }
            return liabilitysInfo;
        }


        /// <summary>
        /// 根据单号查询换单信息
        /// </summary>
        /// <returns></returns>
        private ChangeWaybillNoResponse searchChangeWaybillNo()
        {
            
            // Unlike searchRobotAiResult, the result is stored in the shared changeWayInfo field
            // as well as returned.
            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string ApiUrl = serviceAddress + $"/v1/ao/fast/searchChangeWaybillNo";
                //初始化请求参数
                AppealLiabilityRequest request = new AppealLiabilityRequest();
                // Only problemInfo is set; handleDesc is left unset for this lookup.
                request.problemInfo = applyInfo;
                BodyResponse<ChangeWaybillNoResponse> liability = EncryptHttpHelper.OpenHttpRequest<ChangeWaybillNoResponse, AppealLiabilityRequest>(ApiUrl, request);
                // On failure the method returns null but leaves changeWayInfo at its previous
                // value.
                if (liability == null || (liability != null && liability.status != "0"))
                {
                    return null;
                }
                else
                {
                    // Overwrites the shared field, which is then returned after the try block.
                    changeWayInfo = liability.Data;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("searchChangeWaybillNo根据单号查询换单信息异常：" + ex.Message);
                return null;
            }
            return changeWayInfo;
        }




        /// <summary>
        /// Rebuilds the visibility of the liability-party panel. Every optional item is hidden
        /// first, and a branch then turns on its own set, so the method can be run again without
        /// items from an earlier decision staying visible.
        /// </summary>
        private void InitZrHandleTypePanel()
        {
            // Sets the tab caption for the liability-party mode.
            xtraTabPage11.Text = "我要处理-责任方";
            layoutControlItem3.Visibility = LayoutVisibility.Never;
            layoutControlItem9.Visibility = LayoutVisibility.Never;
            layoutControlItem5.Visibility = LayoutVisibility.Never;
            layoutControlItem43.Visibility = LayoutVisibility.Never;
            layoutControlItem44.Visibility = LayoutVisibility.Never;
            emptySpaceItem3.Visibility = LayoutVisibility.Never;
            layoutControlItem41.Visibility = LayoutVisibility.Never;
            emptySpaceItem9.Visibility = LayoutVisibility.Never;
            emptySpaceItem5.Visibility = LayoutVisibility.Never;
            layoutControlItem15.Visibility = LayoutVisibility.Never;
            emptySpaceItem16.Visibility = LayoutVisibility.Never;
            layoutControlItem54.Visibility = LayoutVisibility.Never;
            emptySpaceItem17.Visibility = LayoutVisibility.Never;
            layoutControlItem55.Visibility = LayoutVisibility.Never;
            layoutControlItem6.Visibility = LayoutVisibility.Never;
            layoutControlItem2.Visibility = LayoutVisibility.Never;
            emptySpaceItem4.Visibility = LayoutVisibility.Never;
            layoutControlItem38.Visibility = LayoutVisibility.Never;
            layoutControlItem37.Visibility = LayoutVisibility.Never;
            emptySpaceItem12.Visibility = LayoutVisibility.Never;
            layoutControlItem50.Visibility = LayoutVisibility.Never;
            layoutControlItem57.Visibility = LayoutVisibility.Never;


            layoutControlItem49.Visibility = LayoutVisibility.Never;
            layoutControlItem51.Visibility = LayoutVisibility.Never;
            layoutControlItem11.Visibility = LayoutVisibility.Never;
            layoutControlItem12.Visibility = LayoutVisibility.Never;
            // Inputs from an earlier decision are discarded: the liability field's Tag and text,
            // the amount, radioGroup2 and textEdit1.
            txtLiability.Tag = null;
            txtLiability.Text = string.Empty;
            textEdit2.Text = string.Empty;
            layoutControlItem52.Visibility = LayoutVisibility.Never;
            emptySpaceItem2.Visibility = LayoutVisibility.Never;
            radioGroup2.EditValue = null;
            textEdit1.Text = string.Empty;
            // State 30 is the compensation-appeal state, where the visible fields depend on the
            // decision code chosen in lpMyDecision.
            if (liabilitys.State == 30)
            {//赔付申诉中
                // The cast assumes EditValue holds a boxed int. Decision 0 means agreeing to pay
                // compensation.
                if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 0)
                {//同意赔付
                    labelControl15.Text = "往来账自动结算，无需线下打款；同意赔付后，工单状态将自动更新为“赔付完成”";
                    layoutControlItem6.Visibility = LayoutVisibility.Always;
                    // Passing false sets the same settlement notice again and makes it gray.
                    ChangeContent(false);
                    layoutControlItem2.Visibility = LayoutVisibility.Always;//确认赔付金额
                    // textEdit2 was cleared earlier in this method, so this branch always fills in
                    // ProblemApplyInfo.ClaimAmount.
                    if (string.IsNullOrEmpty(textEdit2.Text))
                    {//如果为空 默认赔付申请的金额
                        textEdit2.Text = ProblemApplyInfo.ClaimAmount.ToString();
                    }
                    // When compensation is agreed, the amount is locked to the claimed value.
                    textEdit2.Enabled = false;
                }
                else if (lpMyDecision.EditValue != null && lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 20)
                {//申请回复
                    // Decision 20 asks for a reply. It shows only the reply type, the description
                    // and two extra items, without the cause and liability fields.
                    labelControl18.ForeColor = Color.Black;
                    layoutControlItem3.Visibility = LayoutVisibility.Always;//回复类型（必填）
                    layoutControlItem9.Visibility = LayoutVisibility.Always;//处理描述
                    layoutControlItem52.Visibility = LayoutVisibility.Always;
                    emptySpaceItem2.Visibility = LayoutVisibility.Always;
                }
                else if (lpMyDecision.EditValue != null && ((int)lpMyDecision.EditValue == 21 || (int)lpMyDecision.EditValue == 22))
                {//回复
                    // Decisions 21 and 22 show the full reply set: reply type, description,
                    // report, the primary and secondary cause and the liable unit.
                    labelControl12.ForeColor = Color.Black;
                    labelControl18.ForeColor = Color.Black;
                    layoutControlItem3.Visibility = LayoutVisibility.Always;//回复类型
                    layoutControlItem9.Visibility = LayoutVisibility.Always;//处理描述
                    layoutControlItem5.Visibility = LayoutVisibility.Always;//处理报告
                    layoutControlItem43.Visibility = LayoutVisibility.Always;//原因分类
                    layoutControlItem44.Visibility = LayoutVisibility.Always;//次级原因分类
                    emptySpaceItem3.Visibility = LayoutVisibility.Always;
                    layoutControlItem41.Visibility = LayoutVisibility.Always;//责任单位
                    emptySpaceItem9.Visibility = LayoutVisibility.Always;
                    emptySpaceItem5.Visibility = LayoutVisibility.Always;
                    layoutControlItem15.Visibility = LayoutVisibility.Always;
                    emptySpaceItem16.Visibility = LayoutVisibility.Always;


                    emptySpaceItem17.Visibility = LayoutVisibility.Always;
                    // The recording items appear only when at least one call recording was loaded.
                    if (voiceList != null && voiceList.Count > 0)
                    {
                        layoutControlItem54.Visibility = LayoutVisibility.Always;//话务录音
                        layoutControlItem55.Visibility = LayoutVisibility.Always;//录音明细
                    }
                }
                else
                {

                    // This branch handles every other decision, including a null EditValue. The
                    // label starts red and only decision 11 resets it to black.
                    labelControl14.ForeColor = Color.Red;
                    if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 13)
                    {
                        // Decision 13 opens an editable, empty amount field labeled "确认赔付金额".
                        layoutControlItem2.Visibility = LayoutVisibility.Always;
                        layoutControlItem2.Text = "确认赔付金额";
                        textEdit2.Text = string.Empty;
                        textEdit2.Enabled = true;
                    }
                    else if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 11)
                    {
                        labelControl14.ForeColor = Color.Black;
                        // Decision 11 turns on station auto-complete for the liability field,
                        // passing check as the callback, and shows two more items.
                        AutoCompleteHelper.InitDisableStationAutoComplete(txtLiability, check);
                        layoutControlItem37.Visibility = LayoutVisibility.Always;
                        emptySpaceItem12.Visibility = LayoutVisibility.Always;

                    }
                    else if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 14)
                    {
                        layoutControlItem6.Visibility = LayoutVisibility.Always;
                        // Decision 14 shows the notice that lists the accepted appeal evidence.
                        labelControl15.Text = "申诉凭证：1、确认收货截图（含补款凭证）；2、驿站出库记录或快递柜取件记录； 3、核实客户收到的录音 （3者必须有其一）";
                    }
                    else if (lpMyDecision.EditValue != null && (int)lpMyDecision.EditValue == 15)
                    {
                        // Decision 15 shows a red 48-hour return warning and two more items.
                        labelControl15.Text = "请及时退回并跟进物流更新，48小时内有下一环节其他组织的操作记录（含签收记录），系统自动撤销处理，否则系统自动赔付。";
                        labelControl15.Appearance.ForeColor = Color.Red;
                        layoutControlItem6.Visibility = LayoutVisibility.Always;
                        layoutControlItem50.Visibility = LayoutVisibility.Always;
                        layoutControlItem49.Visibility = LayoutVisibility.Always;
                        // ApplySource is parsed with Convert.ToInt32, which throws on non-numeric
                        // text. The extra item appears only for sources 8, 9 or 11 combined with
                        // SmallApplyType 2060.
                        if (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.ApplySource) && (Convert.ToInt32(ProblemApplyInfo.ApplySource) == 11 || Convert.ToInt32(ProblemApplyInfo.ApplySource) == 9 || Convert.ToInt32(ProblemApplyInfo.ApplySource) == 8) && ProblemApplyInfo.SmallApplyType == 2060)
                        {
                            layoutControlItem57.Visibility = LayoutVisibility.Always;
                        }
                    }
                    // These reply and cause fields appear for every decision that reaches this
                    // branch, whatever sub-case ran above.
                    layoutControlItem9.Visibility = LayoutVisibility.Always;
                    layoutControlItem3.Visibility = LayoutVisibility.Always;
                    layoutControlItem5.Visibility = LayoutVisibility.Always;
                    layoutControlItem43.Visibility = LayoutVisibility.Always;
                    layoutControlItem44.Visibility = LayoutVisibility.Always;
                    emptySpaceItem3.Visibility = LayoutVisibility.Always;
                    layoutControlItem41.Visibility = LayoutVisibility.Always;
                    emptySpaceItem9.Visibility = LayoutVisibility.Always;
                    emptySpaceItem5.Visibility = LayoutVisibility.Always;
                    layoutControlItem15.Visibility = LayoutVisibility.Always;
                    emptySpaceItem16.Visibility = LayoutVisibility.Always;


                    emptySpaceItem17.Visibility = LayoutVisibility.Always;
                    if (voiceList != null && voiceList.Count > 0)
                    {
                        layoutControlItem54.Visibility = LayoutVisibility.Always;
                        layoutControlItem55.Visibility = LayoutVisibility.Always;
                    }
                }
            }
            else
            {//非赔付申诉
                // Outside state 30 the decision cannot be changed. Reply information is loaded for
                // "liability", and item 10 is swapped for item 11.
                lpMyDecision.Enabled = false;
                getReplyInfo("liability");
                layoutControlItem10.Visibility = LayoutVisibility.Never;
                layoutControlItem11.Visibility = LayoutVisibility.Always;
                // Item 12 is added for states 32, 34 and 36, or when the application came from
                // source 10 and the problem is in state 27.
                if (liabilitys.State == 32 || liabilitys.State == 34 || liabilitys.State == 36 || ((ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.ApplySource) && Convert.ToInt32(ProblemApplyInfo.ApplySource) == 10) && ProblemApplyInfo.State == 27))
                {
                    layoutControlItem12.Visibility = LayoutVisibility.Always;
                }


            }
        }

        /// <summary>
        /// Always returns true. It is passed as the callback for the liability auto-complete, so
        /// every station it is asked about is accepted.
        /// </summary>
        private bool check()
        {
            return true;
        }

        /// <summary>
        /// True shows the red warning that an arbitration request found liable will be handled as a
        /// violation. False shows the gray notice about automatic settlement.
        /// </summary>
        private void ChangeContent(bool changeRed)
        {
            if (changeRed)
            {
                labelControl15.Text = "申请仲裁介入的工单，经仲裁审核责任成立，将按照违规处理！";
                labelControl15.Appearance.ForeColor = Color.Red;
            }
            else
            {
                labelControl15.Text = "往来账自动结算，无需线下打款；同意赔付后，工单状态将自动更新为“赔付完成”";
                labelControl15.Appearance.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Appends three options with values 2 (withdraw the whole ticket), 0 (change liability)
        /// and 1 (request arbitration). Items appear in the order they are added, not in value
        /// order.
        /// </summary>
        private void initRadioGroupItem()
        {
            RadioGroupItem attachmentItem = new RadioGroupItem();
            attachmentItem.Description = "认可申诉-整票撤销";
            attachmentItem.Value = 2;
            rgHandleTypeSend.Properties.Items.Add(attachmentItem);

            RadioGroupItem attachmentItem1 = new RadioGroupItem();
            attachmentItem1.Description = "认可申诉-改责";
            attachmentItem1.Value = 0;
            rgHandleTypeSend.Properties.Items.Add(attachmentItem1);


            RadioGroupItem attachmentItem2 = new RadioGroupItem();
            attachmentItem2.Description = "申请仲裁介入";
            attachmentItem2.Value = 1;
            rgHandleTypeSend.Properties.Items.Add(attachmentItem2);
        }

        /// <summary>
        /// The two-option form keeps value 0 for accepting the appeal and 1 for arbitration, the
        /// same codes as the three-option form, so handlers can test the values the same way.
        /// </summary>
        private void initRadioItem()
        {
            RadioGroupItem attachmentItem1 = new RadioGroupItem();
            attachmentItem1.Description = "认可申诉";
            attachmentItem1.Value = 0;
            rgHandleTypeSend.Properties.Items.Add(attachmentItem1);


            RadioGroupItem attachmentItem2 = new RadioGroupItem();
            attachmentItem2.Description = "申请仲裁介入";
            attachmentItem2.Value = 1;
            rgHandleTypeSend.Properties.Items.Add(attachmentItem2);
        }


        /// <summary>
        /// Adds values 4 (apply for settlement), 5 (withdraw) and 1 (request arbitration). Value 1
        /// means arbitration in all three initializers.
        /// </summary>
        private void initFCAIRadioItem()
        {
            RadioGroupItem attachmentItem1 = new RadioGroupItem();
            attachmentItem1.Description = "申请结算";
            attachmentItem1.Value = 4;
            rgHandleTypeSend.Properties.Items.Add(attachmentItem1);

            // canSettleFlag is nullable. The settlement option is disabled only when it is
            // explicitly false, and it stays selectable when LiabilitysInfo or the flag is null.
            if (LiabilitysInfo != null && LiabilitysInfo.canSettleFlag != null && LiabilitysInfo.canSettleFlag == false)
            {
                // 置灰或设置为不可用 
                attachmentItem1.Enabled = false;
            }

            RadioGroupItem attachmentItem2 = new RadioGroupItem();
            attachmentItem2.Description = "撤销";
            attachmentItem2.Value = 5;
            rgHandleTypeSend.Properties.Items.Add(attachmentItem2);

            RadioGroupItem attachmentItem3 = new RadioGroupItem();
            attachmentItem3.Description = "申请仲裁介入";
            attachmentItem3.Value = 1;
            rgHandleTypeSend.Properties.Items.Add(attachmentItem3);
        }
    }

    }
