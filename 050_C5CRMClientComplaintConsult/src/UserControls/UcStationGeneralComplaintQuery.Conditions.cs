/*
 * Turns the station-level complaint search panel into query filters and post-processes the
 * results. SetConditions reads every filter control and writes each chosen filter twice: into a
 * new ComplaintProblemCriterion and into the requestData dictionary of string keys. Within
 * SetConditions the order of steps matters, because later checks overwrite or blank keys set by
 * earlier ones. InitTimeOutData marks overdue result rows by matching them to small-problem rows
 * and calling IsTimeOut, and InitPenaltyReason fills each row's punishment reason text.
 * btnReset_Click puts the controls back to their defaults, and the grid button raises
 * OnComplaintSelected for the current row.
 */
using C5.Common;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Config;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.MDMModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.WDGJ.Client.CommonBusiness.Common;
using NORRAREL.WDGJ.Client.CommonBusiness.Controls;
using C5.CRM.Client.CommonService.CommonService;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 基层投诉查询页面UC
    /// </summary>
    public partial class UcStationGeneralComplaintQuery : UcBaseControl
    {
        #region 方法
        /// <summary>
        /// 是否超时
        /// </summary>
        /// <param name="list"></param>
        private void InitTimeOutData(IList<ComplaintProblemInfo> list)
        {
            // Loads the small-problem table that carries each problem's complaint level; if it is
            // null or empty, no item is touched and every TimeOut flag keeps whatever value it
            // already had.
            DataTable dataTable = CrmBaseDataService.FindAllSmallProblem();
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                //超时的条件

                foreach (ComplaintProblemInfo info in list)
                {
                    // The status depends only on the item, so it is converted once per item rather
                    // than once per table row.
                    ComplaintProcessStatus complaintStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(info.StateId);
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // The "as string" cast yields null for non-string cells such as DBNull, so
                        // rows without a readable level are skipped, the same as rows with an
                        // empty level.
                        if (string.IsNullOrEmpty(dataTable.Rows[i]["COMPLAINT_LEVEL"] as string))
                        {
                            continue;
                        }
                        // The level is converted before the ID match, so it is computed for every
                        // row even when that row's ID doesn't match the item.
                        ComplatintLevel complatintLevel = EnumHelper.GetEnumByValue<ComplatintLevel>(dataTable.Rows[i]["COMPLAINT_LEVEL"]);
                        // Rows are matched to the item by SmallProblemId against the ID column; a
                        // matching row that is not overdue does not stop the scan, so later rows
                        // with the same ID are still checked.
                        if (info.SmallProblemId == Convert.ToInt32(dataTable.Rows[i]["ID"]))
                        {
                            if (IsTimeOut(info.ComplaintTime, complatintLevel, complaintStatus))
                            {
                                // Only ever sets true and never resets to false; the break ends
                                // the row scan at the first overdue match.
                                info.TimeOut = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 处罚原因
        /// </summary>
        /// <param name="list"></param>
        private void InitPenaltyReason(IList<ComplaintProblemInfo> list)
        {
            foreach (ComplaintProblemInfo info in list)
            {
                // Only IsPunish values 1 to 5 are mapped to a PunishReason member; any other
                // value, including 0, gets an empty reason string so the column is never left with
                // stale text.
                if (info.IsPunish == 1 || info.IsPunish == 2 || info.IsPunish == 3 || info.IsPunish == 4 || info.IsPunish == 5)
                {
                    PunishReason reason = EnumHelper.GetEnumByValue<PunishReason>(info.IsPunish);
                    // The display text comes from GetFieldText on the enum member, not from the
                    // enum's name.
                    info.PunishReason = reason.GetFieldText();
                }
                else
                    info.PunishReason = "";
            }
        }

        /// <summary>
        /// 超时条件判断：
        /// 投诉等级为一般的，投诉时间3天后且处理状态为终结、报表同步中或未申请完成的均判定为超时；
        /// 投诉等级为重要的，投诉时间7天后且处理状态为终结、报表同步中或未申请完成的均判定为超时
        /// </summary>
        /// <param name="complaintTime"></param>
        /// <param name="complatintLevel"></param>
        /// <param name="complaintProcessStatus"></param>
        /// <returns></returns>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus)
        {
            // A null complaint time is never overdue.
            if (complaintTime != null)
            {
                // Only the 一般 and 重要 levels have limits; any other level falls through to false.
                switch (complatintLevel)
                {
                    case ComplatintLevel.一般:
                        // The check is strict and uses local time. Worked case: a 一般 complaint
                        // registered at 10:00 on day 1 with status 终结 turns overdue once the clock
                        // passes 10:00 on day 4 (3 days later). The same complaint in any status
                        // other than the three listed stays not overdue, however old it is.
                        if (complaintTime.Value.AddDays(3) < DateTime.Now && (complaintProcessStatus == ComplaintProcessStatus.终结 || complaintProcessStatus == ComplaintProcessStatus.报表同步中 || complaintProcessStatus == ComplaintProcessStatus.未申请完成)
                            )
                            return true;
                        break;
                    case ComplatintLevel.重要:
                        // Same rule as above but with a 7-day window, so a 重要 complaint from 10:00
                        // on day 1 turns overdue after 10:00 on day 8.
                        if (complaintTime.Value.AddDays(7) < DateTime.Now && (complaintProcessStatus == ComplaintProcessStatus.终结 || complaintProcessStatus == ComplaintProcessStatus.报表同步中 || complaintProcessStatus == ComplaintProcessStatus.未申请完成)
                            )
                            return true;
                        break;
                }
            }
            return false;
        }
        /// <summary>
        /// 设置查看条件
        /// </summary>
        public void SetQueryParams(ComplaintProblemCriterion criterion)
        {
            // Only the two complaint-date editors are filled from the incoming criterion; the time
            // editors and all other filters are left as they are.
            dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
            dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
            // SetConditions replaces ComplaintProblemCriterion with a fresh instance, so the
            // criterion stored here lasts only until the next call to SetConditions.
            this.ComplaintProblemCriterion = criterion;
        }
        /// <summary>
        /// 设置搜索条件
        /// </summary>
        private void SetConditions()
        {
            try
            {
                // The dictionary is rebuilt on every call, so keys from an earlier search never
                // carry over into this one.
                requestData = new Dictionary<string, object>();
                // This flag is sent on every search, whatever the user picked.
                requestData.Add("isExcludeWaybillNo", 1);//是否排除无单号数据 
                // Filled later from the waybill text box and passed only to the criterion.
                List<string> waybillNo = new List<string>();//运单号集合

                this.ComplaintProblemCriterion = new ComplaintProblemCriterion();

                if (chkreg.Checked)
                {
                    // The ContainsKey checks used in this method exist because Dictionary.Add
                    // throws on a key that is already present; an assignment through the indexer
                    // lets a later option replace an earlier value instead.
                    ComplaintProblemCriterion.IsAccept = 1;
                    ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                    if (requestData.ContainsKey("registerStationCode"))
                    {
                        requestData["registerStationCode"] = AuthManager.AuthUserInfo.StationId;
                    }
                    else
                    {
                        requestData.Add("registerStationCode", AuthManager.AuthUserInfo.StationId);
                    }
                }
                // A station picked in RegisterStationCode overrides the user's own station set by
                // chkreg. chkMyRegister can override it again further down, and a non-empty
                // AcceptStationCode blanks it.
                if (!string.IsNullOrEmpty(RegisterStationCode))
                {
                    ComplaintProblemCriterion.IsAccept = 1;
                    ComplaintProblemCriterion.RegisterStationCode = RegisterStationCode;
                    if (requestData.ContainsKey("registerStationCode"))
                    {
                        requestData["registerStationCode"] = RegisterStationCode;
                    }
                    else
                    {
                        requestData.Add("registerStationCode", RegisterStationCode);
                    }
                }
                // Exactly one of two keys is sent: fenliuCode with the user's station when
                // checked, or isFenliu set to 0 when not checked.
                if (chkFenliu.Checked)
                {
                    ComplaintProblemCriterion.IsFenliu = 1;
                    // This AcceptStationCode is always overwritten near the end of the method: it
                    // is cleared or set to the user's station, depending on AcceptStationCode.
                    ComplaintProblemCriterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
                    requestData.Add("fenliuCode", AuthManager.AuthUserInfo.StationId);
                }
                else
                {
                    ComplaintProblemCriterion.IsFenliu = 0;
                    requestData.Add("isFenliu", 0);
                }
                if (chkComplaintStation.Checked)
                {
                    ComplaintProblemCriterion.IsMyComplaintStation = 1;
                    ComplaintProblemCriterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
                    requestData.Add("myComplaintStationCode", AuthManager.AuthUserInfo.StationId);
                }
                else
                {
                    ComplaintProblemCriterion.IsMyComplaintStation = 0;
                }
                // The three no-process checkboxes share the key stationNoProcessType, and the last
                // checked one wins. For example, if chkStationNoReply and chkNoComplete are both
                // checked, the value sent is 处理中.
                if (chkStationNoReply.Checked)
                {
                    if (requestData.ContainsKey("stationNoProcessType"))
                    {
                        requestData["stationNoProcessType"] = (int)NoProcessType.未回复处理;
                    }
                    else
                    {
                        requestData.Add("stationNoProcessType", (int)NoProcessType.未回复处理);
                    }
                    ComplaintProblemCriterion.StationNoProcessType = (int)NoProcessType.未回复处理;
                }
                if (chkNoApplyComplete.Checked)
                {
                    if (requestData.ContainsKey("stationNoProcessType"))
                    {
                        requestData["stationNoProcessType"] = (int)NoProcessType.未下发处理;
                    }
                    else
                    {
                        requestData.Add("stationNoProcessType", (int)NoProcessType.未下发处理);
                    }
                    ComplaintProblemCriterion.StationNoProcessType = (int)NoProcessType.未下发处理;
                }
                if (chkNoComplete.Checked)
                {
                    // chkNoComplete also limits results to the user's station as acceptor; that
                    // key can be blanked later when an accept station is picked.
                    if (!requestData.ContainsKey("acceptStationCode"))
                    {
                        requestData.Add("acceptStationCode", AuthManager.AuthUserInfo.StationId);
                    }
                    else
                    {
                        requestData["acceptStationCode"] = AuthManager.AuthUserInfo.StationId;
                    }
                    if (requestData.ContainsKey("stationNoProcessType"))
                    {
                        requestData["stationNoProcessType"] = (int)NoProcessType.处理中;
                    }
                    else
                    {
                        requestData.Add("stationNoProcessType", (int)NoProcessType.处理中);
                    }
                    ComplaintProblemCriterion.StationNoProcessType = (int)NoProcessType.处理中;
                }
                //客户类型
                if (cbbBusinessTypeCode.Text != "[编辑值为空]" && cbbBusinessTypeCode.Text != "")
                {
                    // Each combo filter is applied only when its text is neither empty nor the
                    // placeholder shown for a null value. EditValue is then unboxed as int, so a
                    // non-int value throws and lands in the catch below.
                    ComplaintProblemCriterion.TypeCode = (int)cbbBusinessTypeCode.EditValue;

                    requestData.Add("typeCode", ComplaintProblemCriterion.TypeCode);
                }
                else
                {
                    // With no business type chosen, the type defaults to 信件, so typeCode is sent
                    // on every search.
                    ComplaintProblemCriterion.TypeCode = (int)ComplaintBusinessType.信件;

                    requestData.Add("typeCode", ComplaintProblemCriterion.TypeCode);
                }
                // For 信件 searches by HEAD, MANAGE_AREA or REGION_MANAGE stations, the complaint
                // type is forced: the request gets 1 and the criterion gets 直营投诉. In that case
                // cbbComplaintType is ignored.
                if (ComplaintProblemCriterion.TypeCode == (int)ComplaintBusinessType.信件 && (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE))//信件权限设置
                {
                    requestData.Add("complaintType", 1);
                    ComplaintProblemCriterion.ComplaintType = (int)ComplaintType.直营投诉;
                }
                else
                {
                    if (cbbComplaintType.Text != "[编辑值为空]" && cbbComplaintType.Text != "")
                    {
                        ComplaintProblemCriterion.ComplaintType = (int)cbbComplaintType.EditValue;
                        requestData.Add("complaintType", (int)cbbComplaintType.EditValue);
                    }
                }
                //投诉状态
                if (cbbProcessStatus.Text != "[编辑值为空]" && cbbProcessStatus.Text != "")
                {
                    ComplaintProblemCriterion.StateId = (int)cbbProcessStatus.EditValue;
                    requestData.Add("stateId", (int)cbbProcessStatus.EditValue);
                }

                if (cbbProcessCategory.Text != "[编辑值为空]" && cbbProcessCategory.Text != "")
                {
                    ComplaintProblemCriterion.StateCagetory = (int)cbbProcessCategory.EditValue;
                    requestData.Add("stateCagetory", (int)cbbProcessCategory.EditValue);
                }

                //首次回复状态
                if (cmbFirstReplyState.Text != "[编辑值为空]" && cmbFirstReplyState.Text != "")
                {
                    ComplaintProblemCriterion.StationIsFirstReply = (int)cmbFirstReplyState.EditValue;
                    requestData.Add("stationIsFirstReply", (int)cmbFirstReplyState.EditValue);
                }
                //催办状态
                if (cbbRemindersStatus.Text != "[编辑值为空]" && cbbRemindersStatus.Text != "")
                {
                    ComplaintProblemCriterion.Reminders = (int)cbbRemindersStatus.EditValue;
                    requestData.Add("remindersTag", (int)cbbRemindersStatus.EditValue);
                }
                //申诉状态
                if (cbbAppealStatus.Text != "[编辑值为空]" && cbbAppealStatus.Text != "" && ((int)cbbAppealStatus.EditValue) != -1)
                {
                    ComplaintProblemCriterion.AppealStatus = (int)cbbAppealStatus.EditValue;
                    requestData.Add("appealStatus", (int)cbbAppealStatus.EditValue);
                }

                //协助状态
                if (this.cbbxiezhu.Text != "[编辑值为空]" && cbbxiezhu.Text != "")
                {
                    ComplaintProblemCriterion.IsApplyAssist = (int)cbbxiezhu.EditValue;
                    requestData.Add("isApplyAssist", (int)cbbxiezhu.EditValue);
                }
                //快递类型
                if (cbbExpressType.Text != "[编辑值为空]" && cbbExpressType.Text != "")
                {
                    ComplaintProblemCriterion.ComplaintExpressType = (int)cbbExpressType.EditValue;
                    requestData.Add("complaintExpressType", (int)cbbExpressType.EditValue);
                }
                
                //搜索条件
                if (chkMyRegister.Checked)
                {
                    // The login name goes only into the criterion; the request carries only the
                    // station code and empty problem IDs.
                    ComplaintProblemCriterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                    // In this branch the criterion uses -1 and the request uses empty strings for
                    // both problem IDs. Every filter in the else branch is skipped: source, count,
                    // priority, last reply station, timeout and acceptor.
                    ComplaintProblemCriterion.BigProblemId = -1;
                    ComplaintProblemCriterion.SmallProblemId = -1;
                    if (requestData.ContainsKey("registerStationCode"))
                    {
                        requestData["registerStationCode"] = AuthManager.AuthUserInfo.StationId;
                    }
                    else
                    {
                        requestData.Add("registerStationCode", AuthManager.AuthUserInfo.StationId);
                    }
                    requestData.Add("bigProblemId", "");
                    requestData.Add("smallProblemId", "");
                }
                else
                {
                    //一级问题
                    if (cbbBigProblem.Text != "[编辑值为空]" && cbbBigProblem.Text != "")
                    {
                        ComplaintProblemCriterion.BigProblemId = (int)cbbBigProblem.EditValue;
                        requestData.Add("bigProblemId", (int)cbbBigProblem.EditValue);
                    }
                    if (cbbSmallProblem.Text != "[编辑值为空]" && cbbSmallProblem.Text != "")
                    {
                        ComplaintProblemCriterion.SmallProblemId = (int)cbbSmallProblem.EditValue;
                        requestData.Add("smallProblemId", (int)cbbSmallProblem.EditValue);
                    }
                    //投诉来源
                    if (cbbComplaintSource.Text != "[编辑值为空]" && cbbComplaintSource.Text != "")
                    {
                        ComplaintProblemCriterion.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
                        requestData.Add("complaintSourceId", (int)cbbComplaintSource.EditValue);
                    }
                    //投诉次数

                    if (cbbComplaintCount.Text != "[编辑值为空]" && this.cbbComplaintCount.Text != "")
                    {
                        ComplaintProblemCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;
                        requestData.Add("complaintCount", (int)cbbComplaintCount.EditValue);
                    }
                    //重要性
                    if (cbbPriorLevel.Text != "[编辑值为空]" && cbbPriorLevel.Text != "")
                    {
                        ComplaintProblemCriterion.PriorLevel = (int)cbbPriorLevel.EditValue;
                        requestData.Add("priorLevel", (int)cbbPriorLevel.EditValue);
                    }
                    //上次操作网点
                    if (cbbLastReplayStation.Text != "[编辑值为空]" && cbbLastReplayStation.Text != "")
                    {
                        ComplaintProblemCriterion.LastReplyStation = (int)cbbLastReplayStation.EditValue;
                        requestData.Add("lastReplyStation", (int)cbbLastReplayStation.EditValue);
                    }
                    //是否超时
                    if (cbbTimeOut.Text != "[编辑值为空]" && cbbTimeOut.Text != "")
                    {
                        ComplaintProblemCriterion.TimeOut = (int)cbbTimeOut.EditValue;
                        requestData.Add("timeOut", (int)cbbTimeOut.EditValue);
                    }
                    //受理人
                    if (cbbRegisterCode.Text != "[编辑值为空]" && cbbRegisterCode.Text != "")
                    {
                        // An acceptor value of -1 is the all-users entry and adds no filter.
                        if (cbbRegisterCode.EditValue != null)
                        {
                            if (this.cbbRegisterCode.EditValue.ToString() != "-1")
                            {
                                requestData.Add("acceptUserCode", this.cbbRegisterCode.EditValue.ToString());
                                this.ComplaintProblemCriterion.AcceptUserCode = this.cbbRegisterCode.EditValue.ToString();
                            }
                        }
                    }

                }
                //投诉开始日期
                if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
                {
                    // Each bound is built as the date formatted yyyy-MM-dd, a space, and the
                    // time-of-day text, such as "… 08:30:00". The criterion gets the parsed
                    // DateTime and the request gets the same string unparsed. Both dates must have
                    // text, or no range is applied at all.
                    ComplaintProblemCriterion.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay.ToString());
                    ComplaintProblemCriterion.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());
                    requestData.Add("complaintTimeBegin", dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay.ToString());
                    requestData.Add("complaintTimeEnd", dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());
                }
                //归档日期
                if (!string.IsNullOrEmpty(dtCompliantCompleteStartDate.Text) && !string.IsNullOrEmpty(dtCompliantCompleteEndDate.Text))
                {
                    // Same date-plus-time construction for the archive range, which also needs
                    // both dates filled.
                    ComplaintProblemCriterion.CompleteStartTime = DateTime.Parse(dtCompliantCompleteStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teCompleteStartTime.Time.TimeOfDay.ToString());
                    ComplaintProblemCriterion.CompleteEndTime = DateTime.Parse(dtCompliantCompleteEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teCompleteEndTime.Time.TimeOfDay.ToString());
                    requestData.Add("completeTimeBegin", dtCompliantCompleteStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teCompleteStartTime.Time.TimeOfDay.ToString());
                    requestData.Add("completeTimeEnd", dtCompliantCompleteEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teCompleteEndTime.Time.TimeOfDay.ToString());
                }
                if (!string.IsNullOrEmpty(LiabilityStationCode))
                {
                    // The responsible station is wrapped in '%' on both sides. It goes only into
                    // the criterion, never into requestData.
                    ComplaintProblemCriterion.BeComplaintStationCode = '%' + LiabilityStationCode + '%';
                }
                else
                {
                    // With no responsible station picked, the user's own station is used, so the
                    // criterion always carries this filter.
                    ComplaintProblemCriterion.BeComplaintStationCode = ('%' + AuthManager.AuthUserInfo.StationId + '%');
                }
                if (chkMyAssist.Checked)
                {
                    // Clears only the criterion's register station; any registerStationCode
                    // already in requestData stays.
                    ComplaintProblemCriterion.RegisterStationCode = null;
                    requestData.Add("assistCode", AuthManager.AuthUserInfo.StationId);
                }
                // A picked accept station switches the search to that station. Both station keys
                // are blanked through the indexer, which also creates them if they were absent, so
                // a Dictionary.Add of the same keys later would throw.
                if (!string.IsNullOrEmpty(AcceptStationCode))
                {
                    ComplaintProblemCriterion.DownAcceptStationCode = AcceptStationCode;
                    requestData.Add("downAcceptStationCode", AcceptStationCode);
                    requestData["acceptStationCode"] = "";
                    requestData["registerStationCode"] = "";
                    ComplaintProblemCriterion.RegisterStationCode = string.Empty;
                    ComplaintProblemCriterion.AcceptStationCode = string.Empty;
                }
                else
                {
                    // Without a picked accept station, the user's station goes in as
                    // curretStationCode, and downAcceptStationCode is sent empty.
                    requestData.Add("curretStationCode", AuthManager.AuthUserInfo.StationId);
                    requestData.Add("downAcceptStationCode", "");
                    ComplaintProblemCriterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
                    ComplaintProblemCriterion.DownAcceptStationCode = string.Empty;
                }
                // IsDownStation is set only on the criterion; no request key matches it.
                if (chkAllStation.Checked)
                {
                    ComplaintProblemCriterion.IsDownStation = 1;
                }
                else
                {
                    ComplaintProblemCriterion.IsDownStation = 0;
                }
                //是否索赔
                if (cmbClaimState.Text != "[编辑值为空]" && cmbClaimState.Text != "")
                {
                    ComplaintProblemCriterion.ClaimState = (int)cmbClaimState.EditValue;
                    this.requestData.Add("claimState", (int)this.cmbClaimState.EditValue);
                }

                // Values 1 to 5 map to terminal sign codes and -1 means all. Any other value still
                // adds the key, with whatever TerminalSignType the new criterion already holds.
                if (cbbComplaintSignType.Text != "[编辑值为空]" && cbbComplaintSignType.Text != "" && cbbComplaintSignType.EditValue != null && ((int)this.cbbComplaintSignType.EditValue) != -1)
                {
                    switch ((int)this.cbbComplaintSignType.EditValue)
                    {
                        case 1:
                            ComplaintProblemCriterion.TerminalSignType = "MMYZ";
                            break;
                        case 2:
                            ComplaintProblemCriterion.TerminalSignType = "CNYZ";
                            break;
                        case 3:
                            ComplaintProblemCriterion.TerminalSignType = "ZTGRG";
                            break;
                        case 4:
                            ComplaintProblemCriterion.TerminalSignType = "XZ";
                            break;
                        case 5:
                            ComplaintProblemCriterion.TerminalSignType = "DWD";
                            break;
                    }

                    requestData.Add("terminalSignType", ComplaintProblemCriterion.TerminalSignType);
                }

                if (chkPedestrian.Checked)
                {
                    ComplaintProblemCriterion.isMarking = 1;
                    this.requestData.Add("isMarking", 1);
                }

                // Out-call and phone-connect filters are sent on every search with no placeholder
                // check, so both editors must always hold an int value.
                ComplaintProblemCriterion.IsOutCall = (int)this.cbbOutCallType.EditValue;
                this.requestData.Add("callIsConnect", (int)this.cbbOutCallType.EditValue);

                ComplaintProblemCriterion.IsValidConnect = (int)this.cbbPhoneConnectType.EditValue;
                this.requestData.Add("callIsValidConnect;", (int)this.cbbPhoneConnectType.EditValue);

                //协助状态
                if (cbbAssistState.Text != "[编辑值为空]" && cbbAssistState.Text != "")
                {
                    ComplaintProblemCriterion.AssistState = (int)cbbAssistState.EditValue;
                    // The request gets the assist state as a string, while the criterion keeps it
                    // as an int.
                    requestData.Add("assistState", "" + cbbAssistState.EditValue);
                }

                //输入单号 可以输入多个
                if (!string.IsNullOrWhiteSpace(this.txtWaybillNoList.Text))
                {
                    // Worked case: text "ab1\r\nAB2,,ab3 " is trimmed and upper-cased, its CRLF
                    // pairs become commas, and the split drops empty entries, giving AB1, AB2,
                    // AB3. Each entry is trimmed again, so "a1, a2" also yields A1 and A2.
                    string waybillnoList = txtWaybillNoList.Text.Trim().ToUpper();
                    string waybillnos = waybillnoList.Replace("\r\n", ",");
                    string[] waybillno = waybillnos.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var waybill in waybillno)
                    {
                        if (!string.IsNullOrEmpty(waybill) && waybill != "")
                        {
                            waybillNo.Add(waybill.Trim());
                        }
                    }
                    // The waybill list is set only when the box has text, and it goes only into
                    // the criterion.
                    ComplaintProblemCriterion.WayBillNoList = waybillNo;
                }

                //订单架构，业务标识
                if ((int)this.cbbOrderTag.EditValue != -1)
                {
                    this.ComplaintProblemCriterion.OrderTag = (int)this.cbbOrderTag.EditValue;
                    requestData.Add("orderTagSearch", (int)this.cbbOrderTag.EditValue);
                }
                //订单渠道
                if (!this.cbbOrderChannel.EditValue.ToString().Equals("-1"))
                {
                    this.ComplaintProblemCriterion.OrderChannelCode = this.cbbOrderChannel.EditValue.ToString();
                    requestData.Add("orderChannelCode", "" + cbbOrderChannel.EditValue);
                }
            }
            catch (Exception exp)
            {
                // Any exception, including a bad unbox or a duplicate Add, stops the build midway.
                // requestData and the criterion then keep only the filters set before the failure.
                CommonUI.HandleUIException(exp);
            }
        }
        #endregion

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The "as" cast passes null to OnComplaintSelected when the current item isn't a
                // ComplaintProblemInfo. After a selection, focus returns to the grid.
                if (this.complaintProblemInfoBindingSource.Current != null)
                {
                    OnComplaintSelected(this.complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                    FocusGrid();
                }
            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
            }
        }
        /// <summary>
        /// 设置查询条件光标取消
        /// </summary>
        public void FocusGrid()
        {
            // Moving focus to the grid view takes the cursor out of the condition editors.
            this.gvComplaintProblem.Focus();
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Most combos go back to their first item. Business type and process category instead
            // go to 信件, matching the type SetConditions falls back to.
            this.cbbBigProblem.ItemIndex = 0;
            this.cbbComplaintSource.ItemIndex = 0;
            this.cbbComplaintCount.ItemIndex = 0;
            this.cbbProcessStatus.ItemIndex = 0;
            this.cbbComplaintType.ItemIndex = 0;
            this.cbbRemindersStatus.ItemIndex = 0;
            this.cbbAppealStatus.ItemIndex = 0;
            this.cbbBusinessTypeCode.EditValue = (int)ComplaintBusinessType.信件;
            this.cbbProcessCategory.EditValue = (int)ComplaintProcessCategory.信件;
            this.cbbPriorLevel.ItemIndex = 0;
            this.cbbLastReplayStation.ItemIndex = 0;
            this.cbbTimeOut.ItemIndex = 0;
            this.cbbRegisterCode.ItemIndex = 0;
            this.cbbExpressType.ItemIndex = 0;
            txtWaybillNoList.Text = string.Empty;
            this.autoRegisterStation.Text = string.Empty;
            dtCompliantCompleteStartDate.Text = dtCompliantCompleteEndDate.Text = string.Empty;
            chkMyRegister.Checked = false;
            // Reattaches a DateEditTimeController to the complaint date pair with the arguments 7
            // and 366. The instance is not stored in any field.
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 366);
            InitTimeControl();
            this.autoLiabilityStation.Text = string.Empty;
            // A null responsible station makes SetConditions fall back to the user's own station.
            LiabilityStationCode = null;
            this.dtCompliantCompleteEndDate.Text = this.dtCompliantCompleteStartDate.Text = null;
            this.cmbFirstReplyState.ItemIndex = 0;
            this.chkFenliu.Checked = false;
            this.chkComplaintStation.Checked = false;
            this.chkreg.Checked = false;
            this.chkMyAssist.Checked = false;
            this.chkAllStation.Checked = false;
            // Emptying AcceptStationCode and RegisterStationCode puts SetConditions back on its
            // default path: the user's station as current station, and no override of the register
            // station.
            this.AcceptStationCode = string.Empty;
            this.autoAcceptStationCode.Text = string.Empty;
            this.RegisterStationCode = string.Empty;
            this.cmbClaimState.ItemIndex = 0;
            this.chkStationNoReply.Checked = false;
            this.chkNoApplyComplete.Checked = false;
            this.chkNoComplete.Checked = false;
            this.chkPedestrian.Checked = false;
            // -1 is the all-sign-types value that SetConditions skips, so after reset no terminal
            // sign filter is sent.
            this.cbbComplaintSignType.EditValue = -1;
            this.chkMyAccept.Checked = false;
            this.cbbAssistState.ItemIndex = 0;
            // These two combos are read by SetConditions without a placeholder check, so resetting
            // them to their first item keeps an int value in place.
            this.cbbOutCallType.ItemIndex = 0;
            this.cbbPhoneConnectType.ItemIndex = 0;
            this.cbbOrderTag.ItemIndex = 0;
            this.cbbOrderChannel.ItemIndex = 0;
        }
    }
}
