/*
 * Loads one complaint record and reflects it in the general complaint processing form, deciding
 * which panels, buttons and lookups the current user's station may use. GetComplaintById fetches
 * the record into _ComplaintProblemInfo and bumps a shared counter; once that counter reaches
 * five, SetData runs. SetComplaintData is the main display routine. It fills the controls, calls
 * ControlVisible to apply rules based on source, state and station, and calls ReplyTips to seed
 * the reply box. BindBeiBeiNetLanguageConfig, BindCaiNiao and BindYunji rebind the lookups that
 * ControlVisible chooses. GetDelayTypeName works on its own, grading shipping delay from waybill
 * trace records and storing the grade in DelayLevel.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core;

using C5.CRM.Client.Common;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.Ord;
using C5.CRM.Client.PrePayment;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Common.Util;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Request;
using C5.CRM.Service.Contract.Response;

using C5.Common;
using C5.Common.Client;
using C5.CRM.Cefsharp.MyJsEvent.RuleEngine;
using C5.Common.EnumType;
using C5.Mdm.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Request;
using C5.Mdm.Service.Contract.Response;
using System.Security.Permissions;
using C5.CRM.Client.Config;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.SecurityCenter.Core;
using HtmlAgilityPack;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉受理
    /// </summary>
    public partial class FrmCompGeneralProcess : FrmBase
    {
        #region Methods
        /// <summary>
        /// 将投诉详情显示到界面
        /// </summary>
        private void SetComplaintData()
        {
            try
            {
                // With no loaded complaint nothing is touched, so every control keeps whatever it
                // showed before.
                if (this._ComplaintProblemInfo == null) { return; }
                // The collection button starts disabled and is only re-enabled by the station
                // checks below. ControlVisible runs later and can still enable it for one source
                // or disable it for finished states, so its rules take precedence over this block.
                btnCollection.Enabled = false;
                #region 判断可回播
                // Head-office users, and users at the station that accepted the complaint, may
                // always use the button at this stage.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || this._ComplaintProblemInfo.AcceptStationCode == AuthManager.AuthUserInfo.StationId)
                {
                    btnCollection.Enabled = true;
                }
                else if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    // The accept station is resolved to its owning organisation. Only the most
                    // specific code present is compared with the user's station: region first,
                    // then manage area, then head. For example, an org with both a region and a
                    // manage code is matched on the region code alone.
                    if (this._ComplaintProblemInfo.AcceptStationCode != "999999")
                    {
                        var org = complaintProccessBiz.GetOrgCode(this._ComplaintProblemInfo.AcceptStationCode);
                        if (org != null)
                        {
                            string stationId;
                            if (!string.IsNullOrEmpty(org.CodeOfRegion))
                            {
                                stationId = org.CodeOfRegion;
                            }
                            else if (!string.IsNullOrEmpty(org.CodeOfManage))
                            {
                                stationId = org.CodeOfManage;
                            }
                            else
                            {
                                stationId = org.CodeOfHead;
                            }
                            if (stationId == AuthManager.AuthUserInfo.StationId)
                            {
                                btnCollection.Enabled = true;
                            }
                        }
                    }
                }
                #endregion

                ComplaintProcessStatus complaintState = this._ComplaintProblemInfo.StateId.GetEnumByValue<ComplaintProcessStatus>();
                // In any of these five closed states the reply panel is hidden. Every other state
                // shows it.
                if (complaintState == ComplaintProcessStatus.处理完成 || complaintState == ComplaintProcessStatus.已回访 || complaintState == ComplaintProcessStatus.已撤回 || complaintState == ComplaintProcessStatus.已退回 || complaintState == ComplaintProcessStatus.已处理)
                {
                    this.palReply.Visible = false;
                }
                else
                {
                    this.palReply.Visible = true;
                }
                //进行控制赔偿按钮显示还是隐藏

                this.ControlVisible();

                this.searchTxtWaybillNo.Text = this._ComplaintProblemInfo.WaybillNo;

                this.cbbBigProblem.EditValue = this._ComplaintProblemInfo.BigProblemId;
                this.cbbSmallProblem.EditValue = this._ComplaintProblemInfo.SmallProblemId;
                // These are read from the combos' display Text right after their EditValue is set,
                // so they hold names rather than ids. Extend3 is read the same way once
                // cbbCustomerType is set below.
                this._ComplaintProblemInfo.Extend1 = this.cbbBigProblem.Text;
                this._ComplaintProblemInfo.Extend2 = this.cbbSmallProblem.Text;
                this.txtCustomerName.Text = this._ComplaintProblemInfo.CustomerName;
                this.txtCustomerPhone.Text = this._ComplaintProblemInfo.CustomerTel;
                this.txtOtherPhone.Text = this._ComplaintProblemInfo.Extend5;

                platformValue = string.Empty;
                toolTipPlatformValue = "暂无平台价值信息";
                // Commas in the platform value become line breaks for the tooltip, so "a,b" shows
                // on two lines. When the value is empty the tooltip shows only the fixed
                // placeholder text.
                if (!string.IsNullOrEmpty(this._ComplaintProblemInfo.PlatformValue))
                {
                    platformValue = this._ComplaintProblemInfo.PlatformValue;
                    platformValue = platformValue.Replace(",", Environment.NewLine);
                    toolTipPlatformValue = "提示：双击可复制到剪贴板" + Environment.NewLine + platformValue;
                }
                DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
                args.Contents.Text = toolTipPlatformValue;
                args.ShowFooterSeparator = true;
                superToolTip.Setup(args);
                this.btnPlateformValue.SuperTip = superToolTip;

                // The toggle is on only when CustomerSex is exactly 1. Any other value, including
                // 0, turns it off.
                if (this._ComplaintProblemInfo.CustomerSex == 1)
                {
                    this.toggleSex.IsOn = true;
                }
                else
                {
                    this.toggleSex.IsOn = false;
                }
                this.cbbLevel.EditValue = this._ComplaintProblemInfo.PriorLevel;
                this.cbbCustomerType.EditValue = this._ComplaintProblemInfo.ComplaintUserType;
                this._ComplaintProblemInfo.Extend3 = this.cbbCustomerType.Text;
                // The checkbox is ticked only for a non-null flag that converts to 1.
                this.chkInsuredFlag.Checked = this._ComplaintProblemInfo.InsuredFlag != null && Convert.ToInt32(this._ComplaintProblemInfo.InsuredFlag) == 1;
                this.txtComplaintContent.Text = this._ComplaintProblemInfo.ComplaintContent;
                this.cbbCommonInfo.EditValue = string.Empty;
                this.txtRemark.Text = this._ComplaintProblemInfo.Remark;
                this.txtSendAddress.Text = this._ComplaintProblemInfo.SendAddress;
                this.txtReceiveAddress.Text = this._ComplaintProblemInfo.ReceiveAddress;
                // The count and the status label are padded with spaces only for on-screen
                // spacing. The type label always shows the normal-complaint text, whatever the
                // record's ComplaintType holds.
                this.lblComplaintCount.Text = "    投诉次数  " + this._ComplaintProblemInfo.ComplaintCount.ToString() + "次     ";
                string complaintStateText = _ComplaintProblemInfo.StateId.GetEnumDisplayText<ComplaintProcessStatus>();
                this.lblComplaintType.Text = "       " + EnumDisplayHelper.GetEnumDisplayText<ComplaintType>((int)ComplaintType.普通投诉) + "        " + complaintStateText + "       ";
                // The aging label appears only when AgingTag is present and equal to 0. A null tag
                // and every other value clear it.
                if (this._ComplaintProblemInfo.AgingTag != null && this._ComplaintProblemInfo.AgingTag == 0)
                {
                    this.lblAgingTag.Text = "时效测试件T";
                }
                else
                {
                    this.lblAgingTag.Text = "";
                }

                this.cbbComplaintSource.EditValue = this._ComplaintProblemInfo.ComplaintSourceId;
                this.lblComplaintTime.Text = this._ComplaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                this.txtGoodsValue.Text = this._ComplaintProblemInfo.GoodsValue.ToString();
                this.txtReceiverName.Text = this._ComplaintProblemInfo.ReceiveUserName;
                this.txtReceiverTel.Text = this._ComplaintProblemInfo.ReceiveUserTel;
                this.cbbGoodsName.EditValue = this._ComplaintProblemInfo.GoodsType;

                // A snapshot of the values just displayed is kept only for normal complaints that
                // are still unreplied or in process. It is read back from the controls after they
                // are filled, so it holds the trimmed on-screen values rather than the raw record.
                if (this._ComplaintProblemInfo.ComplaintType == (int)ComplaintType.普通投诉 &&
                    (this._ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.未回复 || this._ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.处理中))
                {
                    ComplaintInfoBackup = new ComplaintProblemInfo();
                    ComplaintInfoBackup.WaybillNo = this.searchTxtWaybillNo.Text;
                    ComplaintInfoBackup.CustomerName = this.txtCustomerName.Text;
                    // The lookup IDs are copied only when the combo has a value. Otherwise the
                    // snapshot keeps the new object's defaults.
                    if (this.cbbBigProblem.EditValue != null)
                    {
                        ComplaintInfoBackup.BigProblemId = (int)this.cbbBigProblem.EditValue;
                    }
                    if (this.cbbSmallProblem.EditValue != null)
                    {
                        ComplaintInfoBackup.SmallProblemId = (int)this.cbbSmallProblem.EditValue;
                    }
                    if (this.cbbComplaintSource.EditValue != null)
                    {
                        ComplaintInfoBackup.ComplaintSourceId = (int)this.cbbComplaintSource.EditValue;
                    }
                    ComplaintInfoBackup.ComplaintSourceName = this.cbbComplaintSource.Text.Trim();
                    ComplaintInfoBackup.CustomerName = this.txtCustomerName.Text.Trim();
                    ComplaintInfoBackup.CustomerTel = this.txtCustomerPhone.Text.Trim();
                    ComplaintInfoBackup.Extend5 = this.txtOtherPhone.Text.Trim();
                    ComplaintInfoBackup.CustomerSex = Convert.ToInt32(this.toggleSex.EditValue);
                    ComplaintInfoBackup.SendAddress = this.txtSendAddress.Text.Trim();
                    ComplaintInfoBackup.ReceiveAddress = this.txtReceiveAddress.Text.Trim();
                    ComplaintInfoBackup.ComplaintContent = this.txtComplaintContent.Text.Trim();
                    ComplaintInfoBackup.Remark = this.txtRemark.Text.Trim();
                    ComplaintInfoBackup.ComplaintType = (int)ComplaintType.普通投诉;
                }
                //赔偿券按钮隐藏
                this.lciSendCoupon.ContentVisible = false;
                // The delay and alliance labels are blanked here, and the alliance info is hidden.
                // This keeps a previously loaded complaint's values from carrying over.
                this.lblDelayTypeName.Text = "";
                this.lblIsCaiNiaoAlliance.Text = "";
                this.lciShowCaiNiaoInfo.ContentVisible = false;
                //显示回复标准提示
                this.ReplyTips();
                //邮件客户提供的终限时间
                if (_ComplaintProblemInfo.CustomerRequireReplyTime != null && _ComplaintProblemInfo.ComplaintTime != null)
                {
                    // Shown as whole minutes between the complaint time and the customer's
                    // required reply time, rounded down. For example, a span of 90.5 minutes
                    // displays as 90.
                    TimeSpan ts = _ComplaintProblemInfo.CustomerRequireReplyTime.GetValueOrDefault() - _ComplaintProblemInfo.ComplaintTime.GetValueOrDefault();
                    this.txtCustomerRequireReplyTime.Text = Math.Floor(Convert.ToDecimal(ts.TotalMinutes.ToString())).ToString();
                }
                this.txtCustomerRequireReplyTime.ReadOnly = true;
            }
            catch (Exception ex)
            {
                // Any failure in this method goes to the shared UI handler, and the controls after
                // the failing line keep their old values.
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 回复提示语
        /// </summary>
        private void ReplyTips()
        {
            try
            {
                // Cleared first so the field is empty whenever no tip is found.
                replyStandardTips = string.Empty;
                // The tip is looked up when no complaint is loaded, or when StateId is neither 65
                // nor 60.
                if ((this._ComplaintProblemInfo == null || this._ComplaintProblemInfo.StateId != 65) && (this._ComplaintProblemInfo == null || this._ComplaintProblemInfo.StateId != 60))
                {
                    // This is a substring test against one pipe-joined string, so a big-problem
                    // name passes if it appears anywhere inside that text.
                    if ("服务态度|时效延误|破损|遗失|短少|错发|费用问题|虚假签收|超区无网点|其他|短信投诉".Contains(this.cbbBigProblem.Text))
                    {
                        Dictionary<string, object> dictRequestParams = new Dictionary<string, object>();
                        // The lookup key joins a fixed prefix with the big-problem ID. An ID of 3
                        // gives "ComplaintBigProblem_3".
                        dictRequestParams.Add("key", "ComplaintBigProblem_" + (int)this.cbbBigProblem.EditValue);
                        ReplyTipsResponse response = ComplaintNetHelper.GetReplyTips(dictRequestParams);
                        if (!string.IsNullOrEmpty(response?.replyTips?.Trim()))
                        {
                            // Full-width semicolons in the tip become line breaks. The text is
                            // appended in dark gray, so any existing reply content stays in front
                            // of it.
                            replyStandardTips = response.replyTips.Replace("；", Environment.NewLine);
                            this.mtxtReplyContent.MaskBox.ForeColor = Color.DarkGray;
                            this.mtxtReplyContent.MaskBox.AppendText(replyStandardTips);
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
        /// 计算延误程度
        /// </summary>
        /// <returns></returns>
        public string GetDelayTypeName()
        {
            // An empty string is returned when no trace record has an OpCode of 310 or 311. In
            // that case DelayLevel is left unchanged.
            string returnStr = string.Empty;
            DateTime? jcStartTime = null;
            DateTime? arriveTime = null;
            DateTime? lqTime = null;
            WaybillNoBiz waybillNoBiz = new WaybillNoBiz();
            // The waybill's base info is loaded from the complaint's waybill number, and its trace
            // list supplies both timestamps used below.
            var resultWaybill = waybillNoBiz.NewWaybillBaseInfo(_ComplaintProblemInfo.WaybillNo, true);
            if (resultWaybill != null)
            {
                var list = resultWaybill.WaybillTraceQueryInfos;
                if (list != null && list.Count > 0)
                {
                    // Because the loop overwrites jcStartTime, the last 310/311 record in list
                    // order wins. lqTime keeps the first 745, 740 or 751 record it meets. Records
                    // whose WaybillNo contains the no-record marker are skipped.
                    foreach (var item in list)
                    {
                        if (item != null && !item.WaybillNo.Contains("无查询记录"))
                        {
                            if (item.OpCode == "310" || item.OpCode == "311")
                            {
                                jcStartTime = item.OpTime.Value;
                            }
                            if (item.OpCode == "745" || item.OpCode == "740" || item.OpCode == "751")
                            {
                                if (lqTime == null)
                                {
                                    lqTime = item.OpTime.Value;
                                }
                            }
                        }
                    }
                }
            }
            if (jcStartTime != null)
            {
                //下午八点钟，当天包裹派不到，延误时间在第三天的零点算起
                if (jcStartTime < Convert.ToDateTime(Convert.ToDateTime(jcStartTime).ToString("yyyy-MM-dd 20:00:00")))
                {
                    arriveTime = Convert.ToDateTime(Convert.ToDateTime(jcStartTime).ToString("yyyy-MM-dd 00:00:00")).AddDays(2);
                }
                else
                {//晚上八点以后进入站点的包裹延误时间，在第四天零点开始
                    arriveTime = Convert.ToDateTime(Convert.ToDateTime(jcStartTime).ToString("yyyy-MM-dd 00:00:00")).AddDays(3);
                }
                if (lqTime != null)
                {
                    // Hours from the baseline to the lqTime record are graded: up to 24 sets level
                    // 10, up to 72 sets level 20, and more sets level 30. For example, lqTime 30
                    // hours after the baseline gives 20. A negative span, meaning an event before
                    // the baseline, grades as 10.
                    TimeSpan arriveTs = (lqTime.Value - arriveTime.Value);
                    if (arriveTs.TotalHours <= 24)
                    {
                        DelayLevel = 10;
                        returnStr = "延误程度：未延误";
                    }
                    else if (arriveTs.TotalHours <= 72)
                    {
                        DelayLevel = 20;
                        returnStr = "延误程度：一般延误";
                    }
                    else
                    {
                        DelayLevel = 30;
                        returnStr = "延误程度：严重延误";
                    }
                }
                else
                {
                    // With no lqTime record, the current clock time replaces it, using the same 24
                    // and 72 hour thresholds.
                    TimeSpan NowTimeArriveTs = (DateTime.Now - arriveTime.Value);
                    if (NowTimeArriveTs.TotalHours <= 24)
                    {
                        DelayLevel = 10;
                        returnStr = "延误程度：未延误";
                    }
                    else if (NowTimeArriveTs.TotalHours <= 72)
                    {
                        DelayLevel = 20;
                        returnStr = "延误程度：一般延误";
                    }
                    else
                    {
                        DelayLevel = 30;
                        returnStr = "延误程度：严重延误";
                    }
                }
            }
            return returnStr;
        }
        /// <summary>
        /// 控制赔偿按钮显示还是隐藏（投诉类型为普通投诉显示，其他不显示）
        /// </summary>
        private void ControlVisible()
        {
            // Every rule below applies to normal complaints only. For any other type this method
            // changes no control.
            if (_ComplaintProblemInfo.ComplaintType == (int)ComplaintType.普通投诉)
            {
                lciApplyComplete.ContentVisible = false;
                // The order-determine lookup is filled with the Yunji phrasebook for that one
                // source name and with complaint action types for all others.
                if (this._ComplaintProblemInfo.ComplaintSourceName == "云集微店")
                {
                    BindYunji();
                }
                else
                {
                    BindCaiNiao();
                }
                this.lciCancelApplyComplete.ContentVisible = false;
                // The cancel-apply item is shown only while the complaint is in process.
                if (this._ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.处理中)
                {
                    this.lciCancelApplyComplete.ContentVisible = true;
                }
                this.btnComplete.Visible = false;
                if (AuthManager.AuthUserInfo.StationId == this._ComplaintProblemInfo.RegisterStationCode || AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    this.btnComplete.Visible = true;
                }
                layoutOrderDetermine.ContentVisible = false;
                layoutReplyPhone.ContentVisible = false;
                if (_ComplaintProblemInfo != null && !string.IsNullOrEmpty(_ComplaintProblemInfo.ComplaintSourceName))
                {
                    // The reply phone item is shown for any source name containing the Pinduoduo
                    // text.
                    layoutReplyPhone.ContentVisible = this._ComplaintProblemInfo.ComplaintSourceName.Contains("拼多多");
                }
                if ("贝贝网投诉".Equals(_ComplaintProblemInfo.ComplaintSourceName))
                {
                    // Bei Bei sources get common phrases of level 40. When not in process, the
                    // order-determine item is shown, and the reply phone item appears if a choice
                    // other than "-1" is selected and the common-info text contains "00".
                    this.BindBeiBeiNetLanguageConfig(40);
                    if (_ComplaintProblemInfo.ComplaintType == (int)ComplaintType.普通投诉 && _ComplaintProblemInfo.StateId != (int)ComplaintProcessStatus.处理中)
                    {
                        layoutOrderDetermine.ContentVisible = true;
                        if (this.cbbOrderDetermine.EditValue.ToString() != "-1" && this.cbbCommonInfo.Text.Contains("00"))
                        {
                            this.layoutReplyPhone.ContentVisible = true;
                        }
                    }
                }
                // For the Yunji source, the order lookup is rebound without the second argument
                // used in BindYunji, and collection is enabled whatever the station check in
                // SetComplaintData decided.
                if ("云集微店".Equals(_ComplaintProblemInfo.ComplaintSourceName))
                {
                    layoutOrderDetermine.ContentVisible = true;
                    this.cbbOrderDetermine.InitLookUpEdit(typeof(YunjiPhrasebook));
                    this.btnCollection.Enabled = true;
                }
                if (this._ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.处理完成 || this._ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.已回访)
                {
                    this.btnCollection.Enabled = false;
                    this.btnActiveAssistance.Enabled = false;
                    this.btnOvertime.Enabled = false;
                    this.btnProcessError.Enabled = false;
                    this.btnRecall.Enabled = false;
                    this.btnReject.Enabled = false;
                    this.btnUpdate.Enabled = false;
                    this.btnReportRegistError.Enabled = false;
                }

                // Only the registering station or head office keeps update, reject and recall.
                if (this._ComplaintProblemInfo.RegisterStationCode != AuthManager.AuthUserInfo.StationId && AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    this.btnUpdate.Enabled = false;
                    this.btnReject.Enabled = false;
                    this.btnRecall.Enabled = false;
                }

                // Platform sources (Pinduoduo, Yunji, Bei Bei) lose overtime and complete for
                // every user. Only head, manage-area and region-manage stations get the
                // apply-complete switch, and only while unreplied. In process or returned, both
                // apply items are hidden.
                if (!string.IsNullOrEmpty(this._ComplaintProblemInfo.ComplaintSourceName) &&
                    (this._ComplaintProblemInfo.ComplaintSourceName.Contains("拼多多") || this._ComplaintProblemInfo.ComplaintSourceName.Contains("云集微店") || this._ComplaintProblemInfo.ComplaintSourceName.Contains("贝贝网")))
                {
                    this.btnOvertime.Enabled = false;
                    this.btnComplete.Enabled = false;

                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                    {
                        if (this._ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.未回复)
                        {
                            this.lciApplyComplete.ContentVisible = true;
                            this.lciCancelApplyComplete.ContentVisible = false;
                            this.chkCancelApplyComplete.Visible = false;
                        }
                        if (this._ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.处理中 || this._ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.已退回)
                        {
                            this.lciApplyComplete.ContentVisible = false;
                            this.lciCancelApplyComplete.ContentVisible = false;
                            this.chkCancelApplyComplete.Visible = false;
                        }
                    }
                    // Outside head office, platform-sourced complaints also lose update, reject,
                    // recall and process-error.
                    if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                    {
                        this.btnUpdate.Enabled = false;
                        this.btnReject.Enabled = false;
                        this.btnRecall.Enabled = false;
                        this.btnProcessError.Enabled = false;
                    }
                }
            }
        }
        public void BindBeiBeiNetLanguageConfig(int oftenlevel)
        {
            try
            {
                // The columns are cleared before any data is loaded, so a failed or empty lookup
                // leaves the combo with no columns.
                this.cbbCommonInfo.Properties.NullText = string.Empty;
                this.cbbCommonInfo.Properties.Columns.Clear();
                DataTable dataTable = CrmBaseDataService.FindOftenLanguageConfig();
                DataTable dt = null;
                if (dataTable != null)
                {
                    DataView dv = new DataView(dataTable);
                    // Rows are kept only when OFTENLEVEL equals the given level and REFERRED
                    // contains "(贝贝网)" in parentheses.
                    dv.RowFilter = string.Format("OFTENLEVEL={0} AND REFERRED LIKE '%(贝贝网)%' ", oftenlevel);
                    if (dv.Count > 0)
                    {
                        dt = dv.ToTable();
                    }
                }

                // With no matching rows, the data source becomes null and the method returns
                // before setting any value or display members.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    this.cbbCommonInfo.Properties.DataSource = dt;
                    return;
                }

                this.cbbCommonInfo.Properties.DataSource = dt;
                // Selection stores the NAME column, while the list and the editor show REFERRED
                // under a single phrase column.
                this.cbbCommonInfo.Properties.ValueMember = "NAME";
                this.cbbCommonInfo.Properties.DisplayMember = "REFERRED";
                this.cbbCommonInfo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REFERRED", "常用语"));
            }
            catch (Exception ex)
            {
                // On failure the data source is cleared, so the combo never shows a partial
                // result.
                this.cbbCommonInfo.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }
        public void BindCaiNiao()
        {
            // The second argument true is passed here and in BindYunji. The direct Yunji binding
            // in ControlVisible omits it.
            this.cbbOrderDetermine.InitLookUpEdit(typeof(ComplaintActionType), true);
        }
        public void BindYunji()
        {
            this.cbbOrderDetermine.InitLookUpEdit(typeof(YunjiPhrasebook), true);
        }
        #endregion
        #region Delegates

        /// <summary>
        /// 获取投诉详情
        /// </summary>
        /// <param name="obj"></param>
        private void GetComplaintById(Object obj)
        {
            try
            {
                // The complaint is fetched by the ID in provProblemInfo, and the result replaces
                // _ComplaintProblemInfo even when it is null. That is why SetComplaintData checks
                // for null first.
                this._ComplaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(this.provProblemInfo.Id), ModuleName.CRM);
                if (this._ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("没有获取到任何投诉信息");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // The increment is atomic, and it happens whether the fetch succeeded, returned null
            // or threw. Only the call that brings the counter to exactly 5 invokes SetData,
            // passing its own obj.
            if (System.Threading.Interlocked.Increment(ref i) == 5)
            {
                this.SetData(obj);
            }
        }
        #endregion
    }
}
