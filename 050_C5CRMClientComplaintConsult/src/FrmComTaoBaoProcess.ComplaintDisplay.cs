/*
 * Loads one complaint record into the processing form and decides which parts of the form each
 * user may see and use. The record lives in the shared field _ComplaintProblemInfo.
 * GetComplaintById fills that field from the service, then joins a shared counter that starts
 * SetData once four loads have finished. SetComplaintData copies the record into the controls. It
 * calls ControlVisible and ButtonEanb first, and both assume the record is already loaded.
 * GetDelayTypeName works out how late the waybill is from its trace history and stores the grade
 * in DelayLevel. ShowIsComplaint labels the other complaint types already registered for the same
 * record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Common.Constants;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 淘宝投诉工单处理窗体
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmComTaoBaoProcess : FrmBase
    {
        #region 通用变量
        /// <summary>
        /// 是否允许申请内部赔单
        /// </summary>
        public bool CanApplyComplete
        {
            get
            {
                return canApplyComplete;
            }
            set
            {
                // Setting the property also shows or hides the apply-complete layout item.
                // ControlVisible later writes lciApplyComplete.ContentVisible directly, without
                // updating canApplyComplete, so the field and the item's visibility can differ.
                canApplyComplete = value;
                lciApplyComplete.ContentVisible = canApplyComplete;
            }
        }
        #endregion 
        /// <summary>
        /// 设置投诉相关信息
        /// </summary>
        private void SetComplaintData()
        {
            try
            {
                // With no record loaded, the method changes no control, so the form keeps whatever
                // it showed before.
                if (_ComplaintProblemInfo == null)
                { return; }
                // Collection starts disabled. A head-office user, or a user whose station is the
                // accepting station, may always collect.
                btnCollection.Enabled = false;
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD ||
                    _ComplaintProblemInfo.AcceptStationCode == AuthManager.AuthUserInfo.StationId)
                {
                    btnCollection.Enabled = true;
                }
                else if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA ||
                         AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    // Area and regional managers get no access when the accepting station code is
                    // "999999". For those codes btnCollection stays disabled.
                    if (_ComplaintProblemInfo.AcceptStationCode != "999999")
                    {
                        // The controlling station is the most specific non-empty code of the
                        // accepting station: region first, then manage area, then head. For
                        // example, with CodeOfRegion empty and CodeOfManage "M1", control is "M1",
                        // and only a user whose StationId is "M1" can collect. A null lookup
                        // result leaves the button disabled.
                        var orgCode = complaintProccessBiz.GetOrgCode(_ComplaintProblemInfo.AcceptStationCode);
                        if (orgCode != null)
                        {
                            string control;
                            if (!string.IsNullOrEmpty(orgCode.CodeOfRegion))
                            {
                                control = orgCode.CodeOfRegion;
                            }
                            else if (!string.IsNullOrEmpty(orgCode.CodeOfManage))
                            {
                                control = orgCode.CodeOfManage;
                            }
                            else
                            {
                                control = orgCode.CodeOfHead;
                            }

                            if (control == AuthManager.AuthUserInfo.StationId)
                            {
                                btnCollection.Enabled = true;
                            }
                        }
                    }
                }

                // The reply panel is hidden for the four listed terminal or hand-off statuses and
                // shown for every other status, including values the switch does not list.
                ComplaintProcessStatus status = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(_ComplaintProblemInfo.StateId);
                switch (status)
                {
                    case ComplaintProcessStatus.已作废:
                    case ComplaintProcessStatus.已完成:
                    case ComplaintProcessStatus.已受理:
                    case ComplaintProcessStatus.前台申请赔偿:
                        palReply.Visible = false;
                        break;
                    default:
                        palReply.Visible = true;
                        break;
                }

                // 控件可见性
                this.ControlVisible();

                // 按钮可用性
                this.ButtonEanb();

                // Visibility and button rules run before the fields are filled. ControlVisible
                // therefore sees cbbCommonInfo as it was before the clearing below, not as empty.
                searchTxtWaybillNo.Text = _ComplaintProblemInfo.WaybillNo;
                cbbBigProblem.EditValue = _ComplaintProblemInfo.BigProblemId;
                cbbSmallProblem.EditValue = _ComplaintProblemInfo.SmallProblemId;
                // Extend1 and Extend2 take the display texts of the problem combos. This only
                // works after EditValue has been set, so these two lines must stay below the
                // EditValue assignments.
                _ComplaintProblemInfo.Extend1 = cbbBigProblem.Text;
                _ComplaintProblemInfo.Extend2 = cbbSmallProblem.Text;

                // This takes the customer-type text after ComplaintUserRole has been loaded
                // into the combo.
                cbbCustomerType.EditValue = _ComplaintProblemInfo.ComplaintUserRole;
                _ComplaintProblemInfo.Extend3 = cbbCustomerType.Text;

                txtCustomerName.Text = _ComplaintProblemInfo.CustomerName;

                txtCustomerPhone.Text = _ComplaintProblemInfo.CustomerTel;
                txtOtherPhone.Text = _ComplaintProblemInfo.Extend5;

                // Both values are reset on every call, so a record without a platform value does
                // not inherit the previous record's text. Commas become line breaks: "a,b" shows
                // as "a" and "b" on two lines.
                platformValue = String.Empty;
                toolTipPlatformValue = "暂无平台价值信息";
                if (!string.IsNullOrEmpty(_ComplaintProblemInfo.PlatformValue))
                {
                    platformValue = _ComplaintProblemInfo.PlatformValue;
                    platformValue = platformValue.Replace(",", Environment.NewLine);
                    toolTipPlatformValue = "提示：双击可复制到剪贴板" + Environment.NewLine + platformValue;
                }
                // A new tooltip is built on every call and replaces the button's previous SuperTip
                // instead of editing it.
                var superToolTip = new SuperToolTip();
                var args = new SuperToolTipSetupArgs();
                args.Contents.Text = toolTipPlatformValue;
                args.ShowFooterSeparator = true;
                superToolTip.Setup(args);
                btnPlateformValue.SuperTip = superToolTip;

                // Only the SexType.Male value turns the toggle on. Null and every other value turn
                // it off.
                if (_ComplaintProblemInfo.CustomerSex == (int)SexType.Male)
                {
                    toggleSex.IsOn = true;
                }
                else
                {
                    toggleSex.IsOn = false;
                }
                cbbLevel.EditValue = _ComplaintProblemInfo.PriorLevel;
                cbbCustomerType.EditValue = _ComplaintProblemInfo.ComplaintUserRole;
                SearchOrderNo.Text = _ComplaintProblemInfo.OrderNo;

                // A null InsuredFlag leaves the box unchecked. Of the values the conversion
                // accepts, only 1 checks it.
                chkInsuredFlag.Checked = _ComplaintProblemInfo.InsuredFlag != null &&
                                         Convert.ToInt32(_ComplaintProblemInfo.InsuredFlag) == 1;
                txtComplaintContent.Text = _ComplaintProblemInfo.ComplaintContent;

                // The common-info selection is cleared on every load, which also affects what
                // ControlVisible sees on the next call.
                cbbCommonInfo.EditValue = string.Empty;

                txtRemark.Text = _ComplaintProblemInfo.Remark;
                txtSendAddress.Text = _ComplaintProblemInfo.SendAddress;
                txtReceiveAddress.Text = _ComplaintProblemInfo.ReceiveAddress;
                // ComplaintCount is concatenated as is, so a null count shows as an empty number
                // between the two phrases.
                lblComplaintCount.Text = "    投诉次数  " + _ComplaintProblemInfo.ComplaintCount + "次     ";
                string strState =
                    EnumDisplayHelper.GetEnumDisplayText<ComplaintProcessStatus>(_ComplaintProblemInfo.StateId);
                // An AgingTag of exactly 0 adds a " T" marker between type and state. Null or any
                // other value uses the wider layout without the marker. A null ComplaintType or
                // ComplaintTime makes .Value throw, which jumps to the catch and leaves every
                // later field unfilled.
                if (_ComplaintProblemInfo.AgingTag != null && _ComplaintProblemInfo.AgingTag == 0)
                {
                    lblComplaintType.Text =
                        "     " +
                        EnumDisplayHelper.GetEnumDisplayText<ComplaintType>(_ComplaintProblemInfo.ComplaintType.Value) +
                        " T      " + strState + "      ";
                }
                else
                {
                    lblComplaintType.Text =
                        "       " +
                        EnumDisplayHelper.GetEnumDisplayText<ComplaintType>(_ComplaintProblemInfo.ComplaintType.Value) +
                        "        " + strState + "       ";
                }

                // The complaint-source combo is set here. ButtonEanb may already have disabled it,
                // which blocks editing but still shows the value.
                cbbComplaintSource.EditValue = _ComplaintProblemInfo.ComplaintSourceId;

                // 投诉时间
                lblComplaintTime.Text =
                    _ComplaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss");

                // 货物价值
                txtGoodsValue.Text = _ComplaintProblemInfo.GoodsValue.ToString();
                // 收件人
                txtReceiverName.Text = _ComplaintProblemInfo.ReceiveUserName;

                // 收件人电话
                txtReceiverTel.Text = _ComplaintProblemInfo.ReceiveUserTel;
                cbbGoodsName.EditValue = _ComplaintProblemInfo.GoodsType;

                // Only General complaints in state 待受理 or 处理中 get a fresh snapshot. The values are
                // read back from the controls just filled, with whitespace trimmed. In every other
                // case ComplaintInfoBackup is not reassigned and keeps its earlier value.
                if (_ComplaintProblemInfo.ComplaintType == (int)ComplaintType.General && (_ComplaintProblemInfo.StateId == Convert.ToInt32(ComplaintProcessStatus.待受理) || _ComplaintProblemInfo.StateId == Convert.ToInt32(ComplaintProcessStatus.处理中)))
                {
                    ComplaintInfoBackup = new ComplaintProblemInfo();
                    ComplaintInfoBackup.WaybillNo = searchTxtWaybillNo.Text;
                    ComplaintInfoBackup.CustomerName = txtCustomerName.Text;
                    // Each cast needs the combo's EditValue to be a boxed int. A null EditValue
                    // leaves the backup's default value in place.
                    if (cbbBigProblem.EditValue != null)
                    {
                        ComplaintInfoBackup.BigProblemId = (int)cbbBigProblem.EditValue;
                    }
                    if (cbbSmallProblem.EditValue != null)
                    {
                        ComplaintInfoBackup.SmallProblemId = (int)cbbSmallProblem.EditValue;
                    }
                    if (cbbComplaintSource.EditValue != null)
                    {
                        ComplaintInfoBackup.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
                    }
                    ComplaintInfoBackup.ComplaintSourceName = cbbComplaintSource.Text.Trim();
                    // CustomerName is assigned a second time here, so the trimmed text is the
                    // value the backup keeps.
                    ComplaintInfoBackup.CustomerName = txtCustomerName.Text.Trim();
                    ComplaintInfoBackup.CustomerTel = txtCustomerPhone.Text.Trim();
                    ComplaintInfoBackup.Extend5 = txtOtherPhone.Text.Trim();
                    // The toggle's EditValue is a bool, so this stores 1 when the toggle is on and
                    // 0 when it is off. That code is not necessarily equal to the SexType values
                    // read above.
                    ComplaintInfoBackup.CustomerSex = Convert.ToInt32(toggleSex.EditValue);
                    ComplaintInfoBackup.SendAddress = txtSendAddress.Text.Trim();
                    ComplaintInfoBackup.ReceiveAddress = txtReceiveAddress.Text.Trim();
                    ComplaintInfoBackup.ComplaintContent = txtComplaintContent.Text.Trim();
                    ComplaintInfoBackup.Remark = txtRemark.Text.Trim();
                    ComplaintInfoBackup.ComplaintType = 2;
                }

                // The coupon item, the delay and alliance labels, and the cainiao info item are
                // reset on every load before ReplyTips runs.
                lciSendCoupon.ContentVisible = false;

                lblDelayTypeName.Text = "";
                lblIsCaiNiaoAlliance.Text = "";
                lciShowCaiNiaoInfo.ContentVisible = false;
                ReplyTips();

                // The field shows the minutes from complaint time to the requested reply time,
                // rounded down. For example, 10:00 to 12:30:30 is 150.5 minutes and shows "150",
                // while -0.5 minutes shows "-1". If either time is null, the text box keeps its
                // previous content.
                if (_ComplaintProblemInfo.CustomerRequireReplyTime != null && _ComplaintProblemInfo.ComplaintTime != null)
                {
                    TimeSpan result = _ComplaintProblemInfo.CustomerRequireReplyTime.Value - _ComplaintProblemInfo.ComplaintTime.Value;
                    txtCustomerRequireReplyTime.Text = Math.Floor(Convert.ToDecimal(result.TotalMinutes.ToString())).ToString();
                }
                txtCustomerRequireReplyTime.ReadOnly = true;
            }
            catch (Exception ex)
            {
                // Any exception stops filling at the step that threw and is reported through
                // HandleUIException instead of being rethrown.
                CommonUI.HandleUIException(ex);
            }
        }

        #region 判断工单延误情况
        /// <summary>
        /// 获取运单当前的延误原因
        /// </summary>
        /// <returns></returns>
        public string GetDelayTypeName()
        {
            // All three times stay null until a matching trace sets them, and a null orderTime
            // makes the method return an empty string.
            DateTime? orderTime = null;

            DateTime? expiredDate = null;

            DateTime? signTime = null;
            // _ComplaintProblemInfo must be loaded before this call, because its WaybillNo is read
            // without a null check.
            var waybillNoBiz = new WaybillNoBiz();
            var waybill = waybillNoBiz.NewWaybillBaseInfo(_ComplaintProblemInfo.WaybillNo, true);
            if (waybill!=null)
            {
                var traceQueryList = waybill.WaybillTraceQueryInfos;
                if (traceQueryList != null && traceQueryList.Count > 0)
                {
                    // Traces are scanned in list order. orderTime is overwritten on every matching
                    // pickup code, so it ends as the last match. signTime is set only once, so it
                    // is the first matching sign code. Entries whose WaybillNo contains "无查询记录"
                    // are skipped.
                    foreach (var traceQuery in traceQueryList)
                    {
                        if (traceQuery != null && !traceQuery.WaybillNo.Contains("无查询记录"))
                        {
                            //====================当前运单的交出揽件员信息========================
                            if (traceQuery.OpCode == "310" || traceQuery.OpCode == "311")
                            {
                                orderTime = traceQuery.OpTime.Value;
                            }
                            //=====================当前运单的签收信息=================================
                            if (traceQuery.OpCode == "745" || traceQuery.OpCode == "740" || traceQuery.OpCode == "751")
                            {
                                if (!signTime.HasValue)
                                {
                                    signTime = traceQuery.OpTime.Value;
                                }
                            }
                        }
                    }
                }
            }
           
            if (orderTime != null)
            {
                // The cutoff is 20:00 on the pickup day, with the date rebuilt by a text round
                // trip in the current culture. A pickup at 19:30 on day D gets a deadline of
                // midnight starting D+2. A pickup at 20:00 or later gets midnight starting D+3.
                if (Convert.ToDateTime(Convert.ToDateTime(orderTime).ToString("yyyy-MM-dd 20:00:00")) > orderTime)
                {
                    expiredDate = Convert.ToDateTime(Convert.ToDateTime(orderTime).ToString("yyyy-MM-dd 00:00:00")).AddDays(2);
                }
                else
                {
                    expiredDate = Convert.ToDateTime(Convert.ToDateTime(orderTime).ToString("yyyy-MM-dd 00:00:00")).AddDays(3);
                }

                if (signTime != null)
                {
                    // The grade compares sign time with the deadline. 24 hours late or less,
                    // including early signing where the span is negative, gives 10. More than 24
                    // up to 72 hours gives 20. Above 72 hours gives 30. For example, a deadline at
                    // 00:00 on D+2 and signing at 10:00 on D+3 is 34 hours late, so the grade is
                    // 20.
                    TimeSpan ts = signTime.Value - expiredDate.Value;

                    if (ts.TotalHours <= 24)
                    {
                        DelayLevel = 10;
                        return "延误程度：未延误";
                    }
                    if (ts.TotalHours > 24 && ts.TotalHours <= 72)
                    {
                        DelayLevel = 20;
                        return "延误程度：一般延误";
                    }
                    else
                    {
                        DelayLevel = 30;
                        return "延误程度：严重延误";
                    }
                }
                else
                {
                    // An unsigned waybill is measured against the current clock with the same
                    // thresholds, so its grade can rise each time the method is called.
                    TimeSpan ts = DateTime.Now - expiredDate.Value;

                    if (ts.TotalHours <= 24)
                    {
                        DelayLevel = 10;
                        return "延误程度：未延误";
                    }
                    if (ts.TotalHours > 24 && ts.TotalHours <= 72)
                    {
                        DelayLevel = 20;
                        return "延误程度：一般延误";
                    }
                    else
                    {
                        DelayLevel = 30;
                        return "延误程度：严重延误";
                    }
                }
            }

            // With no waybill or no pickup trace, the method returns an empty string and
            // DelayLevel keeps whatever value it already had.
            return string.Empty;
        }

        #endregion

        #region 页面加载相关

        #region 控制投诉的可见性
        /// <summary>
        /// 控制可见性
        /// </summary>
        private void ControlVisible()
        {
            // 收件人电话回复
            layoutReplyPhone.ContentVisible = false;
            // Both reply items start hidden on every call. The reply-phone item is shown only for
            // the first complaint type, or for a General complaint from the one named source that
            // is not in state 处理中, and then only when cbbCommonInfo's text contains "00".
            lciReplyCaiNiao.ContentVisible = false;
            if (_ComplaintProblemInfo.ComplaintType == (int)ComplaintType.TaoBao
                || (_ComplaintProblemInfo.ComplaintType == (int)ComplaintType.General
                    && "贝贝网投诉".Equals(_ComplaintProblemInfo.ComplaintSourceName)
                    && _ComplaintProblemInfo.StateId != Convert.ToInt32(ComplaintProcessStatus.处理中)))
            {
                if (cbbCommonInfo.EditValue != null)
                {
                    if (cbbCommonInfo.Text.Contains("00"))
                    {
                        layoutReplyPhone.ContentVisible = true;
                    }
                    else
                    {
                        layoutReplyPhone.ContentVisible = false;
                    }
                }
                else
                {
                    layoutReplyPhone.ContentVisible = false;
                }
            }

            // 申请赔偿按钮部分可见性控制
            if (_ComplaintProblemInfo.RegisterStationCode != AuthManager.AuthUserInfo.StationId &&
                _ComplaintProblemInfo.AcceptStationCode != AuthManager.AuthUserInfo.StationId)
            {
                // When the user's station is neither the registering nor the accepting station,
                // apply, cainiao reply and reply are shown and complete is hidden.
                lciApplyComplete.ContentVisible = true;
                lciReplyCaiNiao.ContentVisible = true;
                lciComplete.ContentVisible = false;
                lciReply.ContentVisible = true;
            }
            else
            {
                // For the user's own complaints, apply and cainiao reply are shown only for the
                // complaint type tested here. Apply is hidden again while the state is 待审核 or 处理中.
                // Complete stays hidden and reply stays shown in every case.
                if (_ComplaintProblemInfo.ComplaintType == (int)ComplaintType.TaoBao)
                {
                    lciApplyComplete.ContentVisible = true;
                    lciReplyCaiNiao.ContentVisible = true;
                    if (_ComplaintProblemInfo.StateId == Convert.ToInt32(ComplaintProcessStatus.待审核) || _ComplaintProblemInfo.StateId == Convert.ToInt32(ComplaintProcessStatus.处理中))
                    {
                        lciApplyComplete.ContentVisible = false;
                    }
                }
                else
                {
                    lciApplyComplete.ContentVisible = false;
                    lciReplyCaiNiao.ContentVisible = false;
                }
                lciComplete.ContentVisible = false;
                lciReply.ContentVisible = true;
            }

            // 普通投诉结果
            if (_ComplaintProblemInfo.StateId == (int)EnumComplaintState.已提交客服中心)
            {
                // In this state btnComplete runs the reply handler instead of its own. Removing a
                // handler that is not attached does nothing.
                this.btnComplete.Click -= new EventHandler(this.btnComplete_Click);
                this.btnComplete.Click += new EventHandler(this.btnReply_Click);
            }

            #region 12305的商城物流投诉
            // For source "12305" in this state, the registering station gets both reply and
            // complete, and every other station gets neither. This overrides the choices made
            // above.
            if (_ComplaintProblemInfo.StateId == (int)EnumComplaintState.已提交客服中心 && "12305".Equals(_ComplaintProblemInfo.ComplaintSourceName) && _ComplaintProblemInfo.RegisterStationCode == AuthManager.AuthUserInfo.StationId)
            {
                lciReply.ContentVisible = true;
                lciComplete.ContentVisible = true;
            }
            else if (_ComplaintProblemInfo.StateId == (int)EnumComplaintState.已提交客服中心 && "12305".Equals(_ComplaintProblemInfo.ComplaintSourceName) && _ComplaintProblemInfo.RegisterStationCode != AuthManager.AuthUserInfo.StationId)
            {
                lciReply.ContentVisible = false;
                lciComplete.ContentVisible = false;
            }
            #endregion

            // HideItem takes the claim-value item out of the layout for any type other than
            // General. This method never restores it.
            if (_ComplaintProblemInfo.ComplaintType != (int)ComplaintType.General)
            {
                layoutControl1.HideItem(lciClaimValue);
            }

            // "完成"按钮相关性显示控制
            if (_ComplaintProblemInfo.ComplaintSourceName == "云集微店")
            {
                lciComplete.ContentVisible = false;
            }
            if (_ComplaintProblemInfo.ComplaintSourceName == "拼多多")
            {
                lciComplete.ContentVisible = false;
            }

            #region 先行赔付按钮
            if (_ComplaintProblemInfo != null)
            {
                // In state 理赔审批中 the whole advance-payment item is hidden. For WaitClaim the
                // button is disabled and its red text says payment was made. For AlreadyPrepament
                // the button stays enabled for viewing. Any other claim state leaves the button
                // unchanged.
                if (_ComplaintProblemInfo.StateId == (int)EnumComplaintState.理赔审批中)
                {
                    lcApply.Visibility = LayoutVisibility.Never;
                }
                else if (_ComplaintProblemInfo.ClaimState == (int)ClaimState.WaitClaim)
                {
                    btnCliamApprove.Text = "已进行先行赔付";
                    btnCliamApprove.ForeColor = Color.Red;
                    btnCliamApprove.Enabled = false;
                }
                else if (_ComplaintProblemInfo.ClaimState == (int)ClaimState.AlreadyPrepament)
                {
                    btnCliamApprove.Text = "查看先行赔付";
                    btnCliamApprove.ForeColor = Color.Red;
                    btnCliamApprove.Enabled = true;
                }
            }
            #endregion
        }

        #endregion

        #region 控制按钮的可用性
        /// <summary>
        /// 控制按钮的可用性
        /// </summary>
        private void ButtonEanb()
        {
            string stationType = AuthManager.AuthUserInfo.StationType;

            // The source names are matched with Contains, so any source name that includes one of
            // the three substrings locks the source combo.
            if (_ComplaintProblemInfo != null && !string.IsNullOrEmpty(_ComplaintProblemInfo.ComplaintSourceName)
                && (_ComplaintProblemInfo.ComplaintSourceName.Contains("拼多多")
                    || _ComplaintProblemInfo.ComplaintSourceName.Contains("云集")
                    || _ComplaintProblemInfo.ComplaintSourceName.Contains("贝贝网"))
                )
            {
                this.cbbComplaintSource.Enabled = false;
            }

            // 淘宝投诉工单不许修改收件人姓名、收件人电话、货物名称、货物价值、理赔类型
            if (_ComplaintProblemInfo.ComplaintType == (int)ComplaintType.TaoBao)
            {
                // For this complaint type the receiver, goods, claim, customer-type and source
                // fields are locked for editing.
                this.txtReceiverName.Enabled = false;
                this.txtReceiverTel.Enabled = false;
                this.cbbGoodsName.Enabled = false;
                this.txtGoodsValue.Enabled = false;
                this.btnClaims.Enabled = false;
                this.cbbCustomerType.Enabled = false;
                this.cbbComplaintSource.Enabled = false;
            }

            switch (EnumHelper.GetEnumByValue<ComplaintProcessStatus>(_ComplaintProblemInfo.StateId))
            {
                case ComplaintProcessStatus.已受理:
                    btnUpdate.Enabled = true;
                    break;
                case ComplaintProcessStatus.待受理:
                    if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA ||
                        stationType == StationType.REGION_MANAGE) 
                    {
                        btnUpdate.Enabled = true;
                    }
                    else
                    {
                        btnUpdate.Enabled = true;
                    }
                    break;
                case ComplaintProcessStatus.已反馈:
                    if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA ||
                        stationType == StationType.REGION_MANAGE) 
                    {
                        btnUpdate.Enabled = true;
                    }
                    else
                    {
                        btnUpdate.Enabled = true;
                    }
                    break;
                case ComplaintProcessStatus.待反馈:
                    btnUpdate.Enabled = true;
                    break;
                case ComplaintProcessStatus.已完成:
                    btnUpdate.Enabled = false;
                    break;
                case ComplaintProcessStatus.已作废:
                    btnUpdate.Enabled = false;
                    break;
                case ComplaintProcessStatus.处理中:
                    btnUpdate.Enabled = true;
                    break;
                default:
                    btnUpdate.Enabled = false;
                    break;
            }
            //如果注册站点或受理站点中的一个与当前登录者站点相等则可以修改，不相等则不可以修改
            if (_ComplaintProblemInfo.RegisterStationCode != AuthManager.AuthUserInfo.StationId && _ComplaintProblemInfo.AcceptStationCode != AuthManager.AuthUserInfo.StationId)
            {
                btnUpdate.Enabled = false;
            }
            else
            {
                btnUpdate.Enabled = true;
            }

            // Only the last assist entry counts. With three entries, index 2 is checked, and if
            // its ProcessStationCode is the user's station, update is enabled even for a user from
            // another station.
            if (_ComplaintProblemInfo != null && _ComplaintProblemInfo.ActiveAssistList!=null&&_ComplaintProblemInfo.ActiveAssistList.Count>0)
            {
                int length= _ComplaintProblemInfo.ActiveAssistList.Count;
                if (AuthManager.AuthUserInfo.StationId == _ComplaintProblemInfo.ActiveAssistList[length-1].ProcessStationCode)
                {
                    btnUpdate.Enabled = true;
                }
            }
        }
        #endregion

        #region 获取投诉信息
        /// <summary>
        /// 通过Id获取投诉
        /// </summary>
        /// <param name="obj"></param>
        private void GetComplaintById(object obj)
        {
            try
            {
                // The record is fetched by provProblemInfo.Id and replaces _ComplaintProblemInfo,
                // while obj is passed through unchanged to SetData. Interlocked.Increment is
                // atomic, so exactly one caller sees the value 4.
                _ComplaintProblemInfo =
                    ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(
                        service => service.GetComplaintProblemById(provProblemInfo.Id), ModuleName.CRM);

                // A null result leaves _ComplaintProblemInfo null, and SetComplaintData then
                // returns without touching any control.
                if (_ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("没有获取到任何投诉信息");
                }
            }
            catch (Exception exception)
            {
                // Fetch errors are reported here and not rethrown, so control still reaches the
                // counter below.
                CommonUI.HandleUIException(exception);
            }

            // 最终调用
            // SetData runs only on the call that brings the counter to 4, so the other loads
            // presumably increment the same counter. It runs even if this fetch failed.
            if (System.Threading.Interlocked.Increment(ref i) == 4)
            { SetData(obj); }
        }

        #endregion

        #region 显示投诉的抹除件信息
        /// <summary>
        /// 判断有无投诉信息
        /// </summary>
        /// <param name="noPageData"></param>
        private void ShowIsComplaint(IList<ComplaintProblemInfo> noPageData)
        {
            // The method collects the names of other complaint types found in noPageData with
            // TypeCode 1, leaving out the current record's own type. The Contains checks add each
            // name only once. For example, when the current type is Upgrade and two General items
            // are found, the text is "普通投诉" once.
            string strTypeName = "";
            foreach (ComplaintProblemInfo item in noPageData)
            {
                // The three blocks are independent, and a current type outside these three appends
                // nothing.
                if (_ComplaintProblemInfo.ComplaintType == (Int32)ComplaintType.TaoBao)
                {
                    if (item.ComplaintType == (Int32)ComplaintType.General && item.TypeCode == 1)
                    {
                        if (!strTypeName.Contains("普通投诉"))
                        {
                            strTypeName += "普通投诉";
                        }
                    }

                    if (item.ComplaintType == (Int32)ComplaintType.Upgrade && item.TypeCode == 1)
                    {
                        if (!strTypeName.Contains("升级投诉"))
                        {
                            strTypeName += "升级投诉";
                        }
                    }
                }

                if (_ComplaintProblemInfo.ComplaintType == (Int32)ComplaintType.General)
                {
                    if (item.ComplaintType == (Int32)ComplaintType.TaoBao && item.TypeCode == 1)
                    {
                        if (!strTypeName.Contains("淘宝投诉"))
                        {
                            strTypeName += "淘宝投诉";
                        }
                    }

                    if (item.ComplaintType == (Int32)ComplaintType.Upgrade && item.TypeCode == 1)
                    {
                        if (!strTypeName.Contains("升级投诉"))
                        {
                            strTypeName += "升级投诉";
                        }
                    }
                }

                if (_ComplaintProblemInfo.ComplaintType == (Int32)ComplaintType.Upgrade)
                {
                    if (item.ComplaintType == (Int32)ComplaintType.General && item.TypeCode == 1)
                    {
                        if (!strTypeName.Contains("普通投诉"))
                        {
                            strTypeName += "普通投诉";
                        }
                    }

                    if (item.ComplaintType == (Int32)ComplaintType.TaoBao && item.TypeCode == 1)
                    {
                        if (!strTypeName.Contains("淘宝投诉"))
                        {
                            strTypeName += "淘宝投诉";
                        }
                    }
                }
            }

            // An empty result leaves lblIsComplaint unchanged instead of clearing it, so text from
            // an earlier record stays on the label.
            if (!string.IsNullOrEmpty(strTypeName))
            {
                this.lblIsComplaint.Text = "已登记" + strTypeName;
            }
        }
        #endregion

        #endregion
    }
}
