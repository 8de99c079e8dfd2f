/*
 * Shows a paged, read-only grid of complaint work orders, fetching each page from the CRM
 * complaint service and deriving display fields on the client before the rows are bound. The host
 * sets the query with SetQueryParams and then calls one of the load methods. The pager then calls
 * pagerControl1_LoadData, which sends the page request as JSON, decodes and deserializes the
 * reply, and runs the Init* helpers that fill the overdue flag, overdue duration, level label,
 * elapsed time and courier fields. Grid events then set the operation button caption and the row
 * and cell colours from the same row objects. Open orders of the current page are kept in the
 * static ProcessDictionaryInfo, which all instances share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper.Excel;
using NORRAREL.Framework.Client.FileHelper.Excel.SerializableExcel;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.WDGJ.Client.CommonBusiness;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using C5.CRM.Service.Contract.IService;
using C5.Common;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 功能：工单查询-三个月内有责投诉明细查询
    /// 创建时间:2015-01-08
    /// </summary>
    public partial class FrmCompPenaltyList : FrmBase
    {
        #region 属性
        private object _PropertyName;

        public string RegisterStationCode { get; set; }

        /// <summary>
        /// 接单网点
        /// </summary>
        public string AcceptStationCode { get; set; }

        /// <summary>
        /// 站点类型
        /// </summary>
        public string CurrentStationType { get; set; }

        /// <summary>
        /// 接单人
        /// </summary>
        public string AcceptUserCode { get; set; }

        /// <summary>
        /// 投诉查询对象
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        /// <summary>
        /// 存储处理中工单数据
        /// </summary>
        public static Dictionary<string, ComplaintProblemInfo> ProcessDictionaryInfo = new Dictionary<string, ComplaintProblemInfo>();

        /// <summary>
        /// 选中行
        /// </summary>
        public event Action<ComplaintProblemInfo> ComplaintSelected;

        /// <summary>
        /// 拨打电话完成事件
        /// </summary>
        public event Action<Queue<KeyValuePair<string, string>>> CallOutPhoneCompleted;

        /// <summary>
        /// router 外呼参数
        /// </summary>
        protected bool IsNewOutCall { get; set; }

        /// <summary>
        /// 外呼队列
        /// </summary>
        public Queue<KeyValuePair<string, string>> OutCallList { get; set; }


        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string LiabilityStationCode { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCompPenaltyList()
        {
            // InitializeComponent must run first, because the lines below change objects it
            // creates; the page size of 20 replaces the 15 set there.
            InitializeComponent();
            this.pagerControl1.PageSize = 20;
            // The pager is given the same BindingSource the grid is bound to, so both work on one
            // data source for each page.
            this.pagerControl1.BindingSource = complaintProblemInfoBindingSource;

            // The grid and button handlers are attached here in code; the designer wires only the
            // form's Load handler and the pager's LoadData.
            gvComplaintProblem.CustomDrawCell +=
                new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvComplaintProblem_CustomDrawCell);
            repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
            gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gvComplaintProblem_RowCellStyle);
            gvComplaintProblem.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gvComplaintProblem_RowStyle);
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmCompGeneralList_Load(object sender, EventArgs e)
        {
            // A failure while filling the lookups is reported through CommonUI.HandleUIException,
            // and the remaining steps are skipped.
            try
            {
                // The lookup editors are attached to the complaint source, big problem, small
                // problem and accept station columns, and they turn those ID columns into display
                // text.
                CrmComboBoxHelper.InitComplaintSource(this.gccbComplaintSource);
                CrmComboBoxHelper.InitBigType(this.gccbBusinessBigProblemId);

                CrmComboBoxHelper.InitSmallType(this.gccbBusinessSmallProblemId);
                MdmGridLookUpEditHelper.InitStation(gccbAcceptStationCode);
                // Read from the logged-in user at load time, overwriting any value a caller
                // assigned before the form loaded.
                CurrentStationType = AuthManager.AuthUserInfo.StationType;

                gvComplaintProblem.OptionsCustomization.AllowSort = true;
            }

            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        #endregion
        /// <summary>
        /// Null rows are ignored. Because the event is invoked directly, a subscriber must be
        /// attached before this method is called with a row.
        /// </summary>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                this.ComplaintSelected(complaintProblemInfo);
            }
        }
        /// <summary>
        /// 设置操作栏的文本显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // colOperation is bound to StateId, so CellValue is the numeric state; the unboxing
            // cast requires it to be a boxed int.
            if (e.Column.Name == "colOperation")
            {
                var buttonEdit = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell;
                var editVieInfo = (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)buttonEdit.ViewInfo;
                // Final states get the caption 查看 and every other state gets 处理. For example, a
                // row whose StateId equals Cancel reads 查看.
                if ((int)e.CellValue == (int)ComplaintProcessStatus.Completed ||
                    (int)e.CellValue == (int)ComplaintProcessStatus.Cancel)
                {
                    editVieInfo.RightButtons[0].Button.Caption = "查看";
                }
                else
                {
                    editVieInfo.RightButtons[0].Button.Caption = "处理";
                }

                // Enabled and the Normal state are set again for every drawn operation cell, not
                // only when the caption changes.
                editVieInfo.RightButtons[0].Button.Enabled = true;
                editVieInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
            }
        }

        /// <summary>
        /// 加载业务数据
        /// </summary>
        public void LoadData()
        {
            // LoadData, LoadComplaintData and SearchReData all call ReLoadData and differ only in
            // name; SearchData alone uses RefreshData.
            this.pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 查询数据 保持当前页码数据
        /// </summary>
        public void SearchData()
        {
            this.pagerControl1.RefreshData();
        }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        /// <param name="criterion"></param>
        public void SetQueryParams(ComplaintProblemCriterion criterion)
        {
            // Only stores the criterion; nothing is fetched until a load method runs, and
            // pagerControl1_LoadData reads this property on every page request.
            ComplaintProblemCriterion = criterion;
        }

        /// <summary>
        /// 刷新当前页
        /// </summary>
        public void LoadComplaintData()
        {
            this.pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 根据查询条件，页面翻页需要的参数，发布服务调用剔除的网点
        /// </summary>
        public void SearchReData()
        {
            this.pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 添加正在工单字典数据
        /// </summary>
        /// <param name="pageData"></param>
        private void AddProcessDictionaryInfo(PageData<ComplaintProblemInfo> pageData)
        {
            // The dictionary is rebuilt from this page alone, so entries from earlier pages are
            // dropped.
            ProcessDictionaryInfo.Clear();
            foreach (var complaintProblemInfo in pageData.DataBody)
            {
                // Only open work orders are kept: a row whose StateId is Completed or Cancel is
                // skipped.
                if (complaintProblemInfo.StateId != (int)ComplaintProcessStatus.Completed &&
                    complaintProblemInfo.StateId != (int)ComplaintProcessStatus.Cancel)
                {
                    // Keyed by Id. A repeated Id on the same page, or a null Id, makes Add throw,
                    // and the exception ends the load in the catch of pagerControl1_LoadData.
                    ProcessDictionaryInfo.Add(complaintProblemInfo.Id, complaintProblemInfo);
                }

            }
        }

        public bool isNoticeQuery = false;

        public IList<string> mustProcessData = null;

        /// <summary>
        /// Both delegates start as no-op lambdas, so they can be invoked without a null check until
        /// a caller replaces them.
        /// </summary>
        public Action<IAsyncResult> CallBack = new Action<IAsyncResult>((b) => { });

        public Action CallOut = new Action(() => { });

        /// <summary>
        /// A non-empty message here makes the next page request show it once, clear it and return
        /// an empty page.
        /// </summary>
        private string strErrMsg = "";
        /// <summary>
        /// Called by the pager with the requested page index and size. It must set totalRecords on
        /// every path, and on failure it reports 0 and returns null.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            string strResult = string.Empty;
            try
            {
                if (this.strErrMsg != "")
                {
                    CommonUI.ShowErrorMessageBox(strErrMsg);
                    this.strErrMsg = "";
                    totalRecords = 0;
                    return null;
                }

                // The criterion is taken from ComplaintProblemCriterion at request time, so
                // SetQueryParams must run before loading; a null criterion is sent as it is.
                PageCriterion<ComplaintProblemCriterion> pageCriterion = new PageCriterion<ComplaintProblemCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.ComplaintProblemCriterion
                };

                // Both request and reply travel as strings: the page request is serialized to
                // JSON, and the service answers with encoded text.
                string jsonParam = JsonConvert.SerializeObject(pageCriterion);
                strResult = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM)
                        .FindPageComplaintProblem(jsonParam);

                // The reply is DES-decoded first, then every NUL character is removed, so that no
                // stray NUL reaches the JSON parser.
                strResult = DesHelper.DesDecode(strResult);
                strResult = Regex.Replace(strResult, "\0", "");
                PageData<ComplaintProblemInfo> list = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(strResult);

                // Cleared before the null check, so a reply that deserializes to null leaves the
                // shared dictionary empty.
                ProcessDictionaryInfo.Clear();

                if (list != null)
                {
                    // The helpers change the deserialized rows in place before they are returned,
                    // so the grid binds rows that already carry the derived fields. A null
                    // DataBody makes the first helper throw into the catch below. InitTimeOutData
                    // is not part of this sequence, so TimeOut keeps the value the service sent.
                    AddProcessDictionaryInfo(list);
                    this.InitOverTime(list.DataBody);
                    this.InitOverTimeValue(list.DataBody);
                    this.InitComplaintLevel(list.DataBody);
                    this.InitWorkOrderCostTime(list.DataBody);  // 处理工单耗时
                    this.InitJgTraceDeliveryInfo(list.DataBody);
                    totalRecords = list.TotalRecords;
                    return list.DataBody;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the call, the decoding or the enrichment falls through to an
                // empty result with totalRecords 0 after the error is shown.
                CommonUI.HandleUIException(ex);
            }

            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 物流轨迹推送信息处理
        /// </summary>
        /// <param name="list"></param>
        private void InitJgTraceDeliveryInfo(IList<ComplaintProblemInfo> list)
        {
            // Only rows with real trace JSON are changed. Rows whose trace JSON is null, empty,
            // "[]" or "{}" keep their existing courier fields.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (!string.IsNullOrEmpty(item.JgTraceJson) && item.JgTraceJson!="[]" 
                        && item.JgTraceJson != "{}")
                    {
                       // The trace JSON is read as a ComplaintProblemInfo, so only properties
                       // whose names match that type are picked up. The three courier fields are
                       // copied back to feed the last three grid columns. Malformed JSON throws
                       // and ends the whole page load in the caller's catch.
                       var tempItem=JsonConvert.DeserializeObject<ComplaintProblemInfo>(item.JgTraceJson);
                       if (tempItem != null)
                       {
                           item.JgTraceDeliveryEmpCode = tempItem.JgTraceDeliveryEmpCode;
                           item.JgTraceDeliveryEmpName = tempItem.JgTraceDeliveryEmpName;
                           item.JgTraceDeliveryEmpMobile = tempItem.JgTraceDeliveryEmpMobile;
                       }
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites ComplaintLevel in place: "1" becomes A类 and "2" becomes B类, while any other
        /// value, null included, is left unchanged. A second pass over converted rows therefore
        /// changes nothing.
        /// </summary>
        public void InitComplaintLevel(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if ("1".Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = "A类";
                    }
                    else if ("2".Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = "B类";
                    }
                }
            }
        }
        /// <summary>
        /// 超时时间处理
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTime(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // Rows without a ComplaintTime keep their OverTime value untouched.
                    if (item.ComplaintTime == null)
                        continue;
                    // The first-reply limit is 30 minutes after the complaint. For example, a
                    // complaint at 10:00 with ProcessTime 10:45 gives 10:30 < 10:45, so OverTime
                    // is true. While there is no ProcessTime, the limit is compared with the
                    // current system time instead.
                    if (item.ProcessTime != null)
                    {
                        item.OverTime = ((item.ComplaintTime.Value.AddMinutes(30) < item.ProcessTime) ? true : false);
                    }
                    else
                    {
                        item.OverTime = ((item.ComplaintTime.Value.AddMinutes(30) < CoreTime.SystemTime) ? true : false);
                    }

                }
            }
        }

        /// <summary>
        /// 超时时长处理
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTimeValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    //当工单为投诉件时计算
                    if (item.TypeCode == 1 && item.ComplaintType == 1)
                    {
                        // Only rows with TypeCode 1 and ComplaintType 1 get a duration, and all
                        // other rows are set to an empty string. Rows in that group without a
                        // ComplaintTime are skipped and keep their old value.
                        if (item.ComplaintTime == null)
                            continue;
                        string tempValue = string.Empty;
                        // Unlike InitOverTime, lateness here is measured against
                        // DutyFirstReplyTime, with the current system time used while there is no
                        // reply.
                        if (item.DutyFirstReplyTime != null)
                        {
                            if (item.DutyFirstReplyTime > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                // The overrun is the reply time minus (complaint time + 30
                                // minutes), written with only its non-zero parts. For example, a
                                // complaint on day 1 at 10:00 and a reply on day 2 at 12:35:20
                                // give 1 day 2:05:20, shown as 1天2小时5分钟20秒, while a reply exactly
                                // 2 hours late gives 2小时. Milliseconds are dropped, so an overrun
                                // under one second yields an empty string.
                                TimeSpan tempDateTime = (Convert.ToDateTime(item.DutyFirstReplyTime) - item.ComplaintTime.Value.AddMinutes(30));
                                if (tempDateTime.Days > 0)
                                    tempValue += tempDateTime.Days + "天";
                                if (tempDateTime.Hours > 0)
                                    tempValue += tempDateTime.Hours + "小时";
                                if (tempDateTime.Minutes > 0)
                                    tempValue += tempDateTime.Minutes + "分钟";
                                if (tempDateTime.Seconds > 0)
                                    tempValue += tempDateTime.Seconds + "秒";
                                item.OverTimeValue = tempValue;
                            }
                            else
                            {
                                item.OverTimeValue = "";
                            }
                        }
                        else
                        {
                            // For a row still without a reply, the same formatting is applied to
                            // the current time minus the 30-minute deadline, so the value grows on
                            // every reload.
                            if (CoreTime.SystemTime > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                TimeSpan tempDateTime = (CoreTime.SystemTime - item.ComplaintTime.Value.AddMinutes(30));
                                if (tempDateTime.Days > 0)
                                    tempValue += tempDateTime.Days + "天";
                                if (tempDateTime.Hours > 0)
                                    tempValue += tempDateTime.Hours + "小时";
                                if (tempDateTime.Minutes > 0)
                                    tempValue += tempDateTime.Minutes + "分钟";
                                if (tempDateTime.Seconds > 0)
                                    tempValue += tempDateTime.Seconds + "秒";

                                item.OverTimeValue = tempValue;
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
        /// 处理工单耗时
        /// </summary>
        /// <param name="list"></param>
        private void InitWorkOrderCostTime(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    //当工单为投诉件时计算
                    if (item.TypeCode == 1 && item.ComplaintType == 1)
                    {
                        // Elapsed time for the same TypeCode and ComplaintType group: it runs from
                        // ComplaintTime to CompleteTime for final states, and to the current time
                        // otherwise.
                        string tempValue = string.Empty;
                        if (item.StateId == (int)ComplaintProcessStatus.Completed ||
                             item.StateId == (int)ComplaintProcessStatus.Cancel)
                        {
                            // A final-state row missing either time is skipped and keeps its
                            // previous WorkOrderCostTime.
                            if (item.CompleteTime == null || item.ComplaintTime == null)
                                continue;
                            // For example, a complaint at 09:00 completed at 09:45:30 on the same
                            // day gives 45分钟30秒, and a span of exactly 3 days gives 3天. A
                            // CompleteTime earlier than ComplaintTime makes every part negative,
                            // so the result is an empty string.
                            TimeSpan tempDateTime = (item.CompleteTime.Value - item.ComplaintTime.Value);
                            if (tempDateTime.Days > 0)
                                tempValue += tempDateTime.Days + "天";
                            if (tempDateTime.Hours > 0)
                                tempValue += tempDateTime.Hours + "小时";
                            if (tempDateTime.Minutes > 0)
                                tempValue += tempDateTime.Minutes + "分钟";
                            if (tempDateTime.Seconds > 0)
                                tempValue += tempDateTime.Seconds + "秒";
                            item.WorkOrderCostTime = tempValue;
                        }
                        else
                        {
                            if (item.ComplaintTime == null)
                                continue;
                            TimeSpan tempDateTime = (CoreTime.SystemTime - item.ComplaintTime.Value);
                            if (tempDateTime.Days > 0)
                                tempValue += tempDateTime.Days + "天";
                            if (tempDateTime.Hours > 0)
                                tempValue += tempDateTime.Hours + "小时";
                            if (tempDateTime.Minutes > 0)
                                tempValue += tempDateTime.Minutes + "分钟";
                            if (tempDateTime.Seconds > 0)
                                tempValue += tempDateTime.Seconds + "秒";
                            item.WorkOrderCostTime = tempValue;

                        }
                    }
                    else
                    {
                        // For other work order types this branch clears OverTimeValue and leaves
                        // WorkOrderCostTime unchanged.
                        item.OverTimeValue = "";
                    }

                }
            }
        }


        /// <summary>
        /// 初始化超时信息
        /// </summary>
        /// <param name="list"></param>
        private void InitTimeOutData(IList<ComplaintProblemInfo> list)
        {
            // Loads the whole small-problem table on each call; its rows supply each small
            // problem's ID and COMPLAINT_LEVEL.
            DataTable dt = CrmBaseDataService.FindAllSmallProblem();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (var complaintProblemInfo in list)
                {
                    // The row's StateId is turned into the enum once, outside the inner loop.
                    ComplaintProcessStatus complaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(complaintProblemInfo.StateId);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Rows with an empty level are skipped before the ID comparison, so a
                        // matching small problem that has no level never marks the row.
                        if (string.IsNullOrEmpty(dt.Rows[i]["COMPLAINT_LEVEL"] as String))
                        {
                            continue;
                        }
                        ComplatintLevel complatintLevel =
                            EnumHelper.GetEnumByValue<ComplatintLevel>(dt.Rows[i]["COMPLAINT_LEVEL"]);

                        // Convert.ToInt32 on the ID column must succeed for every row that has a
                        // level.
                        if (complaintProblemInfo.SmallProblemId == Convert.ToInt32(dt.Rows[i]["ID"]))
                        {
                            if (IsTimeOut(complaintProblemInfo.ComplaintTime, complatintLevel, complaintProcessStatus))
                            {
                                // TimeOut is only ever set to true here and is never reset to
                                // false; the loop stops at the first matching, overdue row.
                                complaintProblemInfo.TimeOut = true;
                                break;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 后台接单人
        /// </summary>
        public DataTable BackAcceptUser { get; set; }

        /// <summary>
        /// 计算是否超时
        /// </summary>
        /// <param name="complaintTime"></param>
        /// <param name="complatintLevel"></param>
        /// <param name="complaintProcessStatus"></param>
        /// <returns></returns>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus)
        {
            // A null complaint time is never overdue.
            if (complaintTime.HasValue)
            {
                switch (complatintLevel)
                {
                    // Level A allows 3 days and level B 7 days, and only rows still in Audit,
                    // Dealing or Appealing count. For example, a level A complaint from 4 days ago
                    // in Dealing returns true, while the same row in Completed returns false. Any
                    // other level returns false.
                    case ComplatintLevel.A:
                        if (complaintTime.Value.AddDays(3) < CoreTime.SystemTime &&
                            (complaintProcessStatus == ComplaintProcessStatus.Audit
                            || complaintProcessStatus == ComplaintProcessStatus.Dealing
                            || complaintProcessStatus == ComplaintProcessStatus.Appealing

                            ))
                            return true;
                        break;
                    case ComplatintLevel.B:
                        if (complaintTime.Value.AddDays(7) < CoreTime.SystemTime &&
                            (complaintProcessStatus == ComplaintProcessStatus.Audit
                            || complaintProcessStatus == ComplaintProcessStatus.Dealing
                                || complaintProcessStatus == ComplaintProcessStatus.Appealing
                            ))
                            return true;
                        break;
                    default:
                        break;
                }
            }

            return false;
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        public void FocusGrid()
        {
            gvComplaintProblem.Focus();
        }

        /// <summary>
        /// 处理背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (gvComplaintProblem != null)
            {
                // The as-cast yields null where the row handle has no ComplaintProblemInfo behind
                // it, and such rows are left uncoloured here.
                ComplaintProblemInfo currentProblemInfo = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                // Purple text on the last-reply-time cell marks rows where the last replier, the
                // accepting user and the current login name are all the same non-empty value.
                if (currentProblemInfo != null &&
                    !string.IsNullOrEmpty(currentProblemInfo.LastReplyUserCode) &&
                    currentProblemInfo.LastReplyUserCode == currentProblemInfo.AcceptUserCode && currentProblemInfo.AcceptUserCode == AuthManager.AuthUserInfo.LoginName &&
                    e.Column.Name == "colLastReplyTime")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Purple;

                }
            }

            // Further cell colouring is handed to ColorHelper with column Names given as strings,
            // so renaming a column in the designer also means changing these arguments.
            ColorHelper.SetNewRowCellStyle(e, "colComplaintState", "colLastReplayStation", "colPriorLevel", "colComplaintType", this.gvComplaintProblem);

            ColorHelper.SetNewRowCellStyle(e, "colTypeCode", "colAppealStatus", null, null, this.gvComplaintProblem);
        }

        private void gvComplaintProblem_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Row background comes from the reminder state, while cell colours are applied
            // separately in RowCellStyle.
            SetRemindersColor(gvComplaintProblem, e);
        }

        /// <summary>
        /// Public and taking the view as a parameter, so it can colour any grid bound to
        /// ComplaintProblemInfo rows; the parameter hides the field of the same name.
        /// </summary>
        public void SetRemindersColor(DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            ComplaintProblemInfo currentProblemInfo = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
            if (currentProblemInfo == null)
            {
                return;
            }

            // Process gives MistyRose, Reminders gives Gold and Approve gives Gray; any other
            // Reminders value leaves the row's default background.
            switch (currentProblemInfo.Reminders)
            {
                case (int)RemindersType.Process:
                    e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                    break;
                case (int)RemindersType.Reminders:
                    e.Appearance.BackColor = System.Drawing.Color.Gold;
                    break;
                case (int)RemindersType.Approve:
                    e.Appearance.BackColor = System.Drawing.Color.Gray;
                    break;
            }


        }
        /// <summary>
        /// 复制或主动客服模块处理投诉件，当提交时刷新gvComplaintProblem界面（线上问题导出到本地使用）
        /// </summary>
        private void frmUpgradeComplaintProcess_FrmUpgradeProcessClosing()
        {
            // Goes through SearchData, which calls RefreshData, rather than the ReLoadData-based
            // loaders.
            SearchData();
        }
    }
}
