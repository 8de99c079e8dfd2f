/*
 * Holds shared state and helpers for the monitoring screens. SetInitData resets the stopwatch and
 * WayBillNos. ShowTimeThread reports elapsed time and the WayBillNos count until FLAG goes false.
 * BindDetails or BindDetails_Aboard sorts records into the public lists, and MatchIssue copies
 * reported issue details onto WayBillNos entries. Organization membership comes from GetOrgCodes,
 * the sub-organizations of the signed-in user's station. Times earlier than BaseTime are read as
 * not yet recorded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.InOutMonitor
{
    /// <summary>
    /// 出入境监控共通方法
    /// </summary>
    public class InOutMonitor
    {
        #region 字段
        /// <summary>
        /// 查询时间线程
        /// </summary>
        public bool FLAG = false;
        /// <summary>
        /// 计时器
        /// </summary>
        public Stopwatch stopwatch = new Stopwatch();
        #endregion

        #region 属性
        /// <summary>
        /// These lists are rebuilt by the Bind methods; BindDetails_Aboard rebuilds WayYDWP but
        /// leaves WayYFWD as it was.
        /// </summary>
        public List<ArrivalMonitorInfo> WayYFWD;
        public List<ArrivalMonitorInfo> WayYDWP;
        /// <summary>
        /// 应派未签
        /// </summary>
        public List<ArrivalMonitorInfo> WayYPWQ;
        /// <summary>
        /// 先签后入柜
        /// </summary>
        public List<ArrivalMonitorInfo> WayXQHRG;
        /// <summary>
        /// 单位应到未派
        /// </summary>
        public List<ArrivalMonitorInfo> WayDYYDWP;
        /// <summary>
        /// 单位应派未签
        /// </summary>
        public List<ArrivalMonitorInfo> WayDYYPWQ;
        /// <summary>
        /// 监控运单号列表
        /// </summary>
        public Dictionary<string, ArrivalMonitorInfo> WayBillNos = new Dictionary<string, ArrivalMonitorInfo>();
        /// <summary>
        /// 设置一个基准时间
        /// </summary>
        public DateTime BaseTime = new DateTime(2000, 1, 1);
        #endregion

        #region 方法

        /// <summary>
        /// Returns a mode of 1, 2 or 3. The result is 1 when the central-district cache has entries
        /// or the parameters come back null. Otherwise orgTotal picks the mode: 8 or fewer gives 1,
        /// 31 or more gives 3, and 9 to 30 (for example 20) gives 2.
        /// </summary>
        public int GetQueryData()
        {
            var op = 1;
            var arrivalOrg = ((Dictionary<string, object>)ConcentratAreaCache.StationCentralDistrictDataAnalysis).Values.Cast<NetworkInfo>().ToList();
            if (arrivalOrg.Count == 0)
            {
                var bll = new LhStationInfoBll();
                var val = bll.GetParams();
                if (val != null)
                {
                    if (val.orgTotal <= 8)
                    {
                        op = 1;
                    }
                    else if (val.orgTotal >= 31)
                    {
                        op = 3;
                    }
                    else
                    {
                        op = 2;
                    }
                }
            }
            return op;
        }

        /// <summary>
        /// 在UI线程中更改Label值
        /// </summary>
        /// <param name="message">文本</param>
        /// <param name="c">控件</param>
        public void ShowMessage(Control c, string message)
        {
            // Invoke runs the update on the control's UI thread and waits for it to finish, so
            // this can be called from a worker thread.
            c.Invoke(new ThreadStart(delegate
            {
                c.Text = message;
            }));
        }

        /// <summary>
        /// 初始化计时器、运单号列表
        /// </summary>
        public void SetInitData()
        {
            // Replacing both objects gives a stopwatch stopped at zero and an empty waybill map.
            // The caller must still start the stopwatch.
            stopwatch = new Stopwatch();
            WayBillNos = new Dictionary<string, ArrivalMonitorInfo>();
        }

        /// <summary>
        /// 查询详情时间
        /// </summary>
        public void ShowTimeThread(Control c)
        {
            // Repeats the update as long as FLAG is true, so another thread must set FLAG to false
            // to end the loop. Seconds are ElapsedMilliseconds / 1000.0, so 2500 ms shows as 2.5.
            while (FLAG)
            {
                ShowTimeMessage(c, String.Format("共{1}条,查询耗时:{0}秒", (stopwatch.ElapsedMilliseconds / 1000.0), WayBillNos.Count));
            }
            // One last update after FLAG clears records the final count and time before the
            // stopwatch is stopped.
            ShowTimeMessage(c, String.Format("共{1}条,查询耗时:{0}秒", (stopwatch.ElapsedMilliseconds / 1000.0), WayBillNos.Count));
            stopwatch.Stop();
        }

        /// <summary>
        /// 在UI线程中展示时间
        /// </summary>
        /// <param name="message">文本</param>
        /// <param name="c">控件</param>
        private void ShowTimeMessage(Control c, string message)
        {
            c.Invoke(new ThreadStart(delegate
            {
                c.Text = message;
                // DoEvents lets the UI thread process pending messages after each update.
                System.Windows.Forms.Application.DoEvents();
            }));
        }

        /// <summary>
        /// 设置结束时间
        /// </summary>
        public void SetEndTime(DateTimePicker startTime,DateTimePicker endTime)
        {
            // When the end is not after the start, the start picker's Text is set to
            // UtilityHelper.FormatBeginTime of the end value.
            if (endTime.Value <= startTime.Value) { startTime.Text = UtilityHelper.FormatBeginTime(endTime.Value); }
        }

        /// <summary>
        /// Sorts records by pageType alone. Types 1 and 3 go to WayYDWP and types 2 and 4 go to
        /// WayYPWQ; type 3 is also copied into WayDYYDWP and type 4 into WayDYYPWQ. Any other
        /// pageType is dropped. A null list yields four empty lists, and WayXQHRG is left
        /// untouched.
        /// </summary>
        public void BindDetails_Aboard(Dictionary<string, ArrivalMonitorInfo> list, int op = 0)
        {
            WayYDWP = new List<ArrivalMonitorInfo>();
            WayYPWQ = new List<ArrivalMonitorInfo>();
            WayDYYDWP = new List<ArrivalMonitorInfo>();
            WayDYYPWQ = new List<ArrivalMonitorInfo>();
            var orgCodeList = GetOrgCodes();
            if (list != null)
            {
                foreach (var item in list.Values)
                {
                    if (item.pageType == 1 || item.pageType == 3)
                    {
                        WayYDWP.Add(item);
                        if (item.pageType == 3) { WayDYYDWP.Add(item); }
                    }
                    else if (item.pageType == 2 || item.pageType == 4)
                    {
                        WayYPWQ.Add(item);
                        if (item.pageType == 4) { WayDYYPWQ.Add(item); }
                    }
                }
            }
        }

        /// <summary>
        /// 绑定出入境监控数据
        /// </summary>
        public void BindDetails(Dictionary<string, ArrivalMonitorInfo> list, int op = 0)
        {
            // Every list is replaced first, so a null list, or an op other than 0, 1 or 2, leaves
            // all six lists empty.
            WayYFWD = new List<ArrivalMonitorInfo>();
            WayYDWP = new List<ArrivalMonitorInfo>();
            WayYPWQ = new List<ArrivalMonitorInfo>();
            WayXQHRG = new List<ArrivalMonitorInfo>();
            WayDYYDWP = new List<ArrivalMonitorInfo>();
            WayDYYPWQ = new List<ArrivalMonitorInfo>();
            var orgCodeList = GetOrgCodes();
            if (list != null)
            {
                switch (op)
                {
                    case 0:
                        foreach (var item in list.Values)
                        {
                            // Mode 0 checks transferOrg and currrentOrg against the station's org
                            // codes. A record with neither code in the set goes to WayYFWD.
                            if (orgCodeList.Contains(item.transferOrg) == false && orgCodeList.Contains(item.currrentOrg) == false)
                            {
                                WayYFWD.Add(item);
                            }
                            // A record not transferred in, currently here and not delivered goes
                            // to WayYDWP. Otherwise, one currently here, delivered and unsigned
                            // goes to WayYPWQ. A record can land in both WayYFWD and WayXQHRG in
                            // the same pass.
                            if (orgCodeList.Contains(item.transferOrg) == false && orgCodeList.Contains(item.currrentOrg) && item.deliveryTime < BaseTime)
                            {
                                WayYDWP.Add(item);
                            }
                            else if (orgCodeList.Contains(item.currrentOrg) && item.deliveryTime > BaseTime && item.signTime < BaseTime)
                            {
                                WayYPWQ.Add(item);
                            }
                            // Both times must be recorded, and the record goes to WayXQHRG only
                            // when it entered the cabinet after it was signed.
                            if (item.signTime > BaseTime && item.inCabinetTime > BaseTime)
                            {
                                if (item.inCabinetTime > item.signTime)
                                {
                                    WayXQHRG.Add(item);
                                }
                            }
                        }
                        break;
                    case 1:
                        foreach (var item in list.Values)
                        {
                            // Mode 1 puts into WayYDWP a created record with neither delivery nor
                            // sign time, or a created record whose non-empty deliveryOrg lies
                            // outside the station's orgs. Only records that fail both checks can
                            // reach WayYPWQ.
                            if ((item.createTime > BaseTime && item.deliveryTime < BaseTime && item.signTime < BaseTime) ||
                                (item.createTime > BaseTime && !string.IsNullOrEmpty(item.deliveryOrg) && !orgCodeList.Contains(item.deliveryOrg)))
                            { WayYDWP.Add(item); }
                            else if (orgCodeList.Contains(item.deliveryOrg))
                            {
                                if (item.deliveryTime > BaseTime && item.signTime < BaseTime) { WayYPWQ.Add(item); }
                            }
                        }
                        break;
                    case 2:
                        foreach (var item in list.Values)
                        {
                            // Mode 2 fills only WayYPWQ, keyed on deliveryOrg.
                            if (orgCodeList.Contains(item.deliveryOrg))
                            {
                                if (item.deliveryTime > BaseTime && item.signTime < BaseTime) { WayYPWQ.Add(item); }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Fetches the codes of the signed-in station's sub-organizations from LhStationInfoBll on
        /// every call, and returns null when the service returns null.
        /// </summary>
        private List<string> GetOrgCodes()
        {
            var orgList = new LhStationInfoBll().GetSubOrgCodes(AuthManager.AuthUserInfo.StationId, true);
            if (orgList == null)
            {
                return null;
            }
            return orgList.Select(s => s.code).ToList();
        }

        /// <summary>
        /// Looks up issues for the given waybill numbers through func, in batches of 500. For
        /// example, 1,200 numbers cause calls after the 500th and 1,000th numbers, then one more
        /// for the last 200; exactly 1,000 cause two calls. critertion is changed in place and ends
        /// holding the last unsent batch or an empty list.
        /// </summary>
        public void MatchIssue(LhMinitorCritertion critertion, List<string> list, DateTimePicker startTime, Func<LhMinitorCritertion, Dictionary<string, ExpIssueInfoMonitor>> func)
        {
            var fList = new Dictionary<string, ExpIssueInfoMonitor>();
            critertion.waybillNoList = new List<string>();
            foreach (var no in list)
            {
                critertion.waybillNoList.Add(no);
                if (critertion.waybillNoList.Count % 500 == 0)
                {
                    var result = func(critertion);
                    critertion.waybillNoList = new List<string>();
                    // An "Error" key signals failure. Its message is shown and the method returns
                    // without touching WayBillNos, discarding the batches already gathered.
                    if (result.ContainsKey("Error"))
                    {
                        CommonUI.ShowErrorMessageBox(result["Error"].errorMessage);
                        return;
                    }
                    // When a waybill appears in more than one batch result, the first result kept
                    // wins.
                    foreach (var item in result.Where(l => !fList.ContainsKey(l.Key)))
                    {
                        fList.Add(item.Key, item.Value);
                    }
                }
            }
            if (critertion.waybillNoList.Count > 0)
            {
                var result = func(critertion);
                if (result.ContainsKey("Error"))
                {
                    CommonUI.ShowErrorMessageBox(result["Error"].errorMessage);
                    return;
                }
                foreach (var item in result.Where(l => !fList.ContainsKey(l.Key)))
                {
                    fList.Add(item.Key, item.Value);
                }
            }
            if (fList.Count > 0)
            {
                foreach (var item in WayBillNos)
                {
                    if (fList.ContainsKey(item.Key))
                    {
                        // An issue applies only if it was created at or after the start picker's
                        // value and reported by one of the station's orgs. issueStatus is 1 when
                        // the reporting org is the station itself and 2 for any other
                        // sub-organization.
                        if (fList[item.Key].createTime >= startTime.Value && GetOrgCodes().Contains(fList[item.Key].orgCode))
                        {
                            if (fList[item.Key].orgCode == AuthManager.AuthUserInfo.StationId)
                            {
                                item.Value.issueStatus = 1;
                            }
                            else
                            {
                                item.Value.issueStatus = 2;
                            }
                            item.Value.issueRemark = fList[item.Key].issueDesc;
                            item.Value.issueReportOrg = fList[item.Key].orgCode;
                            item.Value.issueReportOrgName = fList[item.Key].orgName;
                            // The creation time is formatted to milliseconds and parsed back
                            // through ConvertStringToType.
                            item.Value.issueReportTime = ConvertStringToType.ToDateTime(fList[item.Key].createTime.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                            item.Value.issueSmallTypeName = fList[item.Key].issueSmallTypeName;
                            item.Value.issueTypeName = fList[item.Key].issueTypeName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 添加复制的运单号到列表中
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="dict"></param>
        public void GetCopyWaybillNos(GridView gridView, List<ArrivalMonitorInfo> dict)
        {
            BaseHelperNew helper = new BaseHelperNew();
            // The helper receives the property name "waybillNo" to pick the value from each row.
            helper.GetCopyWaybillNos<ArrivalMonitorInfo>(gridView, dict, "waybillNo");
        }

        /// <summary>
        /// 加载网点选项
        /// </summary>
        /// <param name="lukCenter"></param>
        /// <param name="orgList"></param>
        public void InitLookUpCenter(LookUpEdit lukCenter, List<LhEffectiveTime> orgList)
        {
            lukCenter.Properties.NullText = "";
            // Columns are cleared first so repeated calls don't stack duplicate columns.
            lukCenter.Properties.Columns.Clear();
            try
            {
                var dt = new DataTable();
                dt.Columns.Add("code");
                dt.Columns.Add("name");
                var dtCopy = dt.DefaultView.ToTable();
                // Grouping by code and name together removes exact duplicates; one code with two
                // different names still yields two rows.
                var group = orgList.GroupBy(m => new { m.extremeOrgCode, m.extremeOrgName }).Select(g => new LhEffectiveTime
                {
                    extremeOrgCode = g.Key.extremeOrgCode,
                    extremeOrgName = g.Key.extremeOrgName
                });
                foreach (var item in group)
                {
                    DataRow dr = dtCopy.NewRow();
                    dr["code"] = item.extremeOrgCode;
                    //显示网点名称
                    if (!string.IsNullOrEmpty(item.extremeOrgName))
                    {
                        dr["name"] = item.extremeOrgName;
                    }
                    else
                    {
                        // A missing name falls back to the code, so the row never shows blank.
                        dr["name"] = item.extremeOrgCode;
                    }

                    dtCopy.Rows.Add(dr);
                }
                //给新增始发网点加载数据
                lukCenter.Properties.DataSource = dtCopy;
                lukCenter.Properties.ValueMember = "code";
                lukCenter.Properties.DisplayMember = "name";
                lukCenter.Properties.Columns.Add(new LookUpColumnInfo("name", "网点名称"));
                // The first row is preselected; with no rows the editor stays empty and shows the
                // blank NullText.
                if (dtCopy.Rows.Count > 0)
                {
                    lukCenter.EditValue = dtCopy.Rows[0]["code"];
                    lukCenter.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                // Any failure leaves the editor with no data source.
                lukCenter.Properties.DataSource = null;
            }
        }
        #endregion
    }
}
