/*
 * Lets an operator send one reply for a batch of consult-and-urge records to the courier platform
 * or to PinDuoDuo, with the options shaped by one representative record. On load the form fills
 * the phrase list (cbbCommonInfo) from the record's MicroMessageSource and Extend1, then shows or
 * hides the reply checkboxes, notice label and phone box by source and StateId. Choosing a phrase
 * copies its text into the reply box and, for logistics-proof records, stores the text and proof
 * type in the content and proofId fields. The reply button validates the input, builds one
 * ComplaintStationReplayInfo from the checkboxes, phrase and fields, and sends it with
 * UrgeExpressList to BatchReplyUrgeExpress. ComplaintProblemInfo must be set before the form
 * loads, because every handler reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract.IService;
using C5.Mdm.Service.Contract.Exceptions;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.IService;
using DevExpress.Spreadsheet.Functions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using HtmlAgilityPack;
using NORRAREL.SecurityCenter.Core;
using C5.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 批量回复到菜鸟窗体
    /// </summary>
    public partial class FrmBatchReplyUrgeExpress : FrmBase
    {
        /// <summary>
        /// 批量咨询催件
        /// </summary>
        public IList<ComplaintProblemInfo> UrgeExpressList;
        /// <summary>
        /// 咨询催件对象
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        //物流举证回复内容
        private string content = string.Empty;
        //物流举证回复举证类型ID
        private string proofId = string.Empty;
        //物流举证索赔金额
        private string amount = string.Empty;
        //是否是物流举证
        private bool isWuliuJuZheng = false;

        #region 构造函数
        /// <summary>
        /// Leaves UrgeExpressList and ComplaintProblemInfo unset, so the caller must assign both
        /// before showing the form; Load reads ComplaintProblemInfo straight away.
        /// </summary>
        public FrmBatchReplyUrgeExpress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list is what the service receives, while the single record decides which phrases and
        /// controls the form offers for the whole batch.
        /// </summary>
        public FrmBatchReplyUrgeExpress(IList<ComplaintProblemInfo> urgeExpressList, ComplaintProblemInfo complaintProblemInfo)
        {
            this.InitializeComponent();

            //咨询催件列表对象
            UrgeExpressList = urgeExpressList;
            //咨询催件对象
            ComplaintProblemInfo = complaintProblemInfo;
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// Each phrase loader below clears the columns and replaces DataSource, so the last
        /// matching call wins. For a 菜鸟商家咨询 source the block at 266 binds first and the block at
        /// 282 then replaces it.
        /// </summary>
        private void FrmBatchReplyUrgeExpress_Load(object sender, EventArgs e)
        {
            //一级常用语
            BindOftenLanguageConfig(20);

            #region 组织问题来源的常用语
            // Sources containing 菜鸟商家咨询 or 橙诺达2.0 also land here, so they get the level-40 phrases
            // tagged 菜鸟异常协同 unless a later block replaces them.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") || ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟商家咨询") || ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0")))
            {
                //菜鸟异常协同（默认）可在回复菜鸟时手动操作选择异常原因
                InitOftenLanguageConfig(cbbCommonInfo, 40, "菜鸟异常协同");
            }
            #endregion

            #region 物流举证
            // This replaces the station-specific proof list bound by BindOftenLanguageConfig. If
            // no level-40 row mentions both 物流举证 and the Extend1 code, the loader sets DataSource
            // to null and the list ends up empty.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证"))
            {
                //菜鸟物流举证按大问题加载举证常用语
                InitOftenLanguageConfig(cbbCommonInfo, 40, "物流举证", ComplaintProblemInfo.Extend1.ToString());
            }
            #endregion

            #region 消费者咨询
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟商家咨询"))
            {
                //消费者咨询
                InitOftenLanguageConfig(cbbCommonInfo, 40, "菜鸟商家咨询", ComplaintProblemInfo.Extend1.ToString());
            }
            #endregion

            // Runs after the phrase lists are bound, so the control layout is the last step of
            // loading.
            SetContentVisible();
        }
        #endregion

        #region 绑定回复内容常用语
        /// <summary>
        /// Callers pass the phrase level, and Load passes 20. The instance overload that takes a
        /// station id filters rows by the record's Extend1 code, while other sources use the shared
        /// CrmComboBoxHelper loader.
        /// </summary>
        public void BindOftenLanguageConfig(int oftenlevel)
        {
            // Like the load checks, this tests for null first. The flag it sets is later sent as
            // Extend1 and decides the proof-type phrase loader.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证"))
            {
                // StationId is a string here, so the call resolves to this form's instance
                // overload (LookUpEdit, string, int), not to either static overload.
                this.InitOftenLanguageConfig(cbbCommonInfo, AuthManager.AuthUserInfo.StationId, oftenlevel);
                isWuliuJuZheng = true;
            }
            else
            {
                CrmComboBoxHelper.InitOftenLanguageConfig(cbbCommonInfo, AuthManager.AuthUserInfo.StationId, oftenlevel);
            }
        }
        #endregion

        #region 设置显示
        /// <summary>
        /// First hides every optional control, then walks the source and StateId cases in order and
        /// shows the first match. The first three cases compare MicroMessageSource by equality or
        /// Contains as written, so a near-miss string falls through to the hidden-everything case.
        /// </summary>
        public void SetContentVisible()
        {
            // Resetting first means a case only has to turn on what it needs; chkReplyCaiNiao and
            // lblReplyPhone stay hidden in the last else because of these lines.
            this.chkReplyCaiNiao.Visible = false;
            chkReplyThird.Visible = false;

            lblCompleteNoticeInfo.Visible = false;
            txtReplyPhone.Visible = false;
            lblReplyPhone.Visible = false;

            // 菜鸟平台催件 and 菜鸟平台物流举证 must match exactly, while any source containing 拼多多 qualifies.
            // Each of them needs StateId 30 and gets only the reply-third checkbox with the phone
            // box.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) &&
                 (ComplaintProblemInfo.MicroMessageSource == "菜鸟平台催件" ||//消费者等待回复-【回复&完结】，
                       ComplaintProblemInfo.MicroMessageSource == "菜鸟平台物流举证" ||
                       ComplaintProblemInfo.MicroMessageSource.Contains("拼多多"))
                       && ComplaintProblemInfo.StateId == 30)
            {
                chkReplyThird.Visible = true;
                lblCompleteNoticeInfo.Visible = true;
                chkReplyThird.Properties.Caption = "回复咨询催件方";
                lblCompleteNoticeInfo.Text = "需要先回复咨询催件方才能完结此单";

                txtReplyPhone.Visible = true;
                lblReplyPhone.Visible = true;
            }
            else
            {
                // Equality against null is simply false here, so no null check is needed; the
                // 菜鸟商家咨询 source then branches on StateId 30 (reply) or 120 (apply for completion).
                if (ComplaintProblemInfo.MicroMessageSource == "菜鸟商家咨询" && ComplaintProblemInfo.StateId == 30)
                {
                    chkReplyThird.Visible = true;
                    chkReplyThird.Properties.Caption = "回复菜鸟商家";
                    lblCompleteNoticeInfo.Visible = true;
                    lblCompleteNoticeInfo.Text = "需要先回复菜鸟商家才能申请完结此单";

                    txtReplyPhone.Visible = true;
                    lblReplyPhone.Visible = true;
                }
                else
                {
                    //申请商家完结
                    if (ComplaintProblemInfo.MicroMessageSource == "菜鸟商家咨询" && ComplaintProblemInfo.StateId == 120)
                    {
                        chkReplyThird.Visible = true;
                        chkReplyThird.Properties.Caption = "申请商家完结";
                        lblCompleteNoticeInfo.Visible = true;
                        lblCompleteNoticeInfo.Text = "点击申请完结回复菜鸟商家才能完结此单";

                        txtReplyPhone.Visible = true;
                        lblReplyPhone.Visible = true;
                    }
                    else
                    {
                        // For 橙诺达2.0 at state 30 or 120 both checkboxes appear. btnReply_Click
                        // treats checking only chkReplyCaiNiao as a plain reply and checking
                        // chkReplyThird as the completion path.
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0") && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120))
                        {
                            chkReplyThird.Visible = true;
                            chkReplyThird.Properties.Caption = "申请完结菜鸟";
                            chkReplyCaiNiao.Visible = true;
                            lblCompleteNoticeInfo.Visible = true;
                            lblCompleteNoticeInfo.Text = "普通回复菜鸟或申请完结菜鸟";
                            txtReplyPhone.Visible = true;
                            lblReplyPhone.Visible = true;
                        }
                        else
                        {
                            //等待揽件回复(单选普通回复菜鸟)
                            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0") && ComplaintProblemInfo.StateId == 35)
                            {
                                // At state 35 only the plain-reply checkbox is offered, so the
                                // completion path in btnReply_Click cannot be chosen for this
                                // source.
                                lblCompleteNoticeInfo.Visible = false;
                                chkReplyCaiNiao.Visible = true;
                                txtReplyPhone.Visible = true;
                                lblReplyPhone.Visible = true;
                            }
                            else
                            {
                                //快递员未揽件
                                if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120))
                                {
                                    // Same layout as the 橙诺达2.0 case, for 菜鸟异常协同 sources at state
                                    // 30 or 120.
                                    chkReplyThird.Visible = true;
                                    chkReplyThird.Properties.Caption = "申请完结菜鸟";
                                    chkReplyCaiNiao.Visible = true;
                                    lblCompleteNoticeInfo.Visible = true;
                                    lblCompleteNoticeInfo.Text = "普通回复菜鸟或申请完结菜鸟";
                                    txtReplyPhone.Visible = true;
                                    lblReplyPhone.Visible = true;
                                }
                                else
                                {
                                    //等待揽件回复(单选普通回复菜鸟)
                                    if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") &&
                                        ComplaintProblemInfo.StateId == 35)
                                    {
                                        // State 35 for 菜鸟异常协同 mirrors the 橙诺达2.0 state-35 case,
                                        // with the plain reply only.
                                        lblCompleteNoticeInfo.Visible = false;
                                        chkReplyCaiNiao.Visible = true;
                                        txtReplyPhone.Visible = true;
                                        lblReplyPhone.Visible = true;
                                    }
                                    else
                                    {
                                        // No case matched, so the form is left with just the
                                        // phrase list, the reply box and the button, and clicking
                                        // it sends a reply with neither checkbox path applied.
                                        chkReplyThird.Visible = false;
                                        lblCompleteNoticeInfo.Visible = false;
                                        txtReplyPhone.Visible = false;
                                        chkReplyThird.Properties.Caption = "";
                                        lblCompleteNoticeInfo.Text = "";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 回复事件
        /// <summary>
        /// Validates, then fills the request in two optional stages: the plain-reply stage
        /// (chkReplyCaiNiao alone) and the third-party stage (chkReplyThird). Then it calls the
        /// service once. With neither box checked, both stages are skipped and the request carries
        /// only ReplyContent and Extend2. Any exception is shown and leaves the dialog open.
        /// </summary>
        private void btnReply_Click(object sender, EventArgs e)
        {
            try
            {
                #region 到这里验证
                // These checks apply only to the reply-third path. The phrase and phone checks for
                // the plain path come later, inside its own branch.
                if (chkReplyThird.Checked)
                {
                    // Only a non-null empty value counts as no template. That is what choosing the
                    // appended blank row gives, since its NAME value is an empty string; a null
                    // EditValue passes this check.
                    if (cbbCommonInfo.EditValue != null && string.IsNullOrEmpty(cbbCommonInfo.EditValue.ToString()) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证"))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择回复模板");
                        return;
                    }

                    var msg = string.Empty;
                    // ValidateTel writes its reason into msg, and that text is what the user sees.
                    if (!ValidationHelper.ValidateTel(txtReplyPhone.Text, ref msg))
                    {
                        CommonUI.ShowMessageBox(msg);
                        return;
                    }
                }
                // Whitespace-only text counts as empty, so "   " is rejected here even though it
                // is trimmed later.
                if (string.IsNullOrWhiteSpace(mtxtReplyContent.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请填写回复内容");
                    return;
                }

                if (!string.IsNullOrWhiteSpace(mtxtReplyContent.Text))
                {
                    // The limit of 600 follows the message text; how characters are counted is up
                    // to CheckCharLength.
                    if (!UtilityHelper.CheckCharLength(mtxtReplyContent.Text, 600))
                    {
                        CommonUI.ShowNoticeMessageBox("回复内容超过600个字符");
                        return;
                    }
                }
                #endregion
                //回复菜鸟
                var complaintStationReplayInfo = new ComplaintStationReplayInfo()
                {
                    ReplyContent = mtxtReplyContent.Text.Trim(),
                    Extend2 = amount
                };

                // If both boxes are checked, this stage is skipped and the reply-third stage below
                // builds the request alone.
                if (chkReplyCaiNiao.Checked && !chkReplyThird.Checked)
                {
                    // A null selection is always rejected. An empty selection is rejected only for
                    // 菜鸟异常协同 or 橙诺达2.0 sources. For example, a blank-row pick on a 拼多多 record
                    // passes this check.
                    if (cbbCommonInfo.EditValue == null || (string.IsNullOrEmpty(cbbCommonInfo.EditValue.ToString()) && (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") || ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0"))))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择常用语");
                        return;
                    }

                    #region 到这里验证
                    string message = string.Empty;
                    if (!ValidationHelper.ValidateTel(txtReplyPhone.Text, ref message))
                    {
                        CommonUI.ShowMessageBox(message);
                        return;
                    }
                    #endregion

                    // The confirmation wording changes only for 橙诺达2.0; every other source sees
                    // the generic platform question.
                    string notice = "您确定将您回复的信息推送到菜鸟平台？";
                    if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0"))
                    {
                        notice = "您确定将回复的信息推送给菜鸟橙诺达？";
                    }

                    // Answering No returns without calling the service and leaves the dialog open
                    // with its input intact.
                    if (CommonUI.ShowQuestionMessageBox(notice) == DialogResult.Yes)
                    {
                        //回复菜鸟
                        complaintStationReplayInfo.Extend3 = "回复菜鸟";
                        complaintStationReplayInfo.StationReplyPhone = txtReplyPhone.Text;

                        // The state is appended to the marker, so state 35 gives Extend1
                        // "菜鸟橙诺达2.035" and state 120 gives "菜鸟橙诺达2.0120".
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0") && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120 || ComplaintProblemInfo.StateId == 35))
                        {
                            complaintStationReplayInfo.Extend5 = null;
                            complaintStationReplayInfo.Extend1 = "菜鸟橙诺达2.0" + ComplaintProblemInfo.StateId;

                            if (ComplaintProblemInfo.StateId == 120)
                            {
                                complaintStationReplayInfo.Extend4 = "再次回复菜鸟橙诺达";
                            }

                            if (ComplaintProblemInfo.StateId == 35)
                            {
                                complaintStationReplayInfo.Extend4 = "申请完结之后回复菜鸟橙诺达";
                            }

                            // Split('_')[1] takes the second segment of the displayed text, so a
                            // phrase shown as "A_B_C" sends "B" as the reply category.
                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                complaintStationReplayInfo.Features = cbbCommonInfo.Text.Split('_')[1];//回复类别
                            }
                        }


                        // This block applies the same 30/120/35 split to 菜鸟异常协同.
                        // StationReplyTypeName is set for states 30 and 35 only, and stays unset
                        // at 120.
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120 || ComplaintProblemInfo.StateId == 35))
                        {
                            complaintStationReplayInfo.StationIsCompleteReply = null;
                            complaintStationReplayInfo.Extend1 = "菜鸟异常协同" + ComplaintProblemInfo.StateId;


                            if (ComplaintProblemInfo.StateId == 30)
                            {
                                complaintStationReplayInfo.StationReplyTypeName = "再次回复菜鸟异常协同";
                            }
                            if (ComplaintProblemInfo.StateId == 35)
                            {
                                complaintStationReplayInfo.StationReplyTypeName = "申请完结之后回复菜鸟异常协同";
                            }

                            // Extend5 carries the selected NAME value; the check at 467 already
                            // rejected a null EditValue for this source.
                            complaintStationReplayInfo.Extend5 = cbbCommonInfo.EditValue.ToString();
                            // This overwrites the Extend1 set at the start of the block with the
                            // full source text plus the state. An exact 菜鸟异常协同 source at state 30
                            // gives "菜鸟异常协同30", and a longer source keeps its extra text.
                            complaintStationReplayInfo.Extend1 = ComplaintProblemInfo.MicroMessageSource + ComplaintProblemInfo.StateId;

                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                complaintStationReplayInfo.Extend4 = cbbCommonInfo.Text.Split('_')[1];//回复类别
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                //单选菜鸟、回复不关单
                if (chkReplyThird.Checked)
                {
                    // Stricter than the plain-path check: a blank selection is also rejected for
                    // 菜鸟商家咨询 sources. A null EditValue is rejected for every source, including
                    // logistics proof and 拼多多.
                    if (cbbCommonInfo.EditValue == null || (string.IsNullOrEmpty(cbbCommonInfo.EditValue.ToString()) && ((ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") || ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0")) || ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟商家咨询"))))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择常用语");
                        return;
                    }

                    var notice = "您确定将您回复的信息推送到菜鸟平台？";

                    // Only 拼多多 sources get their own wording; every other source, logistics proof
                    // included, sees the generic platform question.
                    if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("拼多多"))
                    {
                        notice = "您确定将回复的信息推送给拼多多？";
                    }

                    // The assignments that follow set defaults from the fields filled by the
                    // phrase selection and load. The source-specific blocks after them overwrite
                    // some of these in order, so a later block wins on any field they share.
                    if (CommonUI.ShowQuestionMessageBox(notice) == DialogResult.Yes)
                    {
                        //物流举证（YCHSQQR）
                        complaintStationReplayInfo.Extend1 = isWuliuJuZheng;
                        // Extend1 starts as the logistics-proof flag, while Extend4 and Extend5
                        // start as the proof type and phrase text split out in
                        // cbbCommonInfo_EditValueChanged.
                        complaintStationReplayInfo.Extend2 = amount;
                        complaintStationReplayInfo.Extend3 = "回复菜鸟";
                        complaintStationReplayInfo.Extend4 = proofId;
                        complaintStationReplayInfo.Extend5 = content;
                        complaintStationReplayInfo.StationReplyPhone = txtReplyPhone.Text.ToString().Trim();

                        // For the listed proof-type pairs, Extend5 is taken from the edited reply
                        // text instead of the selected phrase, with '+' turned into spaces. For
                        // example, Extend1 506002 with proofId "4" and text "a+b" sends "a b".
                        if ((!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource)) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证"))
                        {
                            // && binds tighter than ||, so the three alternatives are (506002 with
                            // 4 or 9), (1025003 with 2) and (1029001 with 2).
                            if (((ComplaintProblemInfo.Extend1).ToString() == "506002" && (proofId == "4" || proofId == "9")) ||
                                ((ComplaintProblemInfo.Extend1).ToString() == "1025003" && proofId == "2") || (ComplaintProblemInfo.Extend1).ToString() == "1029001" && proofId == "2")
                            {
                                complaintStationReplayInfo.Extend5 = complaintStationReplayInfo.ReplyContent.Replace('+', ' ');
                            }
                        }

                        // Requires the exact 菜鸟商家咨询 source. State 30 gives Extend1 "菜鸟商家咨询30".
                        if (ComplaintProblemInfo.MicroMessageSource == "菜鸟商家咨询" && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120))
                        {
                            complaintStationReplayInfo.Extend1 = "菜鸟商家咨询" + ComplaintProblemInfo.StateId;

                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                // The test looks at the displayed text, but the value sent is the
                                // whole NAME value, not a split segment.
                                complaintStationReplayInfo.Extend4 = cbbCommonInfo.EditValue.ToString();//回复类别
                            }
                        }

                        // Extend4 is cleared, so the proofId default is not sent. The reply
                        // category goes in Features instead, taken from the second '_' segment of
                        // the displayed text.
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0") && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120))
                        {
                            complaintStationReplayInfo.Extend4 = null;
                            complaintStationReplayInfo.Extend1 = "菜鸟橙诺达2.0" + ComplaintProblemInfo.StateId;

                            if (chkReplyCaiNiao.Checked)
                            {
                                // Only when both boxes are checked does Extend5 carry this marker;
                                // otherwise it keeps the phrase text default.
                                complaintStationReplayInfo.Extend5 = "菜鸟橙诺达2.0";
                            }
                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                complaintStationReplayInfo.Features = cbbCommonInfo.Text.Split('_')[1];//回复类别
                            }
                        }

                        // Overwrites whatever Extend1 an earlier block set, so a 拼多多 record always
                        // sends Extend1 "拼多多".
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("拼多多"))
                        {
                            complaintStationReplayInfo.Extend1 = "拼多多";
                        }

                        // StationIsCompleteReply marks this as a completion reply.
                        // StationReplyTypeName stays null unless the plain-reply box is checked as
                        // well.
                        if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同"))
                        {
                            complaintStationReplayInfo.StationReplyTypeName = null;
                            complaintStationReplayInfo.StationIsCompleteReply = "菜鸟异常协同";
                            complaintStationReplayInfo.Extend5 = cbbCommonInfo.EditValue.ToString();
                            complaintStationReplayInfo.Extend1 = ComplaintProblemInfo.MicroMessageSource;

                            // This is the only way both checkboxes affect one 菜鸟异常协同 request,
                            // since the plain-reply stage was skipped when both were checked.
                            if (chkReplyCaiNiao.Checked)
                            {
                                complaintStationReplayInfo.StationReplyTypeName = "菜鸟异常协同";
                            }

                            if (!string.IsNullOrEmpty(cbbCommonInfo.Text) && cbbCommonInfo.Text.Split('_').Length > 1)
                            {
                                complaintStationReplayInfo.Extend4 = cbbCommonInfo.Text.Split('_')[1];//回复类别
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // The whole batch list and one shared reply object go in a single call, so every
                // record in the list gets the same content, phone and markers.
                var result = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(service => service.BatchReplyUrgeExpress(UrgeExpressList, complaintStationReplayInfo), C5.Common.ModuleName.CRM);
                // A non-empty string from the service is only shown as a message; the dialog still
                // closes with OK afterwards.
                if (!string.IsNullOrEmpty(result))
                {
                    CommonUI.ShowMessageBox(result);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return;
            }

            // A service call that threw returns above and leaves the dialog open; the dialog
            // returns OK when the service returned a message too. The validation and
            // confirmation returns above also skip it.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 常用语选择事件
        /// <summary>
        /// Runs whenever the selection changes, including while the list is bound, and always
        /// replaces the reply text, so any typed text is lost when a phrase is picked.
        /// </summary>
        private void cbbCommonInfo_EditValueChanged(object sender, EventArgs e)
        {
            // Logistics-proof phrase values hold the reply text and the proof type joined by '_'.
            // Other sources use the whole value as the reply text.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证"))
            {
                // A null EditValue, for example when the list is cleared, is read as an empty
                // string and leaves both fields as they were.
                if (Convert.ToString(cbbCommonInfo.EditValue).Split('_').Length > 1)
                {
                    // Only the first two segments are used, so "text_4" gives content "text" and
                    // proofId "4", and "a_b_c" gives "a" and "b".
                    content = cbbCommonInfo.EditValue.ToString().Split('_')[0];
                    proofId = cbbCommonInfo.EditValue.ToString().Split('_')[1];
                }
            }
            else
            {
                // A null value becomes an empty string, so picking nothing clears content.
                content = Convert.ToString(cbbCommonInfo.EditValue);
            }

            // With the null assignment first, the reply box ends up holding only content. For a
            // proof value without '_', content is unchanged, so the previous phrase text is
            // written back.
            mtxtReplyContent.Text = null;
            mtxtReplyContent.Text += string.IsNullOrEmpty(content) ? string.Empty : content;
        }
        #endregion

        #region 窗体关闭事件
        private void FrmBatchReplyUrgeExpress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing sets Cancel here unless the reply button already set OK, so callers can
            // rely on OK to detect a sent reply.
            if (this.DialogResult != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }
        #endregion

        #region 问题来源常用语配置
        /// <summary>
        /// 初始化常用语常量（按问题来源区分常用语）
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="oftenlevel"></param>
        /// <param name="complaintSourceName"></param>
        public static void InitOftenLanguageConfig(LookUpEdit lookUpEdit, int oftenlevel, string complaintSourceName)
        {
            // Builds the source-specific list from the full phrase table. For example, level 40
            // with 菜鸟异常协同 gives the filter "OFTENLEVEL=40 AND REFERRED LIKE '%菜鸟异常协同%' ".
            try
            {
                // Clearing the columns first means a failed or empty load does not leave columns
                // from an earlier binding.
                lookUpEdit.Properties.NullText = String.Empty;
                lookUpEdit.Properties.Columns.Clear();
                var dt = CrmBaseDataService.FindOftenLanguageConfig();
                DataTable dtNew = null;
                if (dt != null)
                {
                    var firstDataView = new DataView(dt)
                    {
                        RowFilter = string.Format("OFTENLEVEL={0} AND REFERRED LIKE '%{1}%' ", oftenlevel, complaintSourceName)
                    };
                    if (firstDataView.Count > 0)
                    {
                        dtNew = firstDataView.ToTable();
                    }
                }

                // When nothing matches, DataSource becomes null and no columns are added, so the
                // list shows nothing and EditValue stays null, which the reply checks reject.
                if (dtNew == null || dtNew.Rows.Count <= 0)
                {
                    lookUpEdit.Properties.DataSource = dtNew;
                    return;
                }

                // The blank row lets the user pick an empty entry. Its empty NAME value is what
                // the reply checks treat as no phrase chosen.
                var dr = dtNew.NewRow();
                dr["NAME"] = string.Empty;
                dr["REFERRED"] = string.Empty;
                dtNew.Rows.Add(dr);
                lookUpEdit.Properties.DataSource = dtNew;
                lookUpEdit.Properties.DisplayMember = "REFERRED";
                lookUpEdit.Properties.ValueMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                // On failure the list is left unbound and the error is shown; Load continues with
                // the next step.
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion 问题来源常用语配置

        #region 卡菜鸟平台物流举证需求对应常用语配置
        /// <summary>
        /// 初始化常用语常量（卡菜鸟平台物流举证需求对应常用语）
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="oftenlevel"></param>
        public void InitOftenLanguageConfig(LookUpEdit lookUpEdit, string stationId, int oftenlevel)
        {
            // Loads the station's phrases at the given level and filters them by the record's
            // Extend1 code. For 506002 and 508001 it keeps rows whose REFERRED ends with that code
            // and strips the code from the shown text; any other value keeps only rows ending in
            // neither code.
            try
            {
                lookUpEdit.Properties.NullText = String.Empty;
                lookUpEdit.Properties.Columns.Clear();

                DataTable dataTable = null;
                // The pattern has no trailing %, so only REFERRED values that end with the code
                // match.
                if (((ComplaintProblemInfo.Extend1).Equals("506002")))
                {
                    var firstDataView = CrmBaseDataService.FindOftenLanguageByStation(stationId, oftenlevel).DefaultView;
                    firstDataView.RowFilter = "REFERRED LIKE '%506002'";
                    DataTable temp2 = firstDataView.ToTable();
                    for (int i = 0; i < temp2.Rows.Count; i++)
                    {
                        // Replace removes every occurrence of the code, not only the trailing one,
                        // then trims. For example, "some text 506002" is shown as "some text".
                        temp2.Rows[i]["REFERRED"] = temp2.Rows[i]["REFERRED"].ToString().Replace("506002", "").Trim();
                    }
                    dataTable = temp2;
                }
                else if ((ComplaintProblemInfo.Extend1).Equals("508001"))
                {
                    var firstDataView = CrmBaseDataService.FindOftenLanguageByStation(stationId, oftenlevel).DefaultView;
                    firstDataView.RowFilter = "REFERRED LIKE '%508001'";
                    DataTable temp2 = firstDataView.ToTable();
                    for (int i = 0; i < temp2.Rows.Count; i++)
                    {
                        temp2.Rows[i]["REFERRED"] = temp2.Rows[i]["REFERRED"].ToString().Replace("508001", "").Trim();
                    }
                    dataTable = temp2;
                }
                else
                {
                    var firstDataView = CrmBaseDataService.FindOftenLanguageByStation(stationId, oftenlevel).DefaultView;
                    // Any Extend1 other than the two codes, including other proof problems, gets
                    // the general list with the two code-tagged groups left out.
                    firstDataView.RowFilter = "REFERRED NOT LIKE '%508001' AND REFERRED NOT LIKE '%506002'";
                    dataTable = firstDataView.ToTable();
                }

                if (dataTable != null)
                {
                    // ToTable always returns a table, so an empty filter result is still bound,
                    // holding only the blank row, unlike the static loaders, which bind null.
                    dataTable = dataTable.Copy();
                    var firstNewDr = dataTable.NewRow();
                    firstNewDr["NAME"] = string.Empty;
                    firstNewDr["REFERRED"] = string.Empty;
                    dataTable.Rows.Add(firstNewDr);
                    
                    lookUpEdit.Properties.DataSource = dataTable;
                    lookUpEdit.Properties.ValueMember = "NAME";
                    lookUpEdit.Properties.DisplayMember = "REFERRED";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 初始化常用语常量（按问题来源区分常用语）
        /// <summary>
        /// 初始化常用语常量（按问题来源区分常用语）
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="oftenlevel"></param>
        /// <param name="complaintSourceName">问题来源</param>
        /// <param name="bigProblemId">大问题ID</param>
        public static void InitOftenLanguageConfig(LookUpEdit lookUpEdit, int oftenlevel, string complaintSourceName, string bigProblemId)
        {
            // Both the source name and the problem id must appear in REFERRED. For example, 物流举证
            // with id 1025003 keeps only rows mentioning both.
            try
            {
                lookUpEdit.Properties.NullText = String.Empty;
                lookUpEdit.Properties.Columns.Clear();

                var dt = CrmBaseDataService.FindOftenLanguageConfig();

                DataTable dtNew = null;
                if (dt != null)
                {
                    var firstDataView = new DataView(dt)
                    {
                        RowFilter = string.Format("OFTENLEVEL={0} AND REFERRED LIKE '%{1}%' AND REFERRED LIKE '%{2}%' ", oftenlevel, complaintSourceName, bigProblemId)
                    };
                    if (firstDataView.Count > 0)
                    {
                        dtNew = firstDataView.ToTable();
                    }
                }

                // As in the three-argument loader, no match leaves the list bound to null with no
                // columns.
                if (dtNew == null || dtNew.Rows.Count <= 0)
                {
                    lookUpEdit.Properties.DataSource = dtNew;
                    return;
                }

                //常用语末尾添加空项
                if (complaintSourceName == "菜鸟平台物流举证" && (bigProblemId == "1025003" || bigProblemId == "1029001" || bigProblemId == "1025004" || bigProblemId == "1026002"))
                {
                    // The blank row is added only for 菜鸟平台物流举证 with these four ids. This form's
                    // calls pass 物流举证 or 菜鸟商家咨询, so lists loaded here have no empty entry to pick.
                    var dr = dtNew.NewRow();
                    dr["NAME"] = string.Empty;
                    dr["REFERRED"] = string.Empty;
                    dtNew.Rows.Add(dr);
                }

                // REFERRED is what the user sees and the Split('_') display checks in
                // btnReply_Click read, while NAME is the EditValue sent as Extend4 or Extend5.
                lookUpEdit.Properties.DataSource = dtNew;
                lookUpEdit.Properties.DisplayMember = "REFERRED";
                lookUpEdit.Properties.ValueMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
    }
}
