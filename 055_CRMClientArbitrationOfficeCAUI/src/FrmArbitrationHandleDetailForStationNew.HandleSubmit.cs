/*
 * Handles a station's side of an appeal on an arbitration work order: validating and submitting
 * the chosen decision, filtering keystrokes in an amount box, and laying out the station action
 * panel. simpleButton1_Click reads lpMyDecision into an AppealLiabilityRequest and sends it
 * through liabilityHandle, adding a one-time confirmation for return decisions on apply type 663.
 * initSendHandlePanel hides every optional layout item, then shows a set chosen by the liability
 * state and the value picked in rgHandleTypeSend. The three radio initialisers fill
 * rgHandleTypeSend with the values (0, 1, 2, 4, 5) that initSendHandlePanel branches on.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid;
using NORRAREL.TORSADEX.Client.CommonBusiness;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraGrid.Columns;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.AutoCompleteData;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.Net;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// 处理按钮点击事件
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Validates the decision, builds the request and submits it. On success it clears the
            // attachment state and closes the form; on failure it re-enables the button. Apply
            // type 663 gets its own confirmation path below.
            int FCAI = 663;
            try
            {
                // A null decision and the -1 placeholder are rejected separately, because the int
                // cast on the next check would throw on null.
                if (lpMyDecision.EditValue == null)
                {
                    CommonUI.ShowNoticeMessageBox("我的决定值异常，请检查！");
                    return;
                }
                // -1 is the "nothing chosen" value, so the user is asked to pick a decision before
                // anything is sent.
                if ((int)lpMyDecision.EditValue == -1)
                {
                    CommonUI.ShowNoticeMessageBox("请选择我的决定");
                    return;
                }

                // Disabled before the request is built so a second click cannot submit twice;
                // every failure path below turns it back on.
                this.simpleButton1.Enabled = false;

                //从网点端处理申诉的集合
                AppealLiabilityRequest request = new AppealLiabilityRequest();
                bool result = false;
                // handleType carries the raw decision value, and id and applyId tie the request to
                // the current liability record.
                request.handleType = (int)lpMyDecision.EditValue;
                request.id = LiabilitysInfo.Id;
                request.applyId = LiabilitysInfo.ApplyId;
                request.problemInfo = ProblemApplyInfo;//增加问题申诉工单信息

                // The return-confirmation path runs only on the first attempt (iCheck still 0),
                // for apply type 663, and when iJiangFaYiZhi is 0; all other cases submit
                // directly.
                if (iCheck == 0 && applyInfo.ApplyType == FCAI && iJiangFaYiZhi == 0)
                {
                    if (isTuiHui)//是否存在退回快件描述
                    {
                        // Decision 15 is the only one that needs the confirmation; with any other
                        // decision a return description still submits without a prompt.
                        if ((int)lpMyDecision.EditValue == 15)
                        {
                            string message = "结合您的描述系统修改申诉类型为：向发件方申诉-快件退回";
                            // The message suffix follows radioGroup1: 0 adds the same-waybill
                            // text, 1 and 2 add their own texts, and for 1 and 2 the new waybill
                            // number from textEdit2 is appended when it is not blank.
                            if (radioGroup1.EditValue != null)
                            {
                                if (Convert.ToInt32(radioGroup1.EditValue) == 0)
                                {
                                    message += "-原单退";
                                }
                                else if (Convert.ToInt32(radioGroup1.EditValue) == 1)
                                {
                                    message += "-换单退";
                                    if (!string.IsNullOrEmpty(textEdit2.Text.Trim()))
                                    {
                                        message += "。换单单号:" + textEdit2.Text;
                                    }
                                }
                                else if (Convert.ToInt32(radioGroup1.EditValue) == 2)
                                {
                                    message += "-非星达退";
                                    if (!string.IsNullOrEmpty(textEdit2.Text.Trim()))
                                    {
                                        message += "。非星达退单号:" + textEdit2.Text;
                                    }
                                }
                            }
                            // The prompt ends with the question, then the 48-hour follow-up rule
                            // and the 500-per-time penalty text shown to the user.
                            message += ",请确认是否继续提交？\r\n\r\n\r\n";
                            message += "请及时退回并跟进物流更新，48小时内有下一环节的操作记录(含签收记录)，系统自动散销处理，否则系统自动赔付\r\n";
                            message += "在规定时效内未有效退回快件将视为'违规申诉'，按违规处理500元/次且不予申诉\r\n\r\n";
                            // Only a Yes answer submits; result stays false otherwise.
                            if (CommonUI.ShowQuestionMessageBox(string.Format(message)) == DialogResult.Yes)
                            {
                                result = liabilityHandle(request, result);
                                // iCheck is raised on both answers, so the prompt appears once per
                                // form: after a No, the button is re-enabled and the next click
                                // skips this branch and submits directly.
                                iCheck++;
                            }
                            else
                            {
                                iCheck++;
                            }
                        }
                        else
                        {
                            result = liabilityHandle(request, result);
                        }
                    }
                    else//不退回直接理赔
                    {
                        result = liabilityHandle(request, result);
                    }
                }
                else
                {
                    result = liabilityHandle(request, result);
                }
                // result is true only when liabilityHandle reported success.
                if (result)
                {
                    // The collected images and audio and the grid binding are cleared before
                    // closing, so none of them stays attached to the closed form.
                    f_Image.Clear();
                    audioFileList.Clear();
                    audioList.Clear();
                    gridControl3.DataSource = null;
                    //取消申诉成功后刷新列表数据
                    if (HandleRefreshForm != null && ParentForm != null)
                        ParentForm.BeginInvoke(this.HandleRefreshForm, new object[] { sender, e });

                    // The refresh call above goes through BeginInvoke on the parent form, which
                    // queues HandleRefreshForm on the parent's message loop, so the list refresh
                    // runs after this handler returns and receives the original sender and event
                    // args.
                    this.Close();
                }
                else
                {
                    // A failed submission keeps the form open and lets the user retry.
                    this.simpleButton1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including an invalid cast of EditValue, re-enables the button
                // before the shared UI handler reports it.
                this.simpleButton1.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Posts the request to the fastHandleLiability route of the configured
        /// NewArbitrationOfficeService. Any returned message is shown to the user. Returns false
        /// only on a status of "-1" or an exception; a null response falls through to true.
        /// </summary>
        private bool updateHandleInfo(AppealLiabilityRequest request)
        {
            try
            {
                // The base address is looked up by service name in the security-center
                // configuration, and the route is appended to it.
                string serviceUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;//获取微服务地址
                string requestUrl = serviceUrl + "/v1/ao/fast/fastHandleLiability";//获取微服务地址路由

                //调用加签和解签接口
                var result = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, AppealLiabilityRequest>(requestUrl, request);
                // The helper call serialises the request and deserialises the reply into
                // NewPageData; the inline comment describes it as signing and verifying the
                // exchange.
                if (result != null)
                {
                    CommonUI.ShowNoticeMessageBox(result.message);
                    // Status is compared as the string "-1"; any other status counts as success
                    // after its message is shown.
                    if (result.status == "-1")
                    {
                        this.simpleButton1.Enabled = true;
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.simpleButton1.Enabled = true;
                CommonUI.HandleUIException(ex);
                return false;
            }
            // Also reached when the helper returns null.
            return true;
        }

        /// <summary>
        /// Filters each typed character of textEdit1 before it reaches the text box.
        /// </summary>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Text still holds the value from before the key is applied, so checkWorth treats the
            // key as appended at the end.
            string strWeight = textEdit1.Text.Trim();//原价值
            checkWorth(e, strWeight);
        }

        /// <summary>
        /// Sets e.Handled to true to reject the key and false to accept it. Backspace (code 8)
        /// always passes. Other keys must first pass the pattern gate, then must not create a
        /// second dot, and must be a digit or '.' (code 46).
        /// </summary>
        private void checkWorth(KeyPressEventArgs e, string strWeight)
        {
            // Backspace is let through before any pattern check, so the user can always delete.
            if (Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
            {
                Regex reg1 = new Regex("^[0-9.]*$");//限定只能输入数字            
                // The gate passes when either the current text or the text with the key appended
                // matches this pattern; an unused digits-only pattern is built just above it.
                Regex reg = new Regex(@"^[0-9]+(.[0-9]{0,1})?$");//限定输入的数字保留一位小数金额
                // Example: empty text plus '5' gives "5", which matches, so the key is accepted;
                // empty text plus '.' fails both checks, so a leading dot is blocked.
                if (reg.IsMatch(strWeight) || reg.IsMatch(strWeight + e.KeyChar.ToString()))
                {
                    // Example: text "1." and key '.' gives "1..", with two dots, so the key is
                    // rejected even though "1." passes the gate.
                    int count = Regex.Matches(strWeight + e.KeyChar.ToString(), @"\.").Count;
                    if (count == 2)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        // Letters and symbols that reached this point are rejected; digits and '.'
                        // are accepted.
                        if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8) && e.KeyChar != 46)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                }
                else
                {
                    // Neither the current text nor the text with the key appended matched, so the
                    // key is dropped.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 初始化网点操作界面
        /// </summary>
        private void initSendHandlePanel()
        {
            //映射类型;
            int TYPE_SZCZX = 39;
            // State codes compared against ProblemApplyInfo.State; the one declared just above
            // controls layoutControlItem56, and these four decide lcUpLevel at the end.
            int TYPE_WCL = 32;
            int TYPE_CLZ = 34;
            int TYPE_WGD = 36;
            int TYPE_YJS = 27;
            // Every optional item starts hidden and is then re-shown below, so calling this again
            // after the selection changes leaves no item from the previous selection visible.
            this.layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (ProblemApplyInfo.State == TYPE_SZCZX)
            {
                this.layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //切换不同的风格
            this.layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The remaining resets cover the spare-part, call-record complaint, arbitration-note,
            // promise and applicability groups.
            this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //备件领取
            this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //话单规避投诉
            this.layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //申请仲裁介入说明
            this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //我的承诺显示
            this.layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //适用性描述
            this.layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The reply labels are cleared so stale text from an earlier call cannot match the
            // text comparisons below.
            this.labelControl27.Text = string.Empty;
            this.labelControl29.Text = string.Empty;
            //获取最开始的快递员确认定责信息
            getReplyInfo("send");
            // Liability state 31 is the only state that enables the action choices; all others
            // fall to the read-only branch at the end.
            if (LiabilitysInfo.State == 31)
            {
                #region 责任网点信息

                //将责任网点限制已关的网点
                AutoCompleteHelper.InitDisableStationAutoComplete(this.txtLiability_Send, this.check);
                //将我的操作选项设置为可用
                this.rgHandleTypeSend.Enabled = true;
                // Value 0 means accepting the appeal (with or without changing liability,
                // depending on which item set was loaded).
                if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 0)
                {
                    // The reply text in labelControl27 chooses which preset the form applies: a
                    // liability-shift reply shows the arbitration note and its hint, and the other
                    // recognised replies each select a fixed lookUpEdit2 value.
                    if (labelControl27.Text == "非我责任")
                    {
                        if (LiabilitysInfo.State == 31)
                        {
                            this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        labelControl25.Text = "工单将按流转到新添加的责任方处理，状态变为等待责任方确认；原责任方责任将撤销";
                    }
                    else if (labelControl27.Text == "客户已收到")
                    {
                        // The four preset codes are set as strings and are the same in the value 0
                        // and value 2 branches.
                        this.lookUpEdit2.EditValue = "2295";
                    }
                    else if (labelControl27.Text == "快件退回")
                    {
                        this.lookUpEdit2.EditValue = "2296";
                    }
                    else if (labelControl27.Text == "已理赔发件圆通")
                    {
                        this.lookUpEdit2.EditValue = "2298";
                    }
                    else if (labelControl27.Text == "已理赔商家")
                    {
                        this.lookUpEdit2.EditValue = "2297";
                    }
                    this.layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//责任网点
                    this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//隐藏承诺
                    // The description of the selected item tells the two item sets apart, because
                    // value 0 is labelled differently by initRadioGroupItem and by initRadioItem.
                    string type_of_handle = rgHandleTypeSend.Properties.Items.GetItemByValue(Convert.ToInt32(rgHandleTypeSend.EditValue)).Description;
                    // The applicability description is shown for the plain accept item, but not
                    // for the liability-change item or when the reply disputes the claimed amount.
                    if (type_of_handle != "认可申诉-改责" && labelControl27.Text != "索赔金额不对")
                    {
                        this.layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//适用性描述
                        this.emptySpaceItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
                else if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 2)//撤销
                {
                    // Value 2, the whole-ticket revoke, relabels the submit button, always shows
                    // the applicability description, and applies the same reply presets as value
                    // 0.
                    this.btnHandleSend.Text = "撤  销";
                    this.layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//隐藏承诺
                    this.layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//适用性描述
                    this.emptySpaceItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Same reply-to-preset mapping as the value 0 branch; unrecognised replies
                    // leave lookUpEdit2 unchanged.
                    if (labelControl27.Text == "客户已收到")
                    {
                        this.lookUpEdit2.EditValue = "2295";
                    }
                    else if (labelControl27.Text == "快件退回")
                    {
                        this.lookUpEdit2.EditValue = "2296";
                    }
                    else if (labelControl27.Text == "已理赔发件圆通")
                    {
                        this.lookUpEdit2.EditValue = "2298";
                    }
                    else if (labelControl27.Text == "已理赔商家")
                    {
                        this.lookUpEdit2.EditValue = "2297";
                    }
                }
                else if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 1)//申请仲裁
                {
                    // Value 1, arbitration intervention, shows the evidence upload groups and the
                    // liable-station field, and clears any previously chosen liable station.
                    this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//申请仲裁
                    this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//快递员签收
                    this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//责任网点揽件无包装揽收上传
                    // The call-record complaint and call-record picker groups appear only when
                    // there are call records to choose from.
                    if (voiceList != null && voiceList.Count > 0)
                    {
                        this.layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//规避投诉
                        this.layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//话单选择
                    }
                    this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//签收图片
                    this.layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//问题描述
                    this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//照片上传
                    this.layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//附件上传
                    this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//网点【备件】签收附件
                    this.emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // The same evidence groups are shown for value 4 below, which differs only in
                    // the button text, the hidden liable-station field and the visible promise
                    // item.
                    this.btnHandleSend.Text = "申请仲裁介入";
                    //清空责任网点 
                    this.txtLiability_Send.Text = string.Empty;
                    // Tag is cleared along with Text, so no station picked earlier stays attached
                    // to the field.
                    this.txtLiability_Send.Tag = null;
                    this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    labelControl25.Text = "申请仲裁介入的工单，经仲裁审核若原“疑似责任方”责任不成立，手续费将由发件公司承担！";
                    this.layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//责任网点
                    this.layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//隐藏承诺
                } //申请结算
                else if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 4)
                {
                    // Value 4, apply for settlement, comes only from initFCAIRadioItem.
                    this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//申请仲裁
                    this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//快递员签收
                    this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//责任网点揽件无包装揽收上传
                    if (voiceList != null && voiceList.Count > 0)
                    {
                        this.layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//规避投诉
                        this.layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//话单选择
                    }
                    this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//签收图片
                    this.layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//问题描述
                    this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//照片上传
                    this.layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//附件上传
                    this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//网点【备件】签收附件
                    this.emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Settlement hides the liable-station field and shows the promise item
                    // instead.
                    this.btnHandleSend.Text = "确  认";
                    //清空责任网点 
                    this.txtLiability_Send.Text = string.Empty;
                    this.txtLiability_Send.Tag = null;
                    this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    labelControl25.Text = "申请仲裁介入的工单，经仲裁审核若原“疑似责任方”责任不成立，手续费将由发件公司承担！";
                    // These two lines are the only layout difference from value 1 apart from the
                    // button text.
                    this.layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//责任网点
                    this.layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//我的承诺
                }
                else if (rgHandleTypeSend.EditValue != null && (int)rgHandleTypeSend.EditValue == 5)//撤销
                {
                    // Value 5, the revoke item added by initFCAIRadioItem, shows only the
                    // arbitration-note item and hides every evidence group.
                    this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//规避投诉
                    this.layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//签收图片
                    this.layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//问题描述
                    this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//照片上传
                    this.layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//附件上传
                    this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//网点【备件】签收附件
                    this.emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.btnHandleSend.Text = "撤  销";
                    this.txtLiability_Send.Text = string.Empty;
                    this.txtLiability_Send.Tag = null;
                    this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    labelControl25.Text = "申请仲裁介入的工单，经仲裁审核若原“疑似责任方”责任不成立，手续费将由发件公司承担！";
                    this.layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//责任网点
                    this.layoutPromise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//隐藏承诺
                }
                // The hint item is shown for every choice in state 31, including when no radio
                // value is selected.
                this.layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//提示信息
                #endregion
            }
            else//只能进行撤销、补充描述和附件操作
            {
                // Outside state 31 the choice is locked and the hint is hidden; only the items
                // this method showed at the start stay visible.
                this.rgHandleTypeSend.Enabled = false;
                this.layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//提示信息
            }
            // ApplySource is a string converted with Convert.ToInt32, which throws FormatException
            // if it is not numeric.
            if (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.ApplySource))
            {
                //特殊渠道和微信小程序新增的数据
                if (Convert.ToInt32(ProblemApplyInfo.ApplySource) == 10 || Convert.ToInt32(ProblemApplyInfo.ApplySource) == 8 || Convert.ToInt32(ProblemApplyInfo.ApplySource) == 9 || Convert.ToInt32(ProblemApplyInfo.ApplySource) == 11)
                {
                    // Sources 8, 9, 10 and 11, in any of the four states above, allow the up-level
                    // item.
                    if ((ProblemApplyInfo.State == TYPE_WCL) || (ProblemApplyInfo.State == TYPE_CLZ) || (ProblemApplyInfo.State == TYPE_WGD) || (ProblemApplyInfo.State == TYPE_YJS))
                    {
                        // This method only ever shows lcUpLevel and never hides it.
                        this.lcUpLevel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
            }
        }

        /// <summary>
        /// 初始化操作方式Radiogoup选项
        /// </summary>
        private void initRadioGroupItem()
        {
            //1.认可申诉-整票撤销-2
            DevExpress.XtraEditors.Controls.RadioGroupItem item1 = new DevExpress.XtraEditors.Controls.RadioGroupItem();
            // Items appear in the order they are added; the values (2 whole revoke, 0 change
            // liability, 1 arbitration) are the codes initSendHandlePanel branches on.
            item1.Description = "认可申诉-整票撤销";
            item1.Value = 2;
            this.rgHandleTypeSend.Properties.Items.Add(item1);
            //2.认可申诉-改责-0
            DevExpress.XtraEditors.Controls.RadioGroupItem item0 = new DevExpress.XtraEditors.Controls.RadioGroupItem();
            item0.Description = "认可申诉-改责";
            item0.Value = 0;
            this.rgHandleTypeSend.Properties.Items.Add(item0);
            //3.申请仲裁介入-1
            DevExpress.XtraEditors.Controls.RadioGroupItem item2 = new DevExpress.XtraEditors.Controls.RadioGroupItem();
            item2.Description = "申请仲裁介入";
            item2.Value = 1;
            this.rgHandleTypeSend.Properties.Items.Add(item2);
        }

        /// <summary>
        /// 初始化操作方式Radiogoup项
        /// </summary>
        private void initRadioItem()
        {
            //1.认可申诉-0
            DevExpress.XtraEditors.Controls.RadioGroupItem item0 = new DevExpress.XtraEditors.Controls.RadioGroupItem();
            // A two-item variant: value 0 here carries the plain accept description, which
            // initSendHandlePanel uses to show the applicability description.
            item0.Description = "认可申诉";
            item0.Value = 0;
            this.rgHandleTypeSend.Properties.Items.Add(item0);
            //2.申请仲裁介入-1
            DevExpress.XtraEditors.Controls.RadioGroupItem item2 = new DevExpress.XtraEditors.Controls.RadioGroupItem();
            item2.Description = "申请仲裁介入";
            item2.Value = 1;
            this.rgHandleTypeSend.Properties.Items.Add(item2);
        }

        /// <summary>
        /// 初始化FCAI操作方式Radiogoup项
        /// </summary>
        private void initFCAIRadioItem()
        {
            //1.申请结算-4
            DevExpress.XtraEditors.Controls.RadioGroupItem item0 = new DevExpress.XtraEditors.Controls.RadioGroupItem();
            // Items for apply type 663: settlement (4), revoke (5) and arbitration (1), in that
            // display order.
            item0.Description = "申请结算";
            item0.Value = 4;
            this.rgHandleTypeSend.Properties.Items.Add(item0);

            // canSettleFlag is nullable, so only an explicit false disables settlement; null or
            // true leaves it selectable. The item is disabled through the same object that was
            // added to the list.
            if (this.LiabilitysInfo != null && this.LiabilitysInfo.canSettleFlag != null && this.LiabilitysInfo.canSettleFlag == false)
            {
                item0.Enabled = false;
            }

            //2.撤销-5
            DevExpress.XtraEditors.Controls.RadioGroupItem item1 = new DevExpress.XtraEditors.Controls.RadioGroupItem();
            // Value 5 is handled in initSendHandlePanel as revoke, separately from value 2.
            item1.Description = "撤销";
            item1.Value = 5;
            this.rgHandleTypeSend.Properties.Items.Add(item1);

            //3.申请仲裁介入-1
            DevExpress.XtraEditors.Controls.RadioGroupItem item2 = new DevExpress.XtraEditors.Controls.RadioGroupItem();
            // Arbitration keeps value 1 in all three item sets, so it shares one layout branch.
            item2.Description = "申请仲裁介入";
            item2.Value = 1;
            this.rgHandleTypeSend.Properties.Items.Add(item2);
        }
    }
}
