/*
 * Turns the query panel's filter controls into a ComplaintProblemCriterion, fills in display
 * fields on fetched complaint rows, and styles the result grid. SetConditions builds a new
 * criterion from every filter control and stores it in the ComplaintProblemCriterion property.
 * SetQueryParams instead takes a caller's criterion and adjusts it. InitTimeOutData,
 * InitPenaltyReason and InitJgTraceDeliveryInfo each walk a fetched list and change its items in
 * place. The grid's RowCellStyle handler reads those items back through GetRow to colour cells,
 * and btnReset_Click puts the filters back to their starting values.
 */
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using C5.CRM.Client.Service;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcTaobaoBackComplaintQuery
    {
        #region 属性set get
        /// <summary>
        /// 登记站点编码
        /// </summary>
        public string RegisterStationCode { get; set; }

        /// <summary>
        /// Holds the criterion most recently built by SetConditions or handed in through
        /// SetQueryParams; each of those replaces it.
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        /// <summary>
        /// 网点类型
        /// </summary>
        public string CurrentStationType { get; set; }

        #endregion 属性

        #region 初始化投诉数据
        /// <summary>
        /// 初始化投诉数据
        /// </summary>
        /// <param name="list">投诉数据</param>
        private void InitTimeOutData(IList<ComplaintProblemInfo> list)
        {
            //获取所有问题类型 此处无需指定问题类型，因为需要多个问题类型
            DataTable smallTable = C5.CRM.Client.Service.CrmBaseDataService.FindAllSmallProblem();

            // With no small-problem table, no item is touched, so every TimeOut flag keeps
            // whatever value it already had.
            if (smallTable != null && smallTable.Rows.Count > 0)
            {
                foreach (ComplaintProblemInfo complaintProblemInfo in list)
                {
                    // The process status depends only on the item, so it is resolved once per item
                    // rather than once per table row.
                    ComplaintProcessStatus complaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(complaintProblemInfo.StateId);

                    //循环判断问题是否超时
                    for (int n = 0; n < smallTable.Rows.Count; n++)
                    {
                        // The level is read for every row before the code match is checked, so
                        // each row's f_complaint_level must convert to ComplatintLevel even when
                        // f_code does not match.
                        ComplatintLevel complatinLevel = EnumHelper.GetEnumByValue<ComplatintLevel>(smallTable.Rows[n]["f_complaint_level"]);
 
                        // The row whose f_code equals the item's SmallProblemId supplies the
                        // level; a match that is not overdue leaves the loop running over the
                        // remaining rows.
                        if (complaintProblemInfo.SmallProblemId == Convert.ToInt32(smallTable.Rows[n]["f_code"]) && IsTimeOut(complaintProblemInfo.ComplaintTime, complatinLevel, complaintProcessStatus))
                        {
                            // The flag is only ever set to true here, never cleared, so a row
                            // marked earlier stays marked.
                            complaintProblemInfo.TimeOut = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 问题件是否超时判断
        /// </summary>
        /// <returns></returns>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus)
        {
            bool isTimeOut = false;
            // A missing complaint time never counts as overdue.
            if (complaintTime != null)
            {
                // Only Common and Middle levels have a deadline; any other level returns false
                // whatever the age or status.
                switch (complatintLevel)
                {
                    case ComplatintLevel.Common:
                        // Example: a Common complaint logged at 10:00 is overdue from just after
                        // 10:00 three days later, and then only while its status is InTransit,
                        // Hectoring or Assist. The comparison uses local DateTime.Now.
                        if (complaintTime.Value.AddDays(3) < DateTime.Now)
                        {
                            switch (complaintProcessStatus)
                            {
                                case ComplaintProcessStatus.InTransit:
                                case ComplaintProcessStatus.Hectoring:
                                case ComplaintProcessStatus.Assist:
                                    isTimeOut = true;
                                    break;
                            }
                        }
                        break;
                    case ComplatintLevel.Middle:
                        // Same rule as Common but with a seven-day window.
                        if (complaintTime.Value.AddDays(7) < DateTime.Now)
                        {
                            switch (complaintProcessStatus)
                            {
                                case ComplaintProcessStatus.InTransit:
                                case ComplaintProcessStatus.Hectoring:
                                case ComplaintProcessStatus.Assist:
                                    isTimeOut = true;
                                    break;
                            }
                        }
                        break;
                }
            }
            return isTimeOut;
        }

        /// <summary>
        /// 转换罚款原因描述
        /// </summary>
        /// <param name="list">列表数据</param>
        private void InitPenaltyReason(IList<ComplaintProblemInfo> list)
        {
            foreach (ComplaintProblemInfo complaintProblemInfo in list)
            {
                // Only values 1 to 5 are given a reason text; 0, negatives and anything above 5
                // fall through to an empty string.
                if (complaintProblemInfo.IsPunish == 1 || complaintProblemInfo.IsPunish == 2 || complaintProblemInfo.IsPunish == 3 || complaintProblemInfo.IsPunish == 4 || complaintProblemInfo.IsPunish == 5)
                {
                    PunishReason punish = EnumHelper.GetEnumByValue<PunishReason>(complaintProblemInfo.IsPunish);

                    // The shown text is the description attached to the PunishReason member, not
                    // the member name.
                    complaintProblemInfo.PunishReason = EnumDescription.GetFieldText(punish);
                }
                else
                {
                    complaintProblemInfo.PunishReason = "";
                }
            }
        }

        #endregion

        #region 初始化控件

        /// <summary>
        /// Lets a caller seed the query from outside. The caller's object is changed in place and
        /// then kept by reference.
        /// </summary>
        public void SetQueryParams(ComplaintProblemCriterion criterion)
        {
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                // The date editor gives the day and the time editor gives the time of day, joined
                // as "yyyy-MM-dd hh:mm:ss" and parsed back. Both dates must have text, or the
                // caller's times are left alone.
                criterion.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay.ToString());
                criterion.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());
            }
            if (!string.IsNullOrEmpty(criterion.AcceptUserCode))
            {
                // Checking this box means a later SetConditions call sets AcceptUserCode to the
                // current login name.
                chkMyProcess.Checked = true;
            }
            ComplaintProblemCriterion = criterion;
        }

        /// <summary>
        /// 解析JgTraceJson文本 获取派件员信息
        /// </summary>
        /// <param name="list">投诉问题单</param>
        private void InitJgTraceDeliveryInfo(IList<ComplaintProblemInfo> list)
        {
            if (null != list && list.Count > 0)
            {
                foreach (ComplaintProblemInfo item in list)
                {
                    // Empty text and the literal "[]" and "{}" are skipped, so those items keep
                    // their current delivery fields.
                    if (!string.IsNullOrEmpty(item.JgTraceJson) && item.JgTraceJson != "[]" && item.JgTraceJson != "{}")
                    {
                        // The JSON is read as a whole ComplaintProblemInfo, but only the three
                        // delivery-employee fields are copied onto the list item.
                        ComplaintProblemInfo problemInfo = JsonConvert.DeserializeObject<ComplaintProblemInfo>(item.JgTraceJson);

                        if (null != problemInfo)
                        {
                            item.JgTraceDeliveryEmpCode = problemInfo.JgTraceDeliveryEmpCode;
                            item.JgTraceDeliveryEmpName = problemInfo.JgTraceDeliveryEmpName;
                            item.JgTraceDeliveryEmpMobile = problemInfo.JgTraceDeliveryEmpMobile;
                        }
                    }
                }
            }
        }

        #endregion

        #region 公共方法
        /// <summary>
        /// 设置检索条件
        /// </summary>
        private void SetConditions()
        {
            // A fresh criterion is created each call, so anything set earlier through
            // SetQueryParams is dropped and rebuilt from the controls.
            ComplaintProblemCriterion = new ComplaintProblemCriterion();
            // Blank text becomes null, which keeps the filter out of the query. Otherwise the text
            // is trimmed.
            ComplaintProblemCriterion.OrderNo = string.IsNullOrWhiteSpace(txtOrderNo.Text) ? null : txtOrderNo.Text.Trim();
            ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim();
            //投诉
            ComplaintProblemCriterion.ComplaintType = 2;
            // Each of these combos must hold a boxed int; the unboxing cast throws if EditValue is
            // null or of another type.
            ComplaintProblemCriterion.BigProblemId = (int)cbbBigProblem.EditValue;
            ComplaintProblemCriterion.SmallProblemId = (int)cbbSmallProblem.EditValue;
            ComplaintProblemCriterion.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
            ComplaintProblemCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;
            ComplaintProblemCriterion.PriorLevel = (int)cbbPriorLevel.EditValue;
            ComplaintProblemCriterion.LastReplyStation = (int)cbbLastReplayStation.EditValue;
            ComplaintProblemCriterion.TimeOut = (int)cbbTimeOut.EditValue;
            ComplaintProblemCriterion.StateCagetory = (int)cbbProcessCategory.EditValue;
            ComplaintProblemCriterion.RegisterCode = string.IsNullOrWhiteSpace(txtRegisterCode.Text) ? null : txtRegisterCode.Text.Trim();
            // Unlike the fields above, an empty phone box gives an empty string rather than null.
            ComplaintProblemCriterion.CustomerTel = txtCustomerTel.Text.Trim();
            // The same combo value fills both OrderTag and OrderTagSearch.
            ComplaintProblemCriterion.OrderTag = (int)cbbOrderTag.EditValue;
            ComplaintProblemCriterion.OrderTagSearch = (int)cbbOrderTag.EditValue;
            ComplaintProblemCriterion.OrderChannelCode = cbbOrderChannel.EditValue.ToString();
            ComplaintProblemCriterion.Reminders = (int)cbbRemindersStatus.EditValue;     //是否催单
            //申诉状态
            if ((int)cbbAppealStatus.EditValue != -1)
            {
                ComplaintProblemCriterion.AppealStatus = (int)cbbAppealStatus.EditValue;
            }

            // The typed text is sent as both the station name and the station code, so one box
            // serves either kind of lookup.
            if (!String.IsNullOrEmpty(txtBeComplaintStation.Text))
            {
                ComplaintProblemCriterion.BeComplaintStationName = txtBeComplaintStation.Text;
                ComplaintProblemCriterion.ComplaintStationCode = txtBeComplaintStation.Text;
            }

            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                // Built the same way as in SetQueryParams, then copied into the Begin/End pair so
                // both field names carry the range.
                ComplaintProblemCriterion.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay.ToString());
                ComplaintProblemCriterion.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());


                ComplaintProblemCriterion.ComplaintTimeBegin = ComplaintProblemCriterion.ComplaintStartTime;
                ComplaintProblemCriterion.ComplaintTimeEnd = ComplaintProblemCriterion.ComplaintEndTime;
            }
            if (!string.IsNullOrEmpty(dtCompliantCompleteStartDate.Text) && !string.IsNullOrEmpty(dtCompliantCompleteEndDate.Text))
            {
                // The completion range always covers whole days, from 00:00:00 on the start day to
                // 23:59:59 on the end day, whatever time the editors show.
                ComplaintProblemCriterion.CompleteStartTime = DateTime.Parse(dtCompliantCompleteStartDate.DateTime.ToString("yyyy-MM-dd 00:00:00"));
                ComplaintProblemCriterion.CompleteEndTime = DateTime.Parse(dtCompliantCompleteEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));


                ComplaintProblemCriterion.CompleteTimeBegin = ComplaintProblemCriterion.CompleteStartTime;
                ComplaintProblemCriterion.CompleteTimeEnd = ComplaintProblemCriterion.CompleteEndTime;
            }

            if (chkMyProcess.Checked)
            {
                ComplaintProblemCriterion.AcceptUserCode = AuthManager.AuthUserInfo.LoginName;
            }
            // The RegisterStationCode property is used only when the station editor is enabled,
            // has text and has a Tag. Every other case falls back to the logged-in user's station.
            if (autoRegisterStation.Enabled)
            {
                if (!string.IsNullOrWhiteSpace(autoRegisterStation.Text) && autoRegisterStation.Tag != null)
                {
                    ComplaintProblemCriterion.RegisterStationCode = RegisterStationCode;
                }
                else
                {
                    ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                }
            }
            else
            {
                ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
            }

            // Users whose station type is not HEAD, MANAGE_AREA or REGION_MANAGE are limited to
            // complaints against their own station. This overrides the register-station choice
            // above by clearing it. Example: station id X1 becomes \X1\.
            if (CurrentStationType != StationType.HEAD && CurrentStationType != StationType.MANAGE_AREA && CurrentStationType != StationType.REGION_MANAGE)
            {
                ComplaintProblemCriterion.BeComplaintStationCode = @"\" + NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId + @"\";
                ComplaintProblemCriterion.RegisterStationCode = null;
            }

            // Only a positive number sets the lower bound; zero or a negative entry leaves it
            // unset. Text that is not a number makes Convert.ToDecimal throw.
            if (!string.IsNullOrEmpty(txtMinGoodsValue.Text) && Convert.ToDecimal(txtMinGoodsValue.Text) > 0)
            {
                ComplaintProblemCriterion.GoodsMinValue = Convert.ToDecimal(txtMinGoodsValue.Text);
                ComplaintProblemCriterion.GoodsValueStart = Convert.ToDecimal(txtMinGoodsValue.Text);
            }

            if (!string.IsNullOrEmpty(txtMaxGoodsValue.Text) && Convert.ToDecimal(txtMaxGoodsValue.Text) > 0)
            {
                ComplaintProblemCriterion.GoodsMaxValue = Convert.ToDecimal(txtMaxGoodsValue.Text);
                ComplaintProblemCriterion.GoodsValueEnd = Convert.ToDecimal(txtMaxGoodsValue.Text);
            }

            // The checked-combo value is a comma-separated list. For example, "11, 12" becomes the
            // codes "11" and "12" after trimming.
            if (!object.Equals(ccbDutyProvinceCode.EditValue, ""))
            {
                string[] prov = ccbDutyProvinceCode.EditValue.ToString().Split(',');
                List<string> provinceCodes = new List<string>();
                for (int i = 0; i < prov.Count(); i++)
                {
                    provinceCodes.Add(prov[i].Trim());
                }
                ComplaintProblemCriterion.ComplaintProvCodeList = provinceCodes;
            }

            // The list is built from the checked items, not parsed from the display text; the text
            // only decides whether to look at them.
            if (!string.IsNullOrEmpty(ccbStateId.Text))
            {
                ComplaintProblemCriterion.StateIdList = new List<int>();

                foreach (CheckedListBoxItem item in ccbStateId.Properties.Items)
                {
                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        ComplaintProblemCriterion.StateIdList.Add((int)item.Value);

                        // A checked state of 110 also sets the separate Untreated field to 110.
                        if (item.Value.Equals(110))
                        {
                            ComplaintProblemCriterion.Untreated = (int)item.Value;
                        }
                    }
                }
                // If nothing is actually checked, null is sent so the state filter is left out
                // rather than matching an empty set.
                if (!ComplaintProblemCriterion.StateIdList.Any())
                {
                    ComplaintProblemCriterion.StateIdList = null;
                }
            }

            ComplaintProblemCriterion.ReturnResolvedStatusOtherSearch = (int)cbbResolvedState.EditValue;
            // ReturnMyd and ReturnResolvedStatus both come from the cmbReturnMyd combo.
            ComplaintProblemCriterion.ReturnMyd = (int)cmbReturnMyd.EditValue;
            ComplaintProblemCriterion.ReturnResolvedStatus = (int)cmbReturnMyd.EditValue;

            // Values 1 to 5 choose a TerminalSignType; -1, null and any other value leave
            // TerminalSignType unset.
            if (cbbComplaintSignType.EditValue != null && (int)cbbComplaintSignType.EditValue != -1)
            {
                switch ((int)cbbComplaintSignType.EditValue)
                {
                    case 1:
                        ComplaintProblemCriterion.TerminalSignType = TerminalSignType.InComing;
                        break;

                    case 2:
                        ComplaintProblemCriterion.TerminalSignType = TerminalSignType.OutGoing;
                        break;

                    case 3:
                        ComplaintProblemCriterion.TerminalSignType = TerminalSignType.Collection;
                        break;

                    case 4:
                        ComplaintProblemCriterion.TerminalSignType = TerminalSignType.DotCloseout;
                        break;

                    case 5:
                        ComplaintProblemCriterion.TerminalSignType = TerminalSignType.DeliverDotCloseout;
                        break;

                    default:
                        break;
                }
            }

            // The checkbox sets two fields together, isMarking and CourierTagId, both to 1.
            if (chkPedestrian.Checked)
            {
                ComplaintProblemCriterion.isMarking = 1;
                ComplaintProblemCriterion.CourierTagId = 1;
            }
        }

        #endregion

        #region 投诉件查询列表相关事件

        /// <summary>
        /// 点击图片触发 查看问题单详情
        /// </summary>
        /// <param name="sender">参数对象</param>
        /// <param name="e">参数事件</param>
        void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // If the current binding item is not a ComplaintProblemInfo, the `as` cast passes null
            // to OnComplaintSelected.
            if (complaintProblemInfoBindingSource.Current != null)
            {
                OnComplaintSelected(complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                // Focus goes back to the grid after the detail is opened.
                FocusGrid();
            }
        }

        /// <summary>
        /// Also public, so code outside this control can return focus to the complaint grid.
        /// </summary>
        public void FocusGrid()
        {
            gvComplaintProblem.Focus();
        }

        #endregion

        #region 查询区域相关控件事件

        /// <summary>
        /// Most combos go back to their first item, but the process category is set to the value 10
        /// instead.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            //问题大类
            cbbBigProblem.ItemIndex = 0;

            //投诉来源
            cbbComplaintSource.ItemIndex = 0;

            //投诉次数
            cbbComplaintCount.ItemIndex = 0;

            //优先级
            cbbPriorLevel.ItemIndex = 0;

            //末次处理网点
            cbbLastReplayStation.ItemIndex = 0;

            //是否超时
            cbbTimeOut.ItemIndex = 0;

            //处理状态
            cbbProcessCategory.EditValue = 10;

            //运单号
            txtWaybillNo.Text = string.Empty;

            txtOrderNo.Text = string.Empty;

            //是否自己处理件
            chkMyProcess.Checked = false;

            //登记站点
            autoRegisterStation.Text = string.Empty;

            //登记员工号
            txtRegisterCode.Text = string.Empty;

            //投诉件完成时间
            dtCompliantCompleteStartDate.Text = string.Empty;
            dtCompliantCompleteEndDate.Text = string.Empty;

            // The controller is built for the two complaint date editors with 7 and 366 and is not
            // kept, so any effect comes from its constructor alone.
            DateEditTimeController l_tdtController = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 366);

            // The completion dates are cleared a second time, this time with null after the empty
            // strings above.
            dtCompliantCompleteStartDate.Text = dtCompliantCompleteEndDate.Text = null;

            txtTimeOut.Text = string.Empty;

            //客户电话
            txtCustomerTel.Text = string.Empty;

            //被投诉站点
            txtBeComplaintStation.Text = "";

            //申诉状态
            cbbAppealStatus.ItemIndex = 0;

            //投诉开始时间
            teComplaintStartTime.EditValue = "00:00";

            //投诉结束时间
            teComplaintEndTime.EditValue = "23:59";

            //是否罚款
            cbbIsPunish.ItemIndex = 0;

            //物品申明价值
            txtMinGoodsValue.Text = string.Empty;

            //物品申明价值
            txtMaxGoodsValue.Text = string.Empty;

            //责任网点省
            ccbDutyProvinceCode.SetEditValue("");

            //进程状态
            ccbStateId.SetEditValue("");

            //是否处理
            cbbResolvedState.ItemIndex = 0;
            //是否散件
            chkPedestrian.Checked = false;

            //退回明道解决情况

            cmbReturnResultType.ItemIndex = 0;
            // Both return-visit combos go back to their first item, and so does the
            // decision-result combo.
            cmbReturnMyd.ItemIndex = 0;
            cmbDecisionResult.ItemIndex = 0;
            //快件问题标识
            cbbOrderTag.ItemIndex = 0;
            //快件来源
            cbbOrderChannel.ItemIndex = 0;

            //催单
            cbbRemindersStatus.ItemIndex = 0;
        }

        /// <summary>
        /// 投诉大类改变触发事件
        /// </summary>
        /// <param name="sender">参数对象</param>
        /// <param name="e">参数事件</param>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The small-problem combo is refilled only when the big-problem value is an int, so a
            // null or other value leaves its current items in place.
            if (cbbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cbbSmallProblem, (int)cbbBigProblem.EditValue, true);
        }

        /// <summary>
        /// 数据变色
        /// </summary>
        /// <param name="sender">参数对象</param>
        /// <param name="e">参数事件</param>
        private void gvComplaintProblem_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (gvComplaintProblem != null)
            {
                ComplaintProblemInfo complaintInfo = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                //已处理变成紫色
                if (!string.IsNullOrEmpty(complaintInfo.LastReplyUserCode) && (complaintInfo.LastReplyUserCode == complaintInfo.AcceptUserCode) && complaintInfo.AcceptUserCode == AuthManager.AuthUserInfo.LoginName && e.Column.Name == "Handle")
                {
                    // The Handle cell turns purple when the last replier is also the acceptor and
                    // that acceptor is the logged-in user.
                    e.Appearance.ForeColor = Color.Purple;
                }
            }
            //是否超时变成红色
            ColorHelper.SetRowCellStyle(e, "TimeOut", null, "True", "0:0:10:0:0", gvComplaintProblem);
            // A TimeOut cell whose value converts to 80 is forced red, on top of the helper
            // styling above.
            if (e.Column.Name == "TimeOut" && Convert.ToInt32(gvComplaintProblem.GetRowCellValue(e.RowHandle, e.Column)) == 80)
            {
                e.Appearance.ForeColor = Color.Red;
            }
            //加急件及催单变成粉色
            ColorHelper.SetRowCellStyle(e, "IsRemindersSatusName", null, null, null, gvComplaintProblem);
            // The handler runs once per cell, so this colouring affects only the state_id column.
            if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == "state_id")
            {
                if (gvComplaintProblem.GetRowCellValue(e.RowHandle, e.Column) != null && gvComplaintProblem.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
                {
                    var rowItem = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                    //判断这个件是未处理件
                    if (rowItem != null)
                    {
                        // A row counts as untreated when it has no call-valid start time, no
                        // completion time and no assist date. It turns red if the customer asked
                        // for a reply time and dark orange if not; any other row is black.
                        if (rowItem.CallValidStartTime == null && rowItem.CompleteTime == null && rowItem.AssistDate==null)
                        {
                            if (rowItem.CustomerRequireReplyTime != null)
                            {
                                e.Appearance.ForeColor = Color.Red;
                            }
                            else
                            {
                                e.Appearance.ForeColor = Color.DarkOrange;
                            }
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

      

        #endregion

    }
}
