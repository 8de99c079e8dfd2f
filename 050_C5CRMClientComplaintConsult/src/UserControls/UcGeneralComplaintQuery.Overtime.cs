/*
 * Fills display-only timing fields on complaint records and moves query criteria between the
 * control's editors and a ComplaintProblemCriterion. Three passes each walk a list of
 * ComplaintProblemInfo and change the items in place: one computes how far past a 30-minute window
 * the first reply came, one computes the elapsed work-order time, and one sets the TimeOut flag.
 * That last pass looks up each item's small-problem level in a base-data table and applies
 * IsTimeOut to it. GetConsultQuery reads the editors into a new criterion, and SetQueryParams
 * pushes the dates of a criterion back into the editors and stores it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Service.Contract.Model;
using C5.CRM.Client.ComplaintConsult.ComplaintQuery;
using C5.Mdm.Client.Service;
using Newtonsoft.Json;
using C5.CRM.Client.Report;
using C5.CRM.Client.ETMS.Config;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcGeneralComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// Only items with TypeCode 1, ComplaintType 1 and a ComplaintTime get a value; all others
        /// get an empty string. The value is measured from ComplaintTime plus 30 minutes, either to
        /// DutyFirstReplyTime or, with no reply yet, to the current time.
        /// </summary>
        private void InitOverTimeValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (ComplaintProblemInfo item in list)
                {
                    if (item.TypeCode == 1 && item.ComplaintType == 1 && item.ComplaintTime != null)//揽收投诉只有是网点抱怨工单时才有倒计时
                    {
                        string result = string.Empty;
                        if (item.DutyFirstReplyTime != null)
                        {
                            // Example: complaint at 10:00 and reply at 11:45:20 give ts = 1:15:20,
                            // so the value is "1时15分20秒". A reply at or before 10:30 gives an
                            // empty string.
                            if (item.DutyFirstReplyTime > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                DateTime receiveDt = Convert.ToDateTime(item.DutyFirstReplyTime);
                                DateTime complaintDt = item.ComplaintTime.Value;
                                TimeSpan ts = receiveDt - complaintDt.AddMinutes(30);
                                // Each part is the TimeSpan component, not the total, and zero
                                // parts are left out. Exactly 2 hours gives "2时", and 1 day 0
                                // hours 5 minutes gives "1天5分". A gap under one second yields an
                                // empty string.
                                if (ts.Days > 0)
                                {
                                    result += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    result += ts.Hours + "时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    result += ts.Minutes + "分";
                                }
                                if (ts.Seconds > 0)
                                {
                                    result += ts.Seconds + "秒";
                                }
                                item.OverTimeValue = result;
                            }
                            else
                            {
                                item.OverTimeValue = "";
                            }
                        }
                        else
                        {
                            // With no reply yet, DateTime.Now is read again inside this branch, so
                            // the comparison and the span use slightly different instants.
                            if (DateTime.Now > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                DateTime now = DateTime.Now;
                                DateTime complaintDt = item.ComplaintTime.Value;
                                TimeSpan ts = now - complaintDt.AddMinutes(30);
                                if (ts.Days > 0)
                                {
                                    result += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    result += ts.Hours + "时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    result += ts.Minutes + "分";
                                }
                                if (ts.Seconds > 0)
                                {
                                    result += ts.Seconds + "秒";
                                }
                                item.OverTimeValue = result;
                            }
                            else
                            {
                                item.OverTimeValue = "";
                            }
                        }
                    }
                    else
                    {
                        item.OverTimeValue = "";
                    }
                }
            }
        }
        /// <summary>
        /// For completed or closed items (StateId 60 or 70), the elapsed time runs from
        /// ComplaintTime to CompleteTime. For all other states it runs from ComplaintTime to now,
        /// so open items show a growing value each time the method runs.
        /// </summary>
        private void InitWorkOrderCostTime(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (ComplaintProblemInfo item in list)
                {
                    if (item.TypeCode == 1 && item.ComplaintType == 1)//揽收投诉只有是网点抱怨工单时才计算工单耗时
                    {
                        string result = string.Empty;
                        if (item.StateId == 60 || item.StateId == 70)//已经完结或者已经关闭的计算工单耗时
                        {
                            // If either time is missing, WorkOrderCostTime is not assigned and
                            // keeps whatever value the item already had.
                            if (item.CompleteTime != null && item.ComplaintTime != null)
                            {
                                // The format matches InitOverTimeValue. Example: 2 days 3 hours
                                // apart gives "2天3时". If CompleteTime is earlier than
                                // ComplaintTime, every component is negative and the result is
                                // empty.
                                TimeSpan ts = item.CompleteTime.Value - item.ComplaintTime.Value;
                                if (ts.Days > 0)
                                {
                                    result += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    result += ts.Hours + "时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    result += ts.Minutes + "分";
                                }
                                if (ts.Seconds > 0)
                                {
                                    result += ts.Seconds + "秒";
                                }
                                item.WorkOrderCostTime = result;
                            }
                        }
                        else
                        {
                            if (item.ComplaintTime != null)
                            {
                                DateTime now = DateTime.Now;
                                TimeSpan ts = now - item.ComplaintTime.Value;
                                if (ts.Days > 0)
                                {
                                    result += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    result += ts.Hours + "时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    result += ts.Minutes + "分";
                                }
                                if (ts.Seconds > 0)
                                {
                                    result += ts.Seconds + "秒";
                                }
                                item.WorkOrderCostTime = result;
                            }
                        }
                    }
                    else
                    {
                        item.OverTimeValue = "";
                    }
                }
            }
        }
        /// <summary>
        /// 投诉是否超时，统一在此计算
        /// </summary>
        private void InitTimeOutData(IList<ComplaintProblemInfo> list)
        {
            // The small-problem table is fetched on every call. When it is null or has no rows, no
            // item is touched. The list itself is not null-checked and is enumerated only when the
            // table has rows.
            DataTable dt = CrmBaseDataService.FindAllSmallProblem();
            if (dt != null && dt.Rows.Count > 0)
            {
                // TimeOut is only ever set to true here and never reset. An item already flagged
                // stays flagged even if no rule matches this time.
                foreach (ComplaintProblemInfo item in list)
                {
                    // StateId is converted to the process-status enum once per item and reused for
                    // every row compared.
                    ComplaintProcessStatus complaintProcessStatus = NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ComplaintProcessStatus>(item.StateId);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The `as string` cast means rows whose level column is empty, or is not
                        // stored as a string, are skipped entirely.
                        if (!string.IsNullOrEmpty(dt.Rows[i]["ComplatintLevel"] as string))
                        {
                            ComplatintLevel complatintLevel = NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ComplatintLevel>(dt.Rows[i]["ComplatintLevel"]);
                            // A row applies only when its ComplaintProblemId equals the item's
                            // SmallProblemId. The first matching row that reports a timeout ends
                            // the scan for that item. A matching row that does not time out lets
                            // the scan continue to later rows.
                            if (item.SmallProblemId == Convert.ToInt32(dt.Rows[i]["ComplaintProblemId"]))
                            {
                                if (IsTimeOut(item.ComplaintTime, complatintLevel, complaintProcessStatus))
                                {
                                    item.TimeOut = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when ComplaintTime is present, the level is Normal or Important, the
        /// deadline has passed and the status is SendDown, DownBackNoSatisfied or Central. Any
        /// other level, status or null time returns false.
        /// </summary>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus)
        {
            if (complaintTime != null)
            {
                switch (complatintLevel)
                {
                    // The Normal level allows 3 days. Example: a complaint at Monday 09:00 in
                    // SendDown status is timed out from just after Thursday 09:00.
                    case ComplatintLevel.Normal://一般
                        if (complaintTime.Value.AddDays(3) < DateTime.Now && (complaintProcessStatus == ComplaintProcessStatus.SendDown || complaintProcessStatus == ComplaintProcessStatus.DownBackNoSatisfied || complaintProcessStatus == ComplaintProcessStatus.Central))
                        {
                            return true;//超时
                        }
                        break;
                    // The Important level allows 7 days under the same status condition. The
                    // comparison is strict, so exactly 7 days is not yet a timeout.
                    case ComplatintLevel.Important://重大
                        if (complaintTime.Value.AddDays(7) < DateTime.Now && (complaintProcessStatus == ComplaintProcessStatus.SendDown || complaintProcessStatus == ComplaintProcessStatus.DownBackNoSatisfied || complaintProcessStatus == ComplaintProcessStatus.Central))
                        {
                            return true;//超时
                        }
                        break;
                }
            }
            return false;
        }
        #region 对外接口
        /// <summary>
        /// 设置查询条件
        /// </summary>
        public void SetQueryParams(ComplaintProblemCriterion criterion)
        {
            // Only the date editors are set. The time-of-day editors keep their current values, so
            // a later GetConsultQuery rebuilds the time portion from them rather than from the
            // criterion.
            dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
            dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
            this.ComplaintProblemCriterion = criterion;
        }
        /// <summary>
        /// 获取查询条件
        /// </summary>
        public ComplaintProblemCriterion GetConsultQuery()
        {
            // A fresh criterion is built on every call and the stored ComplaintProblemCriterion is
            // not used. The login station is always filled in.
            ComplaintProblemCriterion result = new ComplaintProblemCriterion();
            result.LoginStationCode = AuthManager.AuthUserInfo.StationId;//登录机构
            // The value -1 in a combo box means no filter, and that field is left at its default.
            // The EditValue is unboxed as int, so each combo must hold an int value.
            if ((int)cbbBusinessTypeCode.EditValue != -1)
            {
                result.TypeCode = (int)cbbBusinessTypeCode.EditValue;
            }
            if ((int)cbbBigProblem.EditValue != -1)
            {
                result.BigProblemId = (int)cbbBigProblem.EditValue;
            }
            if ((int)cbbSmallProblem.EditValue != -1)
            {
                result.SmallProblemId = (int)cbbSmallProblem.EditValue;
            }
            if ((int)cbbComplaintSource.EditValue != -1)
            {
                result.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
            }

            // The registration station filter is used only when the autocomplete both shows text
            // and carries a Tag. The code itself comes from the RegisterStationCode member.
            if (!string.IsNullOrEmpty(autoRegisterStation.Text) && autoRegisterStation.Tag != null)
            {
                result.RegisterStationCode = RegisterStationCode;
            }
            // Both date editors must show text, otherwise neither bound is set. Each bound joins
            // the date part with the time editor's TimeOfDay. Example: 2024-05-01 and 08:30 give
            // "2024-05-01 08:30:00", which DateTime.Parse turns back into one value.
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                result.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay);
                result.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay);
            }
            // The empty check runs on the untrimmed text, so input made only of spaces still sets
            // CustomerTel, as an empty string.
            if (!string.IsNullOrEmpty(txtCustomerTel.Text))
            {
                result.CustomerTel = txtCustomerTel.Text.Trim();//客户电话
            }
            // The "my registrations" checkbox filters by the login name, not the station.
            if (chkMyRegister.Checked)
            {
                result.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;//我投诉登记
            }
            return result;
        }
        #endregion
    }
}
