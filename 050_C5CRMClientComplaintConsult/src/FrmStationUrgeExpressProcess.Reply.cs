/*
 * Handles the station's reply to an urgent-delivery complaint: it validates the form, builds a
 * ComplaintStationReplayInfo, sends it as JSON through the CRM reminder service, and then closes
 * the form. btnReply_Click first asks IsNeedOutCall whether a phone call-out must be checked, then
 * runs the required-field checks, and then fills the reply through one of two exclusive branches,
 * CaiNiao-only or third-party. The branch and its extra fields depend on the complaint's
 * MicroMessageSource text and StateId. The partial class's fields amount, isWuliuJuZheng, proofId
 * and content also feed the reply fields. The Reply button is disabled for the whole operation,
 * and each exit path turns it back on.
 */
#region

using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.RequestResponse;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using C5.CRM.Service.Contract.IService;

#endregion

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 急速催件站点处理
    /// </summary>
    public partial class FrmStationUrgeExpressProcess
    {
        #region event handlers

        private void btnReply_Click(object sender, EventArgs e)
        {
            // Disabling the button stops a second click from sending the reply twice while
            // validation and the service call run. Each early return below sets Enabled back to
            // true before it leaves, and so does the final line after the catch.
            btnReply.Enabled = false;

            try
            {
                // The call-out check runs only when the service reports that a call is needed and
                // there are urge-station rows to look at.
                bool isNeedOutCall = IsNeedOutCall();
                if (ComplaintProblemInfo != null && isNeedOutCall)
                {
                    if (UrgeStationList != null && UrgeStationList.Count > 0)
                    {
                        bool isShowOutCall = false;
                        string originalPhone = "";
                        string originalComplaintStationCode = "";
                        string originalLiablityStationCode = "";
                        DateTime registerTime = default(DateTime);
                        // Only the first row whose complaint or liability station is local is
                        // used, and the loop breaks there. If no row matches, isShowOutCall stays
                        // false and ValidateOutCall gets empty codes and DateTime.MinValue.
                        foreach (CrmUrgeStation dr in UrgeStationList)
                        {
                            if (ConcentratAreaHelper.CheckIsLocalStation(dr.ComplaintStationCode) || ConcentratAreaHelper.CheckIsLocalStation(dr.LiablityStationCode))
                            {
                                isShowOutCall = true;
                                originalComplaintStationCode = dr.ComplaintStationCode;
                                originalLiablityStationCode = dr.LiablityStationCode;
                                registerTime = Convert.ToDateTime(dr.CreateTime);
                                // The argument passed as the phone to ValidateOutCall is the row's
                                // creation time, formatted to the second, for example "2020-01-02
                                // 03:04:05".
                                originalPhone = Convert.ToDateTime(dr.CreateTime).ToString("yyyy-MM-dd HH:mm:ss");
                                break;
                            }
                        }
                        bool isValidate = ValidateOutCall(originalPhone, originalLiablityStationCode, registerTime, isShowOutCall);
                        if (!isValidate)
                        {
                            btnReply.Enabled = true;
                            return;
                        }
                    }
                }

                #region 第三方回复电话验证
                if (chkReplyThird.Checked)
                {
                    // A template is required only when the combo has a value that is an empty
                    // string and the source is CaiNiao logistics proof. A null EditValue does not
                    // take this path.
                    if (cbbCommonInfo.EditValue != null && string.IsNullOrEmpty(cbbCommonInfo.EditValue.ToString()) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证"))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择回复模板");
                        btnReply.Enabled = true;
                        return;
                    }

                    string validateInfo = string.Empty;
                    // ValidateTel fills validateInfo with the message to show when the number
                    // fails.
                    if (!ValidationHelper.ValidateTel(txtReplyPhone.Text, ref validateInfo))
                    {
                        CommonUI.ShowMessageBox(validateInfo);
                        btnReply.Enabled = true;
                        return;
                    }
                }

                #endregion

                #region 电联站点数据合法性校验
                if (string.IsNullOrWhiteSpace(mtxtReplyContent.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请填写回复内容");
                    btnReply.Enabled = true;
                    return;
                }

                if (!string.IsNullOrWhiteSpace(mtxtReplyContent.Text))
                {
                    // The limit is 600 as counted by CheckCharLength, and the message tells the
                    // user that limit.
                    bool charLengthValidate = UtilityHelper.CheckCharLength(mtxtReplyContent.Text, 600);
                    if (!charLengthValidate)
                    {
                        CommonUI.ShowNoticeMessageBox("回复内容超过600个字符");
                        btnReply.Enabled = true;
                        return;
                    }
                }
                #endregion

                #region 物流投诉举证订单金额验证
                if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证") && ComplaintProblemInfo.Extend1 != null)
                {
                    // The amount is required only for a CaiNiao logistics-proof complaint in state
                    // 30 whose selected template contains the freight-amount check phrase.
                    if (cbbCommonInfo.EditValue != null && cbbCommonInfo.EditValue.ToString().Contains("核实发件运费金额") && ComplaintProblemInfo.StateId == 30)
                    {
                        if (string.IsNullOrEmpty(txtAmount.Text))
                        {
                            CommonUI.ShowNoticeMessageBox("请输入金额");
                            btnReply.Enabled = true;
                            return;
                        }
                        try
                        {
                            // Parsing through double normalises the text stored in the amount
                            // field, so "12.50" becomes "12.5". Text that cannot be parsed lands
                            // in the catch and shows the same prompt as empty input.
                            amount = Convert.ToDouble(txtAmount.Text).ToString();
                        }
                        catch (Exception)
                        {
                            CommonUI.ShowNoticeMessageBox("请输入金额");
                            btnReply.Enabled = true;
                            return;
                        }
                    }
                }
                #endregion

                #region 事件处理
                ComplaintStationReplayInfo replyInfo = new ComplaintStationReplayInfo
                {
                    ComplaintId = ComplaintProblemInfo.Id,
                    ReplyContent = mtxtReplyContent.Text.Trim(),
                    WaybillNo = ComplaintProblemInfo.WaybillNo
                };
                // amount is a field, so if the check above did not run, Extend2 holds whatever
                // value the field already had.
                replyInfo.Extend2 = amount;
                // The CaiNiao-only branch runs only when the third-party box is unchecked. When
                // both boxes are checked, only the third-party branch below fills the reply.
                if (chkReplyCaiNiao.Checked && !chkReplyThird.Checked)
                {
                    // Because && binds tighter than ||, a null EditValue always stops the reply.
                    // An empty value stops it only for the three listed sources. Later lines in
                    // this branch depend on this: after it, EditValue is non-null.
                    if (cbbCommonInfo.EditValue == null || string.IsNullOrEmpty(cbbCommonInfo.EditValue.ToString())
                          && (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同")
                          || ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0")
                          || ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟隐私面单")))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择常用语");
                        btnReply.Enabled = true;
                        return;
                    }
                    string validateInfo = string.Empty;
                    if (!ValidationHelper.ValidateTel(txtReplyPhone.Text, ref validateInfo))
                    {
                        CommonUI.ShowMessageBox(validateInfo);
                        btnReply.Enabled = true;
                        return;
                    }

                    string txt = "您确定将您回复的信息推送到菜鸟平台？";

                    if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) &&
                        ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0"))
                    {
                        txt = "您确定将回复的信息推送给菜鸟橙诺达？";
                    }

                    // If the user answers No, nothing is sent, the button is re-enabled and the
                    // method returns.
                    if (CommonUI.ShowQuestionMessageBox(txt) == DialogResult.Yes)
                    {
                        replyInfo.Extend3 = "回复菜鸟";
                        replyInfo.StationReplyPhone = txtReplyPhone.Text;

                        // For the 2.0 source in state 30, 120 or 35, Extend1 is the fixed prefix
                        // plus the state, for example state 120 gives "菜鸟橙诺达2.0120". Extend4 is
                        // set only for states 120 and 35.
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0")
                            && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120 || ComplaintProblemInfo.StateId == 35))
                        {
                            replyInfo.Extend5 = null;
                            replyInfo.Extend1 = "菜鸟橙诺达2.0" + ComplaintProblemInfo.StateId;
                            if (ComplaintProblemInfo.StateId == 120)
                            {
                                replyInfo.Extend4 = "再次回复菜鸟橙诺达";
                            }
                            if (ComplaintProblemInfo.StateId == 35)
                            {
                                replyInfo.Extend4 = "申请完结之后回复菜鸟橙诺达";
                            }
                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                // Features takes the second '_' segment of the template text, so
                                // "A_B_C" gives "B". Text without '_' leaves Features unset.
                                replyInfo.Features = cbbCommonInfo.Text.Split('_')[1];
                            }
                        }
                        if ((!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同")) && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120 || ComplaintProblemInfo.StateId == 35))
                        {
                            replyInfo.StationIsCompleteReply = null;
                            replyInfo.Extend1 = "菜鸟异常协同" + ComplaintProblemInfo.StateId;
                            if (ComplaintProblemInfo.StateId == 30)
                            {
                                replyInfo.StationReplyTypeName = "再次回复菜鸟异常协同";
                            }
                            if (ComplaintProblemInfo.StateId == 35)
                            {
                                replyInfo.StationReplyTypeName = "申请完结之后回复菜鸟异常协同";
                            }

                            replyInfo.Extend5 = cbbCommonInfo.EditValue.ToString();
                            replyInfo.Extend1 = ComplaintProblemInfo.MicroMessageSource + ComplaintProblemInfo.StateId;
                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                replyInfo.Extend4 = cbbCommonInfo.Text.Split('_')[1];
                            }
                        }
                        if ((!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟隐私面单")) && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120 || ComplaintProblemInfo.StateId == 35))
                        {
                            replyInfo.StationIsCompleteReply = null;
                            // This block follows the same pattern as the exception-collaboration
                            // one. Extend1 ends up as the full source text plus the state, and
                            // Extend4 is the second '_' segment of the template text.
                            replyInfo.Extend1 = "菜鸟隐私面单" + ComplaintProblemInfo.StateId;
                            if (ComplaintProblemInfo.StateId == 30)
                            {
                                replyInfo.StationReplyTypeName = "再次回复菜鸟隐私面单";
                            }
                            if (ComplaintProblemInfo.StateId == 35)
                            {
                                replyInfo.StationReplyTypeName = "申请完结之后回复菜鸟隐私面单";
                            }

                            replyInfo.Extend5 = cbbCommonInfo.EditValue.ToString();
                            replyInfo.Extend1 = ComplaintProblemInfo.MicroMessageSource + ComplaintProblemInfo.StateId;
                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                replyInfo.Extend4 = cbbCommonInfo.Text.Split('_')[1];
                            }
                        }
                    }
                    else
                    {
                        btnReply.Enabled = true;
                        return;
                    }
                }

                if (chkReplyThird.Checked)
                {
                    //拼多多回复 无常用语则进行强制校验
                    if (cbbCommonInfo.EditValue == null || string.IsNullOrEmpty(cbbCommonInfo.EditValue.ToString()) &&
                        (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同")
                         || ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0")
                         || ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟商家咨询")
                         || ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟隐私面单")
                        || ComplaintProblemInfo.MicroMessageSource.Contains("拼多多")))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择常用语");
                        btnReply.Enabled = true;
                        return;
                    }
                    string txt = "您确定将您回复的信息推送到菜鸟平台？";
                    if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) &&
                        ComplaintProblemInfo.MicroMessageSource.Contains("拼多多"))
                    {
                        // Which custom input is visible decides how the third-party text is built.
                        // The weight box takes priority over the freight box.
                        if (layoutWeight.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) //重量自定义
                        {
                            if (string.IsNullOrEmpty(txtWeight.Text))
                            {
                                CommonUI.ShowMessageBox("请填写重量");
                                btnReply.Enabled = true;
                                return;
                            }
                            if (!UtilityHelper.IsFloat(txtWeight.Text))
                            {
                                CommonUI.ShowNoticeMessageBox("物品重量格式不正确", txtWeight);
                                btnReply.Enabled = true;
                                return;
                            }

                            // The lowercase placeholder "xx" is replaced with the weight, so
                            // "weight xx kg" with 2.5 gives "weight 2.5 kg".
                            replyInfo.ReplyThirdContent = cbbCommonInfo.Text.Replace("xx",txtWeight.Text);
                        }
                        else if (layoutExpressFee.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) //快递费自定义
                        {
                            if (string.IsNullOrEmpty(txtExpressFee.Text))
                            {
                                CommonUI.ShowMessageBox("请填写运费");
                                btnReply.Enabled = true;
                                return;
                            }
                            if (!UtilityHelper.IsFloat(txtExpressFee.Text))
                            {
                                CommonUI.ShowNoticeMessageBox("运费格式不正确", txtExpressFee);
                                btnReply.Enabled = true;
                                return;
                            }

                            // The freight template uses an uppercase "X" placeholder instead.
                            // Replace is case-sensitive, so a lowercase x would stay in the text.
                            replyInfo.ReplyThirdContent = cbbCommonInfo.Text.Replace("X", txtExpressFee.Text);
                        }
                        else
                        {
                            replyInfo.ReplyThirdContent = cbbCommonInfo.Text;
                        }
                        
                        txt = "您确定将回复的信息推送给拼多多？";
                    }
                    if (CommonUI.ShowQuestionMessageBox(txt) == DialogResult.Yes)
                    {
                        // The class fields are copied first. The source-specific blocks below run
                        // in order and may overwrite Extend1, Extend4 and Extend5, so the last
                        // block that matches wins.
                        replyInfo.Extend1 = isWuliuJuZheng;
                        replyInfo.Extend2 = amount;
                        replyInfo.Extend3 = "回复菜鸟";
                        replyInfo.Extend4 = proofId;
                        replyInfo.Extend5 = content;
                        replyInfo.StationReplyPhone = txtReplyPhone.Text.Trim();

                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证") && ComplaintProblemInfo.Extend1 != null)
                        {
                            // && binds tighter than ||, so this matches three separate pairs of
                            // Extend1 code and proofId. For each match, Extend5 becomes the reply
                            // content with every '+' replaced by a space.
                            if (ComplaintProblemInfo.Extend1.ToString() == "506002" && (proofId == "4" || proofId == "9") || ComplaintProblemInfo.Extend1.ToString() == "1025003" && proofId == "2" || ComplaintProblemInfo.Extend1.ToString() == "1029001" && proofId == "2")
                            {
                                replyInfo.Extend5 = replyInfo.ReplyContent.Replace('+', ' ');
                            }
                        }

                        //菜鸟商家咨询
                        if (ComplaintProblemInfo.MicroMessageSource == "菜鸟商家咨询" && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120))
                        {
                            if (cbbCommonInfo.EditValue == null || string.IsNullOrEmpty(cbbCommonInfo.EditValue.ToString()))
                            {
                                CommonUI.ShowNoticeMessageBox("请选择常用语");
                                btnReply.Enabled = true;
                                return;
                            }
                            replyInfo.Extend1 = "菜鸟商家咨询" + ComplaintProblemInfo.StateId;

                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                // Here Extend4 takes the whole EditValue, not a segment of the
                                // text. The '_' test only decides whether it is set at all.
                                replyInfo.Extend4 = cbbCommonInfo.EditValue.ToString();
                            }
                        }
                        //菜鸟橙诺达
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0")
                            && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120))
                        {
                            replyInfo.Extend4 = null;
                            replyInfo.Extend1 = "菜鸟橙诺达2.0" + ComplaintProblemInfo.StateId;
                            if (chkReplyCaiNiao.Checked)
                            {
                                replyInfo.Extend5 = "菜鸟橙诺达2.0";
                            }

                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                replyInfo.Features = cbbCommonInfo.Text.Split('_')[1];
                            }
                        }
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("拼多多"))
                        {
                            // Any source containing "拼多多" replaces Extend1 with that fixed tag,
                            // overriding the logistics-proof value copied from isWuliuJuZheng.
                            replyInfo.Extend1 = "拼多多";
                        }
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同"))
                        {
                            replyInfo.StationReplyTypeName = null;
                            // In this branch the source name goes into StationIsCompleteReply.
                            // StationReplyTypeName is filled only when the CaiNiao box is also
                            // checked.
                            replyInfo.StationIsCompleteReply = "菜鸟异常协同";
                            replyInfo.Extend5 = cbbCommonInfo.EditValue.ToString();
                            replyInfo.Extend1 = ComplaintProblemInfo.MicroMessageSource;
                            if (chkReplyCaiNiao.Checked)
                            {
                                replyInfo.StationReplyTypeName = "菜鸟异常协同";
                            }
                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                replyInfo.Extend4 = cbbCommonInfo.Text.Split('_')[1];
                            }
                        }
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟隐私面单"))
                        {
                            replyInfo.StationReplyTypeName = null;
                            // This mirrors the block above for the privacy waybill source, with
                            // the same rule for choosing Extend4.
                            replyInfo.StationIsCompleteReply = "菜鸟隐私面单";
                            replyInfo.Extend5 = cbbCommonInfo.EditValue.ToString();
                            replyInfo.Extend1 = ComplaintProblemInfo.MicroMessageSource;
                            if (chkReplyCaiNiao.Checked)
                            {
                                replyInfo.StationReplyTypeName = "菜鸟隐私面单";
                            }
                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                replyInfo.Extend4 = cbbCommonInfo.Text.Split('_')[1];
                            }
                        }
                    }
                    else
                    {
                        btnReply.Enabled = true;
                        return;
                    }
                }
                // The reply goes to the service as a JSON string, not as the object. The form
                // closes only if the invoke returns without throwing.
                string jsonReplyInfo = JsonConvert.SerializeObject(replyInfo);
                ServiceInvoker.Invoke<IConsultQueryReminderService>(service => service.ComplaintUrgeReply(jsonReplyInfo),
                    ModuleName.CRM);

                btnReply.Enabled = true;
                this.Close();

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from validation, serialization or the service call is shown here,
                // and the form stays open.
                CommonUI.HandleUIException(ex);
            }
            // This line re-enables the button after an exception. On the success path it is also
            // reached after Close.
            btnReply.Enabled = true;
        }



        #endregion

        #region private methods

        /// <summary>
        /// Asks the service whether this complaint, identified by its Id, source and register
        /// station, requires a call-out. The answer is true when the service returns no response,
        /// or when either the regular-chain flag or the station flag equals 10. In every other case
        /// the answer is false.
        /// </summary>
        private bool IsNeedOutCall()
        {
            bool isNeedOutCall = false;
            CrmUrgeExpressRequest vrRequest = new CrmUrgeExpressRequest();
            vrRequest.Id = ComplaintProblemInfo.Id;
            vrRequest.ComplaintSourceId = ComplaintProblemInfo.ComplaintSourceId;
            vrRequest.RegisterStationCode = ComplaintProblemInfo.RegisterStationCode;
            CrmUrgeForceCallSourceResponse vrResponse = ComplaintNetHelper.ValidateUrgeExpressCall(vrRequest);
            if (vrResponse == null)
            {
                // A missing response is treated as requiring a call, so the call-out validation in
                // btnReply_Click still runs.
                return true;
            }
            else
            {
                if (vrResponse.RegularChainNeedCall == 10 || vrResponse.StationNeedCall == 10)
                {
                    return true;
                }
            }
            return isNeedOutCall;
        }

        #endregion
    }
}
