/*
 * Runs the panel used to handle one arbitration work order. A caller loads a ProblemApplyInfo, and
 * optionally an A_ProblemApply, through SetArbitrageResultValue or SetArbitrageResultValueNew;
 * both end in InterfaceSetValue, which fills the editors, locks fields according to State, and
 * colours the payer station and builds its warning tooltip. The user then enters a payer side
 * (txtStationName, textAmount, txtReason) and, where needed, a receiving side (atxtRewordStation,
 * btxtRewordAmount, mtxtRewordReason). Each station editor keeps the chosen station code in its
 * Tag, and every text change clears it, so only a value picked from the list or set in code
 * reaches validation. The add buttons raise DoHandleAdd with one LiabilitysInfo, and the save
 * button computes the next workflow state and raises DoHandleSave with the order and one or two
 * LiabilitysInfo rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using CommonDataService = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService;
using AutoCompleteData = CRM.Client.ArbitrationOffice.Business.AutoCompleteData;


namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice
{
    public partial class UcArbitrationHandleNew : UserControl
    {
        public UcArbitrationHandleNew()
        {
            InitializeComponent();
            // After the designer has built the controls, txtStationName reuses its existing
            // ToolTipController or gets a new one. The AutoPopDelay of 30000 ms keeps the
            // multi-line station warnings on screen for 30 seconds; those warnings are assigned to
            // its ToolTip elsewhere in this class.
            DevExpress.Utils.ToolTipController controller = txtStationName.ToolTipController;
            if (controller == null)
                controller = new DevExpress.Utils.ToolTipController();
            controller.AutoPopDelay = 30000;
            txtStationName.ToolTipController = controller;
        }

        public string FunctonUrl { set; get; }
        /// <summary>
        /// 当前工单详情
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo { set; get; }

        /// <summary>
        /// 申请信息
        /// </summary>
        public A_ProblemApply aProblemApply { set; get; }



        /// <summary>
        /// 异常工单赋值
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="SetisAbnormal"></param>
        public void SetArbitrageResultValueNew(ProblemApplyInfo applyInfo, bool SetisAbnormal)
        {
            // The order and the flag are stored first because InterfaceSetValue reads both. The
            // A_ProblemApply is rebuilt from the order itself and copies only the five fields that
            // btnSave_Click and the liability builders consult later.
            ProblemApplyInfo = applyInfo;
            isAbnormal = SetisAbnormal;
            aProblemApply = new A_ProblemApply();
            aProblemApply.ApplySource = applyInfo.ApplySource;
            aProblemApply.IsAccurateArrival = applyInfo.IsAccurateArrival;
            // IsVip is kept in its string form, which btnSave_Click compares against
            // CommonAffirm.Yes.
            aProblemApply.IsVip = applyInfo.IsVip.ToString();
            aProblemApply.UrgeState = applyInfo.UrgeState;
            aProblemApply.UrgeTimes = applyInfo.UrgeTimes;
            InterfaceSetValue();
        }
        /// <summary>
        /// 通用赋值
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="A_ProblemApplyInfo"></param>
        /// <param name="SetisAbnormal"></param>
        public void SetArbitrageResultValue(ProblemApplyInfo applyInfo, IList<A_ProblemApply> A_ProblemApplyInfo, bool SetisAbnormal)
        {
            ProblemApplyInfo = applyInfo;
            isAbnormal = SetisAbnormal;
            // With a null or empty list, aProblemApply keeps whatever an earlier call assigned, or
            // stays null on first use. btnSave_Click and the liability builders dereference it, so
            // callers need to pass at least one record.
            if (A_ProblemApplyInfo != null && A_ProblemApplyInfo.Count > 0)
            {
                aProblemApply = A_ProblemApplyInfo[0];
            }
            //设置页面基本信息
            InterfaceSetValue();
        }

        /// <summary>
        /// Set by both loaders. When true, the payer station text is painted red on load, and
        /// GetLiabilityInfoNew may move the payer row to 赔偿审核.
        /// </summary>
        private bool isAbnormal = false;

        /// <summary>
        /// 接口请求回来设置值
        /// </summary>
        public void InterfaceSetValue()
        {
            // Any failure outside the inner station-warning block is reported once through
            // CommonUI.HandleUIException. The editors stay filled up to the step that failed.
            try
            {
                //设置页面基本信息
                if (ProblemApplyInfo == null)
                {
                    // With no order loaded nothing is touched, so the editors keep their designer
                    // defaults or the previous order's values.
                    return;
                }

                // The reason list is initialised before txtResult is filled. Any
                // ReasonEdit_TextChanged raised during that initialisation therefore cannot
                // overwrite the loaded result text.
                ComBoxHelper helper = new ComBoxHelper();
                //初始化仲裁选项
                helper.InitArbitrationHandleReasons(ReasonEdit, true, null);
                // A missing State becomes 0 for the comparisons below.
                int state = ProblemApplyInfo.State.HasValue
                    ? Convert.ToInt32(ProblemApplyInfo.State.Value)
                    : 0;
                // Both amount boxes are prefilled from ClaimAmount rounded to two places; for
                // example, 123.456 shows as 123.46. A null, zero or negative claim leaves both
                // boxes as they were.
                if (ProblemApplyInfo.ClaimAmount.HasValue && ProblemApplyInfo.ClaimAmount > 0)
                {
                    btxtRewordAmount.Text = textAmount.Text = Math.Round((double)ProblemApplyInfo.ClaimAmount.Value, 2).ToString();
                }
                // 为有责拒认时手工录入仲裁网点，不需要选择仲裁类型
                if (state != (int)ProblemApplyStateEnum.有责拒认)
                {
                    // With 无责认定 the result box shows RejectReason; any other state shows
                    // ArbitrageResult. This branch also fills the arbitrator, transport type and
                    // case type, and then lets SelectProccess lock the fields.
                    txtResult.Text = state == (int)ProblemApplyStateEnum.无责认定
                        ? ProblemApplyInfo.RejectReason
                        : ProblemApplyInfo.ArbitrageResult;

                    txtHandlePerson.Text = ProblemApplyInfo.ArbitrageUserName;
                    TransportTypeEdit.Text = ProblemApplyInfo.TransportType;
                    txtAccordingTypes.Text = ProblemApplyInfo.AccordingType;
                    SelectProccess();
                }
                else
                {
                    // Only in the 有责拒认 state is the payer editor enabled here, because the
                    // designer creates it disabled.
                    txtStationName.Enabled = true;
                }

                // The receiving-side station editor is enabled for every loaded order, whatever
                // its state.
                atxtRewordStation.Enabled = true;

                // In the 客户审核 state both add buttons are disabled. No code in this method enables
                // them again for a later order.
                if ( state == (int)ProblemApplyStateEnum.客户审核)
                {
                    btnAdd.Enabled = false;
                    btnAddReword.Enabled = false;
                }

                if (!string.IsNullOrEmpty(ProblemApplyInfo.ApplyerStationId) && !string.IsNullOrEmpty(ProblemApplyInfo.ApplyerStationName))
                {
                    // Text is assigned before Tag because changing the text fires the handlers
                    // that null the Tag. The reverse order would lose the station code.
                    atxtRewordStation.Text = ProblemApplyInfo.ApplyerStationName;
                    atxtRewordStation.Tag = ProblemApplyInfo.ApplyerStationId;
                }

                if (!string.IsNullOrEmpty(ProblemApplyInfo.LiabilityStationCode))
                {
                    txtStationName.Text = ProblemApplyInfo.LiabilityStationName;
                    txtStationName.Tag = ProblemApplyInfo.LiabilityStationCode;
                    // This first colour depends only on isAbnormal. It stands when the lookup
                    // block below is skipped or fails before the colour is set there.
                    if (isAbnormal)
                    {
                        txtStationName.Properties.Appearance.ForeColor = Color.Red;
                    }
                    else
                        txtStationName.Properties.Appearance.ForeColor = Color.Black;
                }

                // The lookups have their own try with an empty catch. A failing service therefore
                // leaves the colour chosen above and the previous tooltip, and shows the user
                // nothing. The check above uses IsNullOrEmpty while this one uses
                // IsNullOrWhiteSpace, so an all-whitespace code gets the isAbnormal colour but no
                // lookup.
                if (ProblemApplyInfo != null && !string.IsNullOrWhiteSpace(ProblemApplyInfo.LiabilityStationCode))
                {
                    try
                    {
                        string Message = "";
                        AbnormalStationRequestInfo request = new AbnormalStationRequestInfo();
                        request.StationCode = ProblemApplyInfo.LiabilityStationCode;
                        // The request asks for page 1 with limit 50. Records beyond what that call
                        // returns are not shown.
                        request.limit = 50;
                        request.pageNo = 1;
                        // Without an ApplyDate the date stays default(DateTime), the same as
                        // DateTime.MinValue, and is passed on as it is.
                        DateTime date = new DateTime();
                        if (ProblemApplyInfo != null && ProblemApplyInfo.ApplyDate.HasValue)
                            date = ProblemApplyInfo.ApplyDate.Value;
                        if (ProblemApplyInfo != null && !string.IsNullOrWhiteSpace(ProblemApplyInfo.WaybillNo))
                            request.WaybillNo = ProblemApplyInfo.WaybillNo;
                        List<AbnormalStationResponseInfo> AbnormalStationResponseInfo = new AoCommonHelper().GetAbnormalStation(request, date);
                        if (AbnormalStationResponseInfo != null && AbnormalStationResponseInfo.Count > 0)
                            foreach (AbnormalStationResponseInfo item in AbnormalStationResponseInfo)
                            {
                                // Only entries with both a reason and an office number are listed.
                                // Each becomes one line of the form
                                // name,异常时间:start-end,报备原因：reason, and lines are joined with CRLF.
                                // For example, two qualifying entries give two lines and no
                                // trailing newline.
                                if (!string.IsNullOrWhiteSpace(item.abnormalReason) && !string.IsNullOrWhiteSpace(item.anomalyBranchOfficeNo))
                                {
                                    Message += (string.IsNullOrEmpty(Message) ? "" : "\r\n") + string.Format("{0},异常时间:{1}-{2},报备原因：{3}", item.anomalyBranchOfficeName, item.reportStartTime, item.reportEndTime, item.abnormalReason);
                                }
                            }

                        // A non-blank special-station text is added as one more line after the
                        // abnormal entries.
                        string str = new AoCommonHelper().GetSpecialStation(ProblemApplyInfo.LiabilityStationCode);
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            Message += (string.IsNullOrEmpty(Message) ? "" : "\r\n") + str;
                        }

                        DataRowView rowView = null;
                        // When OrgIsBranch returns true and fills rowView, a USED value of N adds
                        // the disabled-station line.
                        if (OrgDataService.OrgIsBranch(ProblemApplyInfo.LiabilityStationCode, ref rowView))
                        {
                            if (rowView["USED"] != null)
                            {
                                if (rowView["USED"].ToString() == "N")
                                {
                                    Message += (string.IsNullOrEmpty(Message) ? "" : "\r\n") + "该网点已被禁用";
                                }
                            }
                        }

                        // A blank message resets the colour to black and clears the tooltip. Any
                        // content turns the text red, which replaces the isAbnormal colour set
                        // earlier.
                        txtStationName.ToolTip = Message;
                        if (string.IsNullOrWhiteSpace(Message))
                        {
                            txtStationName.Properties.Appearance.ForeColor = Color.Black;
                            txtStationName.ToolTip = string.Empty;
                        }
                        else
                        {
                            txtStationName.Properties.Appearance.ForeColor = Color.Red;
                        }
                    }
                    catch
                    { }
                }

                //扣罚备注
                if (aProblemApply != null)
                {
                    // For orders whose source is 客户要求赔付, both reason boxes get fixed prefilled
                    // texts, replacing anything loaded before.
                    if (aProblemApply.ApplySource != null && aProblemApply.ApplySource == ((int)ProblemApplySourceEnum.客户要求赔付).ToString())
                    {
                        txtReason.Text = "责任方应付款项";
                        mtxtRewordReason.Text = "发件方应得款项";
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 新增明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Orders in state 11 may not receive new payer rows. The button is disabled while the
            // click is processed and re-enabled before each early return and after the handler
            // runs.
            int state = 11;
            try
            {
                if (ProblemApplyInfo != null)
                {
                    //设置按钮不可点击
                    btnAdd.Enabled = false;
                    if (ProblemApplyInfo.State == state)
                    {
                        CommonUI.ShowNoticeMessageBox("当前工单状态下不允许增加处罚网点!");
                        btnAdd.Enabled = true;
                        return;
                    }
                    // Validation stops at the first bad payer field with its own notice, before
                    // any service call for the phone is made.
                    if (!Validation())
                    {
                        btnAdd.Enabled = true;
                        return;
                    }
                    //获取用户手机号
                    string userPhone = new AoCommonHelper().GetUserPhone(AuthManager.AuthUserInfo.LoginName);
                    LiabilitysInfo liabilitysInfo = GetLiabilityInfo(userPhone);
                    if (liabilitysInfo == null)
                    {
                        btnAdd.Enabled = true;
                        return;
                    }
                    // IsReward false marks a payer row; btnAddReword_Click sends rows with true.
                    // ApplySource is taken from the order here, not from aProblemApply.
                    liabilitysInfo.IsReward = false;
                    liabilitysInfo.ApplySource = ProblemApplyInfo.ApplySource;
                    // The row is only handed to DoHandleAdd subscribers. With none attached, the
                    // click has no further effect beyond validation.
                    OnDoHandleAdd(liabilitysInfo);

                    btnAdd.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 新增事件
        /// </summary>
        public event Action<LiabilitysInfo> DoHandleAdd;

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="liabilitysInfo"></param>
        private void OnDoHandleAdd(LiabilitysInfo liabilitysInfo)
        {
            // Invoking a delegate with no subscribers would throw, hence the null check before
            // raising.
            if (DoHandleAdd != null)
            {
                DoHandleAdd(liabilitysInfo);
            }
        }
        /// <summary>
        /// 审核事件
        /// </summary>
        public event Action<ProblemApplyInfo, LiabilitysInfo, LiabilitysInfo> DoHandleSave;

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="problemApplyInfo"></param>
        /// <param name="liabilitysInfo"></param>
        private void OnDoHandleSave(ProblemApplyInfo problemApplyInfo, LiabilitysInfo liabilitysInfo, LiabilitysInfo RewordliabilityInfo)
        {
            if (DoHandleSave != null)
            {
                DoHandleSave(problemApplyInfo, liabilitysInfo, RewordliabilityInfo);
            }
        }

        /// <summary>
        /// 拒认事件
        /// </summary>
        public event Action<ProblemApplyInfo> DoHandleReject;

        /// <summary>
        /// 拒认
        /// </summary>
        /// <param name="problemApplyInfo"></param>
        private void OnDoHandleReject(ProblemApplyInfo problemApplyInfo)
        {
            if (DoHandleReject != null)
            {
                DoHandleReject(problemApplyInfo);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A loaded order with an Id is required. The check runs before the button is
                // disabled, so this early return needs no re-enable.
                if (ProblemApplyInfo == null || ProblemApplyInfo.Id == null)
                {
                    CommonUI.ShowNoticeMessageBox("该仲裁信息未加载成功，请稍后操作");
                    return;
                }

                //设置按钮不可点击
                btnSave.Enabled = false;
                //获取用户手机号
                string userPhone = new AoCommonHelper().GetUserPhone(AuthManager.AuthUserInfo.LoginName);
                if (!Validation())
                {
                    btnSave.Enabled = true;
                    return;
                }
                //处理依据不能为空
                if (string.IsNullOrEmpty(txtResult.Text))
                {
                    CommonUI.ShowNoticeMessageBox("仲裁结果不能为空");
                    btnSave.Enabled = true;
                    return;
                }
                // Builds the payer row from txtStationName, textAmount and txtReason. It returns
                // null after its own notice when the station is virtual or OrgIsBranch rejects it.
                LiabilitysInfo liabilitysInfo = GetLiabilityInfoNew(false);
                if (liabilitysInfo == null)
                {
                    btnSave.Enabled = true;
                    return;
                }
                liabilitysInfo.IsReward = false;


                // info starts as a copy of the order's Id, applicant station, department and
                // current State, plus the current user as arbitrator. The branches below may
                // replace State.
                ProblemApplyInfo info = GetArbitrageInfo();
                info.WaybillNo = ProblemApplyInfo.WaybillNo;

                // State is decided in this order. 客户要求赔付 with department 001 gives 客户未回单;
                // otherwise any non-null source other than 11 gives 处理完成. A null source, or 11,
                // keeps the loaded State. The 客审 check after the result text can still override
                // all of these.
                if (aProblemApply.ApplySource != null && Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.客户要求赔付
                    && ProblemApplyInfo.DealDepartmentId == "001")
                    info.State = (int)WorkflowStateEnum.客户未回单;
                else
                {
                    if (aProblemApply.ApplySource != null && Convert.ToInt32(aProblemApply.ApplySource) != 11)
                    {
                        info.State = (int)WorkflowStateEnum.处理完成;
                    }
                }
                // Every run of straight or curly double quotes, straight single quotes, ASCII
                // commas and full-width commas collapses into one space, and then the phone is
                // appended. For example, a,,"b becomes "a b" followed directly by the phone
                // digits.
                info.ArbitrageResult = System.Text.RegularExpressions.Regex.Replace(txtResult.Text, "[\\\",\\'，\\”“,\\”]+", " ") + userPhone;
                info.TransportType = TransportTypeEdit.Text;
                info.AccordingType = txtAccordingTypes.Text;
                // 客审 wins when the order is accurate-arrival or VIP, its source is 网点服务投诉 or
                // 两次催办未处理, and the department is not 003.
                if ((aProblemApply.IsAccurateArrival == 1 || aProblemApply.IsVip == CommonAffirm.Yes) &&
                    aProblemApply.ApplySource != null && (aProblemApply.ApplySource == ((int)ProblemApplySourceEnum.网点服务投诉).ToString() ||
                    aProblemApply.ApplySource == ((int)ProblemApplySourceEnum.两次催办未处理).ToString()) &&
                    ProblemApplyInfo.DealDepartmentId != "003"
                    )
                {
                    info.State = (int)WorkflowStateEnum.客审;
                }
                // The urge state and count are carried over from aProblemApply onto the new
                // arbitration info.
                info.UrgeState = aProblemApply.UrgeState;
                info.UrgeTimes = aProblemApply.UrgeTimes;

                // A receiving-side row is required for 客户要求赔付 outside department 004, and for
                // every 网点认赔 order. Its fields must then pass RewordValidation and build through
                // GetLiabilityInfoNew(true).
                if ((ProblemApplyInfo.DealDepartmentId != "004" &&
                    Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.客户要求赔付)
                    ||
                    Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.网点认赔)
                {
                    LiabilitysInfo RewordliabilityInfo = new LiabilitysInfo();
                    if (!RewordValidation())
                    {
                        btnSave.Enabled = true;
                        return;
                    }
                    RewordliabilityInfo = GetLiabilityInfoNew(true);
                    if (RewordliabilityInfo == null)
                    {
                        btnSave.Enabled = true;
                        return;
                    }

                    RewordliabilityInfo.UrgeState = aProblemApply.UrgeState;
                    RewordliabilityInfo.UrgeTimes = aProblemApply.UrgeTimes;
                    // IsReward true marks the second row as the receiving side. It carries the
                    // same urge values as the order.
                    RewordliabilityInfo.IsReward = true;
                    btnSave.Enabled = false;
                    // Only State is copied from info back onto ProblemApplyInfo, and that object
                    // is what the handler receives.
                    ProblemApplyInfo.State = info.State;
                    OnDoHandleSave(ProblemApplyInfo, liabilitysInfo, RewordliabilityInfo);
                }
                else
                {
                    ProblemApplyInfo.State = info.State;
                    OnDoHandleSave(ProblemApplyInfo, liabilitysInfo, null);
                }

                // The button is re-enabled after the synchronous DoHandleSave handlers have
                // returned.
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 取得赔付申请信息（新）
        /// </summary>
        /// <returns></returns>
        public LiabilitysInfo GetLiabilityInfoNew(bool isPeiFu)
        {
            try
            {
                // The payer code comes from txtStationName.Tag. With isPeiFu true the receiving
                // code from atxtRewordStation.Tag is checked instead, and tip names that side in
                // notices. An empty code returns null without a notice, so callers run Validation
                // or RewordValidation first.
                string stationCode = "";
                stationCode = txtStationName.Tag as string;
                string tip = "赔付方";
                if (isPeiFu)
                {
                    tip = "获赔方";
                    stationCode = atxtRewordStation.Tag as string;
                }
                if (!string.IsNullOrEmpty(stationCode))
                {
                    DataRowView rowView = null;
                    // A row is built only when OrgIsBranch returns true; a false result shows the
                    // 分部 notice and returns null. A TYPE of VIRTUAL_ORG in the returned row also
                    // aborts with a notice.
                    if (OrgDataService.OrgIsBranch(stationCode, ref rowView))
                    {
                        if (rowView != null)
                        {
                            if (rowView["TYPE"] != null)
                            {
                                if (rowView["TYPE"].ToString() == "VIRTUAL_ORG")
                                {
                                    CommonUI.ShowNoticeMessageBox("您选择的" + tip + "网点类型为虚拟组织，无法认可");
                                    return null;
                                }
                            }
                        }

                        LiabilitysInfo info = new LiabilitysInfo();
                        // 协助拒认, 客户要求赔付, 网点认赔 or 纯诚服务 give 赔偿审核, and so does 呼出无接听自动生成工单. That last
                        // test runs even for a null source, which Convert.ToInt32 turns into 0.
                        // Every other source ends in 待补偿.
                        if (aProblemApply.ApplySource != null
                                    && (Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.协助拒认
                                    || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.客户要求赔付
                                    || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.网点认赔
                                    || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.纯诚服务
                                    )
                                || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.呼出无接听自动生成工单)
                        {
                            info.State = (int)WorkflowStateEnum.赔偿审核;
                        }
                        else if (aProblemApply.ApplySource != null && Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.客户要求赔付
                    && ProblemApplyInfo.DealDepartmentId == "001")
                            info.State = (int)WorkflowStateEnum.赔偿审核;
                        else
                            info.State = (int)WorkflowStateEnum.待补偿;

                        // An order from 网点服务投诉 or 两次催办未处理 is raised to 赔偿审核 when it has accurate
                        // arrival, is outside department 003 and isAbnormal is set.
                        if (aProblemApply.IsAccurateArrival == 1 &&
                    aProblemApply.ApplySource != null && (aProblemApply.ApplySource == ((int)ProblemApplySourceEnum.网点服务投诉).ToString() ||
                    aProblemApply.ApplySource == ((int)ProblemApplySourceEnum.两次催办未处理).ToString()) && ProblemApplyInfo.DealDepartmentId != "003"
                    && isAbnormal
                    )
                        {
                            info.State = (int)WorkflowStateEnum.赔偿审核;
                        }
                       
                        // The payer fields are filled first even when isPeiFu is true, so
                        // textAmount must parse as a double in both cases. btnSave_Click
                        // guarantees this by running Validation before either call.
                        info.LiabilityStationId = txtStationName.Tag as string;
                        info.LiabilityStationName = txtStationName.Text;
                        info.Amercement = Convert.ToDouble(textAmount.Text);
                        info.LiabilityDescription = txtReason.Text.Trim();
                        // For the receiving row, each non-empty reward field replaces its payer
                        // counterpart. An empty reward reason or amount therefore keeps the payer
                        // value.
                        if (isPeiFu)
                        {
                            if (!string.IsNullOrEmpty(mtxtRewordReason.Text.Trim()))
                            {
                                info.LiabilityDescription = mtxtRewordReason.Text.Trim();
                            }
                            if (!string.IsNullOrEmpty(btxtRewordAmount.Text.Trim()))
                            {
                                info.Amercement = Convert.ToDouble(btxtRewordAmount.Text.Trim());
                            }
                            if (atxtRewordStation.Tag != null && !string.IsNullOrEmpty(atxtRewordStation.Tag as string))
                            {
                                info.LiabilityStationId = atxtRewordStation.Tag as string;
                                info.LiabilityStationName = atxtRewordStation.Text;
                            }
                        }
                        // Unlike GetLiabilityInfo, this row gets no Id, arbitrator, ApplyId,
                        // StationUsed or phone suffix. LastReplyDate is its only timestamp.
                        info.LastReplyDate = DateTime.Now;

                        return info;
                    }
                    // Reached when OrgIsBranch returns false for a non-empty code; the method then
                    // falls through to return null.
                    CommonUI.ShowNoticeMessageBox("您选择的" + tip + "网点类型为分部，请重新选择！");
                }

                return null;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 取得赔付申请信息
        /// </summary>
        /// <returns></returns>
        public ProblemApplyInfo GetArbitrageInfo()
        {
            try
            {
                // Copies only the identifying fields of the loaded order and stamps the current
                // AuthManager user as arbitrator. If anything throws, for example with no order
                // loaded, the error is shown and null is returned.
                ProblemApplyInfo info = new ProblemApplyInfo();
                info.Id = ProblemApplyInfo.Id;
                info.ApplyerStationId = ProblemApplyInfo.ApplyerStationId;
                info.ApplyerStationName = ProblemApplyInfo.ApplyerStationName;
                info.DealDepartmentId = ProblemApplyInfo.DealDepartmentId;
                info.ArbitrageDate = DateTime.Now;
                info.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
                info.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
                info.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;
                info.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
                info.State = ProblemApplyInfo.State;

                return info;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        /// <summary>
        /// 取得赔付信息
        /// </summary>
        /// <param name="userPhone"></param>
        /// <returns></returns>
        public LiabilitysInfo GetLiabilityRewordInfo(string userPhone)
        {
            try
            {
                // Runs the same checks as GetLiabilityInfo, but against atxtRewordStation;
                // btnAddReword_Click uses it. Unlike GetLiabilityInfoNew, it stamps a new Guid Id,
                // the arbitrator, ApplyId and StationUsed.
                string stationCode = atxtRewordStation.Tag as string;
                if (!string.IsNullOrEmpty(stationCode))
                {
                    DataRowView rowView = null;
                    if (OrgDataService.OrgIsBranch(stationCode, ref rowView))
                    {
                        if (rowView != null)
                        {
                            if (rowView["TYPE"] != null)
                            {
                                if (rowView["TYPE"].ToString() == "VIRTUAL_ORG")
                                {
                                    CommonUI.ShowNoticeMessageBox("您选择的获赔方类型为虚拟组织，无法认可");
                                    return null;
                                }
                            }
                        }

                        LiabilitysInfo info = new LiabilitysInfo();
                        info.Id = Guid.NewGuid().ToString();
                        info.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
                        info.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
                        info.ArbitrageDate = DateTime.Now;
                        info.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;
                        info.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
                        info.ApplyId = ProblemApplyInfo.Id;
                        // 协助拒认, 纯诚服务, 网点认赔, 呼出无接听自动生成工单 or 客户要求赔付 give 赔偿审核, and other sources end
                        // in 待补偿.
                        if ((aProblemApply.ApplySource != null && (Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.协助拒认
                            || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.纯诚服务 || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.网点认赔
                            || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.呼出无接听自动生成工单
                            ))
                            || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.客户要求赔付)
                        {
                            info.State = (int)WorkflowStateEnum.赔偿审核;
                        }
                        else if (aProblemApply.ApplySource != null && aProblemApply.ApplySource == PRApplySource.CustomerRequestReward
                    && ProblemApplyInfo.DealDepartmentId == "001")
                            info.State = (int)WorkflowStateEnum.赔偿审核;
                        else
                            info.State = (int)WorkflowStateEnum.待补偿;
                        // StationUsed takes the org row's USED value and falls back to Y when the
                        // value is missing or empty.
                        if (rowView != null && rowView["USED"] != null && !string.IsNullOrEmpty(rowView["USED"].ToString()))
                        {
                            info.StationUsed = rowView["USED"].ToString();
                        }
                        else
                            info.StationUsed = "Y";
                        info.LiabilityStationId = atxtRewordStation.Tag as string;
                        info.LiabilityStationName = atxtRewordStation.Text;
                        // Converts btxtRewordAmount with no emptiness check, which is why
                        // btnAddReword_Click runs RewordValidation before calling this method.
                        info.Amercement = Convert.ToDouble(btxtRewordAmount.Text);
                        // The phone is appended with no separator; for example, the reason late
                        // gives late followed directly by the phone digits.
                        info.LiabilityDescription = mtxtRewordReason.Text.Trim() + userPhone;
                        info.LastReplyDate = DateTime.Now;
                        return info;
                    }
                    CommonUI.ShowNoticeMessageBox("您选择的获赔方类型为分部，请重新选择！");
                }

                return null;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        /// <summary>
        /// 取得赔付信息
        /// </summary>
        /// <param name="userPhone"></param>
        /// <returns></returns>
        public LiabilitysInfo GetLiabilityInfo(string userPhone)
        {
            try
            {
                // Mirrors GetLiabilityRewordInfo for the payer side, reading txtStationName,
                // textAmount and txtReason; btnAdd_Click uses it.
                string stationCode = txtStationName.Tag as string;
                if (!string.IsNullOrEmpty(stationCode))
                {
                    DataRowView rowView = null;
                    if (OrgDataService.OrgIsBranch(stationCode, ref rowView))
                    {
                        if (rowView != null)
                        {
                            if (rowView["TYPE"] != null)
                            {
                                if (rowView["TYPE"].ToString() == "VIRTUAL_ORG")
                                {
                                    CommonUI.ShowNoticeMessageBox("您选择的赔付方网点类型为虚拟组织，无法认可");
                                    return null;
                                }
                            }
                        }

                        LiabilitysInfo info = new LiabilitysInfo();
                        info.Id = Guid.NewGuid().ToString();
                        info.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
                        info.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
                        info.ArbitrageDate = DateTime.Now;
                        info.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;
                        info.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
                        info.ApplyId = ProblemApplyInfo.Id;
                        if ((aProblemApply.ApplySource != null && (Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.协助拒认
                            || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.纯诚服务 || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.网点认赔
                            || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.呼出无接听自动生成工单))
                            || Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.客户要求赔付)
                        {
                            info.State = (int)WorkflowStateEnum.赔偿审核;
                        }
                        else if (aProblemApply.ApplySource != null && Convert.ToInt32(aProblemApply.ApplySource) == (int)ProblemApplySourceEnum.客户要求赔付
                    && ProblemApplyInfo.DealDepartmentId == "001")
                            info.State = (int)WorkflowStateEnum.赔偿审核;
                        else
                            info.State = (int)WorkflowStateEnum.待补偿;
                        // The same USED fallback to Y applies to the payer station.
                        if (rowView != null && rowView["USED"] != null && !string.IsNullOrEmpty(rowView["USED"].ToString()))
                        {
                            info.StationUsed = rowView["USED"].ToString();
                        }
                        else
                            info.StationUsed = "Y";

                        info.LiabilityStationId = txtStationName.Tag as string;
                        info.LiabilityStationName = txtStationName.Text;
                        info.Amercement = Convert.ToDouble(textAmount.Text);
                        // The trimmed payer reason carries the phone suffix, as it does on the
                        // receiving side.
                        info.LiabilityDescription = txtReason.Text.Trim() + userPhone;
                        info.LastReplyDate = DateTime.Now;
                        return info;
                    }
                    CommonUI.ShowNoticeMessageBox("您选择的赔付方网点类型为分部，请重新选择！");
                }

                return null;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        /// <summary>
        ///  界面输入验证
        /// </summary>
        /// <returns></returns>
        public bool Validation()
        {
            // The checks run in a fixed order and stop at the first failure, with exactly one
            // notice. The order is: code in Tag, station text, amount present, amount accepted by
            // IsPrize, reason present, reason free of double quotes.
            try
            {
                //处罚网点不能为空
                if (txtStationName.Tag == null || string.IsNullOrEmpty(txtStationName.Tag as string))
                {
                    CommonUI.ShowNoticeMessageBox("请输入赔付方");
                    return false;
                }
                // Tag is tested before Text, so a station typed but not picked reports a missing
                // payer rather than a format error.
                if (string.IsNullOrEmpty(txtStationName.Text))
                {
                    CommonUI.ShowNoticeMessageBox("赔付方格式不正确");
                    return false;
                }
                if (string.IsNullOrEmpty(textAmount.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入赔付金额");
                    return false;
                }
                if (!(new AoCommonHelper()).IsPrize(textAmount.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入正确的赔付金额（最多只能有两位小数）");
                    return false;
                }
                //处罚原因不能为空
                if (string.IsNullOrEmpty(txtReason.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入处理依据");
                    return false;
                }
                // The list covers the straight double quote and both curly double quotes. The
                // nested loop rejects the trimmed reason at the first match; for example, say “hi”
                // fails on “.
                char[] chardBefor = new char[] { '"', '"', '”', '“' };
                char[] charReasonEdit = txtReason.Text.Trim().ToCharArray();

                for (int i = 0; i < chardBefor.Length; i++)
                {
                    for (int j = 0; j < charReasonEdit.Length; j++)
                    {
                        if (chardBefor[i] == charReasonEdit[j])
                        {
                            CommonUI.ShowNoticeMessageBox("您输入的处理依据有引号");
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }
        /// <summary>
        ///  界面输入验证
        /// </summary>
        /// <returns></returns>
        public bool RewordValidation()
        {
            // Applies the same sequence as Validation to the receiving-side editors, with the same
            // Tag-before-Text and quote rules.
            try
            {
                if (atxtRewordStation.Tag == null || string.IsNullOrEmpty(atxtRewordStation.Tag as string))
                {
                    CommonUI.ShowNoticeMessageBox("请输入获赔方");
                    return false;
                }
                if (string.IsNullOrEmpty(atxtRewordStation.Text))
                {
                    CommonUI.ShowNoticeMessageBox("获赔方格式不正确");
                    return false;
                }
                if (string.IsNullOrEmpty(btxtRewordAmount.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入获赔金额");
                    return false;
                }
                if (!(new AoCommonHelper()).IsPrize(btxtRewordAmount.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入正确的获赔金额（最多只能有两位小数）");
                    return false;
                }
                //处罚原因不能为空
                if (string.IsNullOrEmpty(mtxtRewordReason.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入获赔原因");
                    return false;
                }
                // Same quote list as Validation, applied to the trimmed reward reason.
                char[] chardBefor = new char[] { '"', '"', '”', '“' };
                char[] charReasonEdit = mtxtRewordReason.Text.Trim().ToCharArray();

                for (int i = 0; i < chardBefor.Length; i++)
                {
                    for (int j = 0; j < charReasonEdit.Length; j++)
                    {
                        if (chardBefor[i] == charReasonEdit[j])
                        {
                            CommonUI.ShowNoticeMessageBox("您输入的获赔原因有引号");
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        private void ClearStation()
        {
            txtStationName.Tag = null;
            txtStationName.Text = string.Empty;
        }

        /// <summary>
        /// 网点过滤
        /// </summary>
        /// <returns>true-自定义过滤  false-只过滤已禁用</returns>
        private bool check()
        {
            // Always returns false. This is the PreFilterHandle that both station autocompletes
            // receive in the Load handler.
            return false;
        }

        private void UcArbitrationHandle_Load(object sender, EventArgs e)
        {
            try
            {
                // The DesignMode guard keeps the designer from running the station and case-type
                // lookups. At run time both station editors get the same station source and
                // filter, txtAccordingTypes gets its case-type list, and TransportTypeEdit gets
                // the TransportType enum values.
                if (!this.DesignMode)
                {
                    //网点自动匹配
                    AutoCompleteHelper.InitUnUsedStationAutoComplete(this.txtStationName, new AutoCompleteData.PreFilterHandle(check));
                    AutoCompleteHelper.InitUnUsedStationAutoComplete(this.atxtRewordStation, new AutoCompleteData.PreFilterHandle(check));
                    AutoCompleteHelper.InitAccordingTypeAutoComplete(this.txtAccordingTypes);
                    EnumBindHelper.InitLookUpEdit(TransportTypeEdit, typeof(TransportType), false);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region 网点模糊查询

        private void txtStationCode_ItemSelected(object obj)
        {
            try
            {
                #region [直接代码方式]
                // Text is written with TriggersEnabled off and Tag is written after it, since the
                // TextChanged and EditValueChanged handlers null Tag on every text change.
                DataRowView drv = obj as DataRowView;
                if (drv != null)
                {
                    txtStationName.TriggersEnabled = false;
                    // Codes 999999 and 999998 are refused as payer: the editor is emptied and the
                    // method returns before the warning lookups. btnSetHead_Click puts 999999 into
                    // the receiving editor only.
                    if (drv["CODE"].ToString() == "999999" || drv["CODE"].ToString() == "999998")
                    {
                        this.txtStationName.Text = string.Empty;
                        this.txtStationName.Tag = null;
                        txtStationName.TriggersEnabled = true;
                        return;
                    }
                    else
                    {
                        this.txtStationName.Text = drv["NAME"].ToString();
                        this.txtStationName.Tag = drv["CODE"].ToString();
                        txtStationName.TriggersEnabled = true;
                    }
                    // A virtual organisation is cleared after its notice. The warning lookups
                    // below still run for its code.
                    if (drv["TYPE"] != null)
                    {
                        if (drv["TYPE"].ToString() == "VIRTUAL_ORG")
                        {
                            CommonUI.ShowNoticeMessageBox("当前网点为虚拟组织，无法认可，请填写正确的责任网点");
                            this.txtStationName.Text = string.Empty;
                            this.txtStationName.Tag = null;
                        }
                    }
                }

                // Mirrors the warning block in InterfaceSetValue but reads CODE and USED from the
                // picked row. Failures here are written to Logger instead of being shown to the
                // user.
                try
                {
                    string Message = "";
                    AbnormalStationRequestInfo request = new AbnormalStationRequestInfo();
                    request.StationCode = drv["CODE"].ToString();
                    request.limit = 50;
                    request.pageNo = 1;
                    DateTime date = new DateTime();
                    if (ProblemApplyInfo != null && ProblemApplyInfo.ApplyDate.HasValue)
                        date = ProblemApplyInfo.ApplyDate.Value;
                    if (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.WaybillNo))
                        request.WaybillNo = ProblemApplyInfo.WaybillNo;
                    List<AbnormalStationResponseInfo> AbnormalStationResponseInfo = new AoCommonHelper().GetAbnormalStation(request, date);
                    if (AbnormalStationResponseInfo != null && AbnormalStationResponseInfo.Count > 0)
                        foreach (AbnormalStationResponseInfo item in AbnormalStationResponseInfo)
                        {
                            if (!string.IsNullOrEmpty(item.abnormalReason) && !string.IsNullOrEmpty(item.anomalyBranchOfficeNo))
                            {
                                Message += (string.IsNullOrEmpty(Message) ? "" : "\r\n") + string.Format("{0},异常时间:{1}-{2},报备原因：{3}", item.anomalyBranchOfficeName, item.reportStartTime, item.reportEndTime, item.abnormalReason);
                            }
                        }

                    string str = new AoCommonHelper().GetSpecialStation(drv["CODE"].ToString());
                    if (!string.IsNullOrEmpty(str))
                    {
                        Message += (string.IsNullOrEmpty(Message) ? "" : "\r\n") + str;
                    }

                    if (drv["USED"] != null)
                    {
                        if (drv["USED"].ToString() == "N")
                        {
                            Message += (string.IsNullOrEmpty(Message) ? "" : "\r\n") + "该网点已被禁用";
                        }
                    }
                    // As on load, an empty message means black text and no tooltip, and anything
                    // else means red text with the joined lines as tooltip.
                    txtStationName.ToolTip = Message;
                    if (string.IsNullOrEmpty(Message))
                    {
                        txtStationName.Properties.Appearance.ForeColor = Color.Black;
                        txtStationName.ToolTip = string.Empty;
                    }
                    else
                    {
                        txtStationName.Properties.Appearance.ForeColor = Color.Red;
                    }
                }
                catch (Exception e)
                {
                    Logger.Write("查询异常网点报错" + e.Message);
                }

                #endregion [直接代码方式]
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Any text change invalidates the stored code, so a typed station name never reaches
        /// validation without a fresh pick.
        /// </summary>
        private void txtStationCode_TextChanged(object sender, EventArgs e)
        {
            txtStationName.Tag = null;
        }

        private void txtAccordingTypes_ItemSelected(object obj)
        {
            try
            {
                // Only the Name column is copied into the text. The case type is stored as plain
                // text, with no code in Tag.
                DataRowView drv = obj as DataRowView;
                if (drv != null)
                {
                    txtAccordingTypes.TriggersEnabled = false;
                    this.txtAccordingTypes.Text = drv["Name"].ToString();
                    txtAccordingTypes.TriggersEnabled = true;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }
        #endregion

        #region 界面状态
        /// <summary>
        /// 结案界面初始化
        /// </summary>
        private void SelectProccess()
        {
            // State 33 and ApplySource 11 are the cases that leave txtResult editable and
            // ReasonEdit enabled. A null State counts as different from 33.
            int excludedState = 33;
            try
            {
                // TransportTypeEdit is disabled in every case, so the transport type loaded from
                // the order is shown but cannot be changed here.
                TransportTypeEdit.Enabled = false;
                if (ProblemApplyInfo.State != excludedState && ProblemApplyInfo.ApplySource != "11")
                {
                    txtResult.ReadOnly = true;
                    txtAccordingTypes.Enabled = true;
                    laytxtResult.Text = "处理依据";
                    ReasonEdit.Enabled = false;
                }

                // The payer layout item is enabled whatever the state. The editor inside it may
                // still be disabled by its own Enabled flag.
                laytxtStationName.Enabled = true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void Arbitrationradio_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Undoes the locks set by SelectProccess, shows the reason, case-type and
                // transport layout items again, and makes txtAccordingTypes writable.
                TransportTypeEdit.Enabled = true;
                txtAccordingTypes.Enabled = true;
                laytxtStationName.Enabled = true;
                //仲裁为当前处理依据
                laytxtResult.Text = "处理依据";
                layReasonEdit.Visibility = LayoutVisibility.Always;
                laytxtAccordingTypes.Visibility = LayoutVisibility.Always;
                layTransportTypeEdit.Visibility = LayoutVisibility.Always;
                ReasonEdit.Enabled = true;
                txtAccordingTypes.ReadOnly = false;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region ★处理原因，处理依据联动

        private void ReasonEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // ItemIndex 0 and -1 (no selection) both clear txtResult, so the first list entry
                // never fills it. Any later entry replaces the result text with FindReason's text
                // for the selected value, discarding manual edits.
                if (ReasonEdit.ItemIndex > 0)
                {
                    this.txtResult.Text = CommonDataService.FindReason(ConvertToQuestionMark.ConvertEditValueToString(ReasonEdit));
                }
                else
                {
                    this.txtResult.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        /// <summary>
        /// 只允许输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string aount = textAmount.Text;
                // Only digits, backspace (char 8) and one decimal point get through. Any other key
                // is marked handled and dropped.
                e.Handled = (e.KeyChar < '0') || (e.KeyChar > '9');
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                // A decimal point is refused on an empty box and whenever the text already
                // contains any punctuation character; for example, 12 accepts it but 12.5 does
                // not. The scan covers the whole text, not the caret position.
                if (e.KeyChar == '.')
                {
                    if (aount == "")
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        foreach (var item in aount)
                        {
                            if (Char.IsPunctuation(item))
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                        e.Handled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 控件获得焦点时保持当前滚动位置
        /// </summary>
        /// <param name="activeControl"></param>
        /// <returns></returns>
        protected override Point ScrollToControl(Control activeControl)
        {
            // Returning the current AutoScrollPosition stops this AutoScroll container from
            // jumping to a control when that control takes focus.
            return this.AutoScrollPosition;
        }

        private void txtReason_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 39 and 34 are the ASCII single and double quote; 8216/8217 and 8220/8221 are the
            // Unicode curly single and double quotes. Marking them handled drops the keystroke,
            // but pasted quotes still arrive and are replaced in txtReason_Leave.
            if (e.KeyChar == 39 || e.KeyChar == 34 || e.KeyChar == 8216 || e.KeyChar == 8217 || e.KeyChar == 8220 || e.KeyChar == 8221)
            {
                e.Handled = true;
            }
        }

        private void textAmount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(textAmount.Text.Trim()))
                {
                    // The glyph button halves the amount with banker's rounding to two places. For
                    // example, 10.05 gives 5.025 and then 5.02, while 10.07 gives 5.035 and then
                    // 5.04. Text that does not parse is ignored by the empty catch.
                    decimal d = Convert.ToDecimal(textAmount.Text.Trim());
                    decimal d1 = Math.Round(d / 2, 2, MidpointRounding.ToEven);
                    textAmount.Text = d1.ToString();
                }
            }
            catch
            {
            }
        }

        private void btnAddReword_Click(object sender, EventArgs e)
        {
            // Mirrors btnAdd_Click for the receiving side: state 11 blocks it, and the button is
            // re-enabled before each early return and after the handler runs.
            int state = 11;
            try
            {
                if (ProblemApplyInfo != null)
                {
                    //设置按钮不可点击
                    btnAddReword.Enabled = false;
                    if (ProblemApplyInfo.State == state)
                    {
                        CommonUI.ShowNoticeMessageBox("当前工单状态下不允许增加获赔方!");
                        btnAddReword.Enabled = true;
                        return;
                    }
                    if (!RewordValidation())
                    {
                        btnAddReword.Enabled = true;
                        return;
                    }
                    //获取用户手机号
                    string userPhone = new AoCommonHelper().GetUserPhone(AuthManager.AuthUserInfo.LoginName);
                    // GetLiabilityRewordInfo repeats the OrgIsBranch and virtual-organisation
                    // checks, and shows its own notice before returning null.
                    LiabilitysInfo liabilitysInfo = GetLiabilityRewordInfo(userPhone);
                    if (liabilitysInfo == null)
                    {
                        btnAddReword.Enabled = true;
                        return;
                    }
                    // IsReward true marks a receiving row. The urge values come from the order,
                    // and AuditUserCode is sent as an empty string.
                    liabilitysInfo.IsReward = true;
                    liabilitysInfo.UrgeState = ProblemApplyInfo.UrgeState;
                    liabilitysInfo.UrgeTimes = ProblemApplyInfo.UrgeTimes;
                    liabilitysInfo.AuditUserCode = "";
                    OnDoHandleAdd(liabilitysInfo);

                    btnAddReword.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void atxtRewordStation_EditValueChanged(object sender, EventArgs e)
        {
            // As with the payer editor, any text change drops the stored receiving code.
            atxtRewordStation.Tag = null;
        }

        private void atxtRewordStation_ItemSelected(object obj)
        {
            #region [直接代码方式]
            // Unlike the payer handler, codes 999999 and 999998 are accepted here, there is no
            // catch around this first part, and only the special-station text feeds the tooltip.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                atxtRewordStation.TriggersEnabled = false;
                this.atxtRewordStation.Text = drv["NAME"].ToString();
                this.atxtRewordStation.Tag = drv["CODE"].ToString();
                atxtRewordStation.TriggersEnabled = true;
                if (drv["TYPE"] != null)
                {
                    if (drv["TYPE"].ToString() == "VIRTUAL_ORG")
                    {
                        CommonUI.ShowNoticeMessageBox("当前网点为虚拟组织，无法认可，请填写正确的责任网点");
                        this.atxtRewordStation.Text = string.Empty;
                        this.atxtRewordStation.Tag = null;
                    }
                }
            }
            try
            {
                string Message = "";

                string str = new AoCommonHelper().GetSpecialStation(drv["CODE"].ToString());
                if (!string.IsNullOrEmpty(str))
                {
                    Message += (string.IsNullOrEmpty(Message) ? "" : "\r\n") + str;
                }
                // Only the special-station text can turn this editor red; an empty result restores
                // black and clears the tooltip.
                atxtRewordStation.ToolTip = Message;
                if (string.IsNullOrEmpty(Message))
                {
                    atxtRewordStation.Properties.Appearance.ForeColor = Color.Black;
                    atxtRewordStation.ToolTip = string.Empty;
                }
                else
                {
                    atxtRewordStation.Properties.Appearance.ForeColor = Color.Red;
                }
            }
            catch (Exception e)
            {
                Logger.Write("获赔方查询特殊网点待遇报错" + e.Message);
            }
            #endregion [直接代码方式]
        }

        private void txtStationName_EditValueChanged(object sender, EventArgs e)
        {
            txtStationName.Tag = null;
        }

        private void btnSetHead_Click(object sender, EventArgs e)
        {
            // Text comes before Tag because the EditValueChanged handler nulls Tag when the text
            // changes. This stores code 999999 in the receiving editor, a code the payer editor
            // refuses on selection.
            atxtRewordStation.Text = "总公司";
            atxtRewordStation.Tag = "999999";
        }

        private void btxtRewordAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string aount = btxtRewordAmount.Text;
                // Same key rules as textAmount_KeyPress: digits, backspace, and one decimal point
                // when the text is not empty and has no punctuation.
                e.Handled = (e.KeyChar < '0') || (e.KeyChar > '9');
                if (e.KeyChar == 8)

                {
                    e.Handled = false;
                }
                if (e.KeyChar == '.')
                {
                    if (aount == "")
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        foreach (var item in aount)
                        {
                            if (Char.IsPunctuation(item))
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                        e.Handled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btxtRewordAmount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(btxtRewordAmount.Text.Trim()))
                {
                    // Halves a typed amount with the same banker's rounding to two places as
                    // textAmount_ButtonClick.
                    decimal d = Convert.ToDecimal(btxtRewordAmount.Text.Trim());
                    decimal d1 = Math.Round(d / 2, 2, MidpointRounding.ToEven);
                    btxtRewordAmount.Text = d1.ToString();
                }
                else
                {
                    // With an empty box, half the order's ClaimAmount, rounded to two places, is
                    // filled in; for example, 25.5 gives 12.75. A missing ClaimAmount leaves the
                    // box empty.
                    if (ProblemApplyInfo.ClaimAmount.HasValue)
                    {
                        btxtRewordAmount.Text = Math.Round((double)ProblemApplyInfo.ClaimAmount.Value / 2, 2).ToString();
                    }
                }
            }
            catch
            {
            }
        }

        private void mtxtRewordReason_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mtxtRewordReason.Text.Trim()))
            {
                // Straight and curly double quotes become spaces when focus leaves. These are
                // exactly the characters RewordValidation rejects; single quotes are left as they
                // are.
                mtxtRewordReason.Text = mtxtRewordReason.Text.Replace('"', ' ');
                mtxtRewordReason.Text = mtxtRewordReason.Text.Replace('”', ' ');
                mtxtRewordReason.Text = mtxtRewordReason.Text.Replace('“', ' ');
            }
        }

        private void txtReason_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtReason.Text.Trim()))
            {
                // Same replacement for the payer reason, covering the characters Validation
                // rejects, including quotes that were pasted rather than typed.
                txtReason.Text = txtReason.Text.Replace('"', ' ');
                txtReason.Text = txtReason.Text.Replace('”', ' ');
                txtReason.Text = txtReason.Text.Replace('“', ' ');
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The scan-rate URL is the AoClaimConsultUrl service address plus a fixed path.
                // The loaded order is sent as the request body through EncryptHttpHelper.
                string stationScanRateValue = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("AoClaimConsultUrl").ServiceAddress;
                string stationScanRateUrl = stationScanRateValue + "/v1/ao/appeal/queryStationScanRate";
                BodyResponse<StationScanRateResponse> result = EncryptHttpHelper.OpenHttpRequest<StationScanRateResponse, ProblemApplyInfo>(stationScanRateUrl, this.ProblemApplyInfo);
                // Status 0 is treated as success. Each returned line gets a trailing CRLF, and the
                // result becomes the button's tooltip, so the user reads it by hovering. Any other
                // status shows the server's message.
                if (result != null && result.status == "0")
                {
                    StationScanRateResponse stationScanRateResponse = new StationScanRateResponse();
                    stationScanRateResponse = result.Data;
                    string message = "";
                    if (stationScanRateResponse != null && stationScanRateResponse.stationScanRateList != null && stationScanRateResponse.stationScanRateList.Count > 0)
                    {
                        foreach (string str in stationScanRateResponse.stationScanRateList)
                        {
                            message += str + "\r\n";
                        }
                    }
                    simpleButton1.ToolTip = message;
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(result.message);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the request or its handling is logged with its message, and the
                // user sees only a generic notice.
                Logger.Write("漏扫率查询异常：" + ex.Message);
                CommonUI.ShowNoticeMessageBox("漏扫率查询异常，请联系管理员");
            }
        }

        private void textAmount_Leave(object sender, EventArgs e)
        {
            // This only warns. The invalid amount stays in the box and is rejected again by
            // Validation on add or save.
            if (!string.IsNullOrEmpty(textAmount.Text.Trim()) && !new AoCommonHelper().IsPrize(textAmount.Text.Trim()))
            {
                CommonUI.ShowErrorMessageBox("请输入正确的赔付金额（最多只能有两位小数）");
            }
        }

        private void btxtRewordAmount_Leave(object sender, EventArgs e)
        {
            // Same warning for the receiving amount; RewordValidation rejects it again on add or
            // save.
            if (!string.IsNullOrEmpty(btxtRewordAmount.Text.Trim()) && !new AoCommonHelper().IsPrize(btxtRewordAmount.Text.Trim()))
            {
                CommonUI.ShowErrorMessageBox("请输入正确的获赔金额（最多只能有两位小数）");
            }
        }
    }
}
