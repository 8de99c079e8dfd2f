/*
 * Extends the Taobao return complaint query control with row preparation and button handlers. Two
 * private passes fill display-only fields on each ComplaintProblemInfo in a list: a decision name
 * taken from DecisionResult, and a text showing the time left before, or the time since, an
 * apply-complete deadline. The grab handler asks the server to assign rows and reports how many it
 * got. A task notice can prefill the waybill box, or open a processing view for each bound row
 * whose state matches the task. Dispose releases the designer component container before the base
 * class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using System.Reflection;
using C5.CRM.Common;
using static System.String;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcTaobaoBackComplaintQuery : UcBaseControl
    {
        #region 私有方法
        /// <summary>
        /// 初始化决定结果.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitDecisionResultValue(IList<ComplaintProblemInfo> list)
        {
            // This loop has no null check, unlike the apply-complete pass, so a null list throws.
            // Each row's name is overwritten, so running it again on the same list is harmless.
            foreach (var complaintProblemInfo in list)
            {
                // Only the codes 21 and 22 get a name. Every other value is reset to empty, so a
                // row whose code changed keeps no stale name.
                if (complaintProblemInfo.DecisionResult == 21)
                {
                    complaintProblemInfo.DecisionResultName = "商家胜诉";
                }
                else if (complaintProblemInfo.DecisionResult == 22)
                {
                    complaintProblemInfo.DecisionResultName = "消费者胜诉";
                }
                else
                {
                    complaintProblemInfo.DecisionResultName = "";
                }
            }
        }

        /// <summary>
        /// 初始化申请结案剩余时间.
        /// </summary>
        /// <param name="list"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitApplyCompleteOverTimeValue(IList<ComplaintProblemInfo> list)
        {
            // A null or empty list returns without doing any work.
            if (list != null && list.Count > 0)
            {
                foreach (var info in list)
                {
                    // Rows outside this type and complaint-type pair get an empty
                    // ApplyCompleteCost. So do matching rows with no ComplaintTime or with another
                    // StateId.
                    if (info.TypeCode == 1 && info.ComplaintType == 2)
                    {
                        string value = string.Empty;
                        if (info.ComplaintTime != null && info.StateId == 30)
                        {
                            var compareTime = info.ComplaintTime;
                            // The format string holds no year, month or day specifiers. This bound
                            // and the ones below are therefore fixed moments that do not follow
                            // ComplaintTime.
                            var compareTime2 = Convert.ToDateTime(info.ComplaintTime.Value.ToString("2019-07-01 00:00:00"));
                            DateTime applyCompleteTime;
                            // Complaints filed inside the fixed window share one fixed deadline.
                            // All others get a deadline six hours after ComplaintTime: a complaint
                            // filed at 10:00 outside the window has a 16:00 deadline.
                            if (compareTime >= compareTime2 && compareTime <= Convert.ToDateTime(info.ComplaintTime.Value.AddDays(1).ToString("2019-08-02 00:00:00")))
                            {
                                applyCompleteTime =
                                    Convert.ToDateTime(
                                        info.ComplaintTime.Value.AddDays(1).ToString("2019-08-03 06:00:00"));
                            }
                            else
                            {
                                applyCompleteTime = Convert.ToDateTime(info.ComplaintTime.Value.AddHours(6));
                            }

                            // Subtracting in this order in each branch keeps the TimeSpan
                            // positive, so its Days, Hours, Minutes and Seconds parts are never
                            // negative.
                            if (DateTime.Now > applyCompleteTime)
                            {
                                var time = DateTime.Now - applyCompleteTime;
                                // Parts that are zero are skipped. A span of 1 day, 0 hours, 5
                                // minutes and 3 seconds yields 1天5分3秒, and a gap under one second
                                // yields an empty string.
                                if (time.Days > 0)
                                {
                                    value += $"{time.Days}天";
                                }

                                if (time.Hours > 0)
                                {
                                    value += $"{time.Hours}时";
                                }

                                if (time.Minutes > 0)
                                {
                                    value += $"{time.Minutes}分";
                                }

                                if (time.Seconds > 0)
                                {
                                    value += $"{time.Seconds}秒";
                                }

                                // Once past the deadline, the text is the overdue span alone, with
                                // no prefix.
                                info.ApplyCompleteCost = $"{value}";
                            }
                            else
                            {
                                var time = applyCompleteTime - DateTime.Now;
                                if (time.Days > 0)
                                {
                                    value += $"{time.Days}天";
                                }

                                if (time.Hours > 0)
                                {
                                    value += $"{time.Hours}时";
                                }

                                if (time.Minutes > 0)
                                {
                                    value += $"{time.Minutes}分";
                                }

                                if (time.Seconds > 0)
                                {
                                    value += $"{time.Seconds}秒";
                                }

                                // Before the deadline the span gets the 剩余 prefix. With the 16:00
                                // deadline and the clock at 12:30, this gives 剩余3时30分.
                                info.ApplyCompleteCost = $"剩余{value}";
                            }

                            // Skips the clearing line below so the value just set is kept.
                            continue;
                        }

                        info.ApplyCompleteCost = "";
                        continue;
                    }

                    info.ApplyCompleteCost = "";
                }
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 抢单
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSnatchWaybill_Click(object sender, EventArgs e)
        {
            // A null response shows no message at all. Otherwise the count from the server decides
            // which message appears.
            var response = ComplaintNetHelper.TaoBaoComplaintGrabAssist();
            if (response != null)
            {
                if (response.AssistCount > 0)
                {
                    CommonUI.ShowMessageBox($"抢单成功,成功抢到{response.AssistCount}条数据");
                }
                else
                {
                    CommonUI.ShowMessageBox("系统没有新的可抢单据！");
                }
            }
        }

        /// <summary>
        /// 查询条件赋值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setSearchCondition(ComplaintNoticeTaskInfo info)
        {
            // An empty waybill number keeps whatever the box already holds instead of clearing it.
            // A null info throws.
            if (!IsNullOrEmpty(info.waybillNo))
            {
                txtWaybillNo.Text = info.waybillNo;
            }
        }

        /// <summary>
        /// 中心处理点击事件.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProcessButtonClick(ComplaintNoticeTaskInfo taskInfo)
        {
            // Every bound row is checked, so several rows that match the task's state open several
            // views.
            if (complaintProblemInfoBindingSource != null)
            {
                foreach (ComplaintProblemInfo info in complaintProblemInfoBindingSource)
                {
                    // Besides the state match, a view opens only when the service configured under
                    // "Ord" has this exact address. Any other configuration makes the click do
                    // nothing.
                    if (info.StateId == taskInfo.stateId && ServiceConfigs.GetServiceElement("Ord").ServiceAddress == "http://webapp.example/")
                    {
                        string message = "您要操作的投诉单ID是:" + info.Id + "\n 运单号是：" + info.WaybillNo;

                        // The message is the only argument passed to the processing form's
                        // constructor.
                        object[] parObj = { message };

                        // The form type is looked up by name, ignoring case, in
                        // ComplaintConsult.dll in the application base directory. If the created
                        // object is not an FrmBase, the as cast yields null, and that null is
                        // passed on to LoadView.
                        FrmBase frmProcess = System.Reflection.Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "ComplaintConsult.dll").CreateInstance("C5.CRM.Client.ComplaintConsult.FrmTaobaoBackProcess", true,
                        System.Reflection.BindingFlags.Default, null, parObj, null, null) as FrmBase;
                        // The title joins a fixed prefix and the row's waybill number with #, and
                        // the same message travels with the view.
                        FrmMainParent.GetFrmMain.LoadView(frmProcess, "淘宝退件订单处理#" + info.WaybillNo, message);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then always lets the base
        /// class release its own resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
