/*
 * Works out display fields for complaint rows in a station complaint query control and handles a
 * few of its actions. InitJgTraceDeliveryInfo and InitAssistProcessTimeValue both update
 * ComplaintProblemInfo items in place, so the grid shows the new values only after they have run
 * over the list. The first copies delivery-trace and customer fields out of JSON strings stored on
 * each item. The second builds an overdue or remaining time text from DateTime.Now, so the text
 * goes out of date until it runs again. The rest navigates the main form, fills the waybill
 * filter, selects rows by state and releases designer components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Utility;
using System.Collections;
using DevExpress.XtraGrid;
using C5.CRM.Client.Service.CRMServices;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Service.Contract.Model;
using C5.Mdm.Client.Service.MdmServices;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcStationGeneralComplaintQuery : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        /// <summary>
        /// 井冈跨越巴枪物流信息转换
        /// </summary>
        /// <param name="list"></param>
        private void InitJgTraceDeliveryInfo(IList<ComplaintProblemInfo> list)
        {
            // A null or empty list leaves nothing to do, so the method returns without changes.
            if (list != null && list.Count > 0)
            {

                foreach (var item in list)
                {
                    // Empty strings and the literal empty array "[]" or empty object "{}" are
                    // skipped, so such placeholder values never reach the deserializer and the
                    // item's existing trace fields stay as they are.
                    if (!string.IsNullOrEmpty(item.JgTraceJson) && item.JgTraceJson != "[]" && item.JgTraceJson != "{}")
                    {
                        // The trace JSON is read as a ComplaintProblemInfo object, and only its
                        // four trace fields are copied onto the row. Any other field in that JSON
                        // is ignored.
                        var model = Newtonsoft.Json.JsonConvert.DeserializeObject<ComplaintProblemInfo>(item.JgTraceJson);
                        if (model != null)
                        {
                            item.JgTraceDeliveryEmpCode = model.JgTraceDeliveryEmpCode;
                            item.JgTraceDeliveryEmpName = model.JgTraceDeliveryEmpName;
                            item.JgTraceDeliveryEmpMobile = model.JgTraceDeliveryEmpMobile;
                            item.JgTraceCollectTime = model.JgTraceCollectTime;
                        }
                    }

                    //物料客户
                    if (!string.IsNullOrEmpty(item.WlCustomerCodeJson) && item.WlCustomerCodeJson != "[]" && item.WlCustomerCodeJson != "{}")
                    {
                        // Material-customer JSON uses the same guard and maps the lower-case
                        // customerCode and customerName properties onto the row's WlCustomer
                        // fields.
                        var model = Newtonsoft.Json.JsonConvert.DeserializeObject<LHMaterielInfo>(item.WlCustomerCodeJson);
                        if (model != null)
                        {
                            item.WlCustomerCode = model.customerCode;
                            item.WlCustomerName = model.customerName;
                        }
                    }
                }
            }
        }

        private void btnImportUpgradeData_Click(object sender, EventArgs e)
        {

            // Any station other than this fixed id gets a silent return, so the import view opens
            // for that one station only.
            if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId != "991001")
            {
                return;
            }

            var findFrmMain = FrmMainParent.GetFrmMain;
            // If there is no main form, the null-conditional call means nothing happens.
            findFrmMain?.LoadView("/ComplaintConsult/FrmComplaintDataImport");
        }


        /// <summary>
        /// 立即跳转查询操作条件
        /// </summary>
        /// <param name="info"></param>
        public void setSearchCondition(ComplaintNoticeTaskInfo info)
        {
            // An empty waybill number leaves the current filter text untouched. The query itself
            // is not run here.
            if (!string.IsNullOrEmpty(info.waybillNo))
            {
                this.txtWaybillNoList.Text = info.waybillNo;
            }

        }

        /// <summary>
        /// 处理时效按钮事件
        /// </summary>
        /// <param name="taskInfo"></param>
        public void ProcessButtonClick(ComplaintNoticeTaskInfo taskInfo)
        {
            if (complaintProblemInfoBindingSource != null)
            {
                // Every bound row is checked, not just the first. Each row whose state matches the
                // task is selected and the grid is focused again, so with several matches the last
                // one processed wins.
                foreach (ComplaintProblemInfo info in complaintProblemInfoBindingSource)
                {
                    if (info.StateId == taskInfo.stateId)
                    {
                        //调用单击事件
                        this.OnComplaintSelected(info);
                        //设置焦点
                        this.FocusGrid();
                    }
                }
            }
        }


        /// <summary>
        /// 配送辅助所有环节剩余处理时间
        /// </summary>
        private void InitAssistProcessTimeValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // Only rows with TypeCode 1 and ComplaintType 1 or 2 can get a time text.
                    // Every other row is set to an empty string so that a stale value from an
                    // earlier run is cleared.
                    if (item.TypeCode == 1 && (item.ComplaintType == 1 || item.ComplaintType == 2))
                    {
                        // str builds up the duration as day, hour, minute and second parts. A part
                        // is written only when it is greater than zero, and milliseconds are
                        // dropped.
                        string str = string.Empty;

                        //回访类型处理环节
                        if (item.StateId == 30 && (item.AssistState == 0 || item.AssistState == null))
                        {
                            //15:00:00以后的业务，计时从第二天08:00:00开始
                            var applyTime = Convert.ToDateTime(item.ComplaintTime);

                            // For these two problem ids the clock starts at an adjusted time and
                            // the window is a fixed 6 hours. Other problem ids use their own
                            // configured hours from ComplaintTime with no adjustment.
                            if (item.BigProblemId == 515 || item.BigProblemId == 542)
                            {
                                //快递丢失、快递延误需求
                                if (applyTime >= Convert.ToDateTime(applyTime.ToString("yyyy-MM-dd 15:00:00")))
                                {
                                    // A complaint at or after 15:00 moves to 08:00 the next day.
                                    // For example, a complaint at 16:30 starts counting at 08:00
                                    // the next morning, so its deadline is 14:00 that day.
                                    applyTime = Convert.ToDateTime(applyTime.AddDays(1).ToString("yyyy-MM-dd 08:00:00"));
                                }

                                // 08:00:00以前的业务，计时从当天08:00:00开始
                                if (applyTime <= Convert.ToDateTime(applyTime.ToString("yyyy-MM-dd 08:00:00")))
                                {
                                    // A complaint before 08:00 starts at 08:00 the same day, so
                                    // 07:10 gives a deadline of 14:00. After the 15:00 shift the
                                    // time is exactly 08:00, so this step leaves it unchanged.
                                    applyTime = Convert.ToDateTime(applyTime.ToString("yyyy-MM-dd 08:00:00"));
                                }

                                // When now is past the deadline, the text shows how far over it
                                // is. With a 14:00 deadline and now at 15:20:05 the text is
                                // 超时1小时20分钟5秒.
                                if (DateTime.Now > applyTime.AddHours(6))
                                {
                                    TimeSpan ts = DateTime.Now - applyTime.AddHours(6);
                                    if (ts.Days > 0)
                                    {
                                        str = str + ts.Days + "天";
                                    }
                                    if (ts.Hours > 0)
                                    {
                                        str = str + ts.Hours + "小时";
                                    }
                                    if (ts.Minutes > 0)
                                    {
                                        str = str + ts.Minutes + "分钟";
                                    }
                                    if (ts.Seconds > 0)
                                    {
                                        str = str + ts.Seconds + "秒";
                                    }
                                    item.AssistProcessTimeValue = "超时" + str;
                                }
                                else
                                {
                                    // When the deadline has not yet passed, the text counts the
                                    // time left until it. With a 14:00 deadline and now at 13:30
                                    // the text is 剩余30分钟.
                                    TimeSpan ts = applyTime.AddHours(6) - DateTime.Now;
                                    if (ts.Days > 0)
                                    {
                                        str = str + ts.Days + "天";
                                    }
                                    if (ts.Hours > 0)
                                    {
                                        str = str + ts.Hours + "小时";
                                    }
                                    if (ts.Minutes > 0)
                                    {
                                        str = str + ts.Minutes + "分钟";
                                    }
                                    if (ts.Seconds > 0)
                                    {
                                        str = str + ts.Seconds + "秒";
                                    }
                                    item.AssistProcessTimeValue = "剩余" + str;
                                }
                            }
                            else
                            {
                                // Here the deadline is ComplaintTime plus
                                // ApplyCompleteCostTimeValue hours. For example, a 10:00 complaint
                                // with 24 hours is due at 10:00 the next day.
                                if (DateTime.Now > item.ComplaintTime.Value.AddHours(item.ApplyCompleteCostTimeValue))
                                {
                                    TimeSpan ts = DateTime.Now - item.ComplaintTime.Value.AddHours(item.ApplyCompleteCostTimeValue);
                                    if (ts.Days > 0)
                                    {
                                        str = str + ts.Days + "天";
                                    }
                                    if (ts.Hours > 0)
                                    {
                                        str = str + ts.Hours + "小时";
                                    }
                                    if (ts.Minutes > 0)
                                    {
                                        str = str + ts.Minutes + "分钟";
                                    }
                                    if (ts.Seconds > 0)
                                    {
                                        str = str + ts.Seconds + "秒";
                                    }
                                    item.AssistProcessTimeValue = "超时" + str;
                                }
                                else
                                {
                                    TimeSpan ts = item.ComplaintTime.Value.AddHours(item.ApplyCompleteCostTimeValue) - DateTime.Now;
                                    if (ts.Days > 0)
                                    {
                                        str = str + ts.Days + "天";
                                    }
                                    if (ts.Hours > 0)
                                    {
                                        str = str + ts.Hours + "小时";
                                    }
                                    if (ts.Minutes > 0)
                                    {
                                        str = str + ts.Minutes + "分钟";
                                    }
                                    if (ts.Seconds > 0)
                                    {
                                        str = str + ts.Seconds + "秒";
                                    }
                                    item.AssistProcessTimeValue = "剩余" + str;
                                }
                            }

                        }
                        else
                        {
                            // Matching rows that are not at state 30, or whose AssistState is set
                            // to something other than 0, get an empty text.
                            item.AssistProcessTimeValue = "";
                        }
                    }
                    else
                    {
                        item.AssistProcessTimeValue = "";
                    }
                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose. The base class is then
            // always asked to clean up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
