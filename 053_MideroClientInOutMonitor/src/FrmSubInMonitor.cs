/*
 * Runs a branch-station monitor that, for a window of at most one day, loads waybills with
 * operation code 131 at this station, then checks the same waybill numbers for 171 and 751
 * records, delivery and sign info, issue reports and, if requested, over-area data. The query
 * state lives in shared fields: WayBillNos holds the key set that every matching step reads, and
 * critertion is one object whose opCode changes between steps. The Load handler must run first and
 * the station must be a branch, because only that path creates the lists and dictionaries the
 * query uses. A query runs in this order: btnQuery_Click resets grids and state, then QueryData
 * validates the window, runs the steps and binds the results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using Midero.BLL;
using System.Threading;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.SecurityCenter.Model.ServiceRequest.AuthSvc;
using Midero.Client.Common;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Midero.BLL.InterfaceService;
using CusGridView = Midero.Client.Common.CustomGrid.CusGridView;
using Midero.Client.Common.CustomForm;
using System.Diagnostics;
namespace Midero.Client.InOutMonitor
{
    /// <summary>
    /// 分部发件监控
    /// </summary>
    [View("/InOutMonitor/FrmSubInMonitor")]
    public partial class FrmSubInMonitor : FrmBase
    {
        #region 声明
        /// <summary>
        /// Business-layer object used for the monitor queries; the constructor creates it.
        /// </summary>
        InOutMonitorBll InOutBll;
        /// <summary>
        /// Read once, when the form is constructed; later changes to the logged-in user's station
        /// are not seen here.
        /// </summary>
        private string StationCode = AuthManager.AuthUserInfo.StationCode;
        bool isQuerying = false;
        private string FileName = string.Empty;
        CusProgressBarControlForm progressBar;
        string ExportName;
        string BranchOrg = String.Empty;
        /// <summary>
        /// Keyed by waybill number; its key set is copied into a new list and passed to each
        /// matching step in QueryData.
        /// </summary>
        Dictionary<string, ArrivalMonitorInfo> WayBillNos;
        Dictionary<string, Midero.Entity.ArrivalMonitorInfo> WayBillNos1;
        /// <summary>
        /// Replaced with an empty dictionary at the start of every query by btnQuery_Click.
        /// </summary>
        Dictionary<string, Midero.Entity.ExpFrontOpInfos> TempList;
        private int Op = 0;
        /// <summary>
        /// Created in the constructor and not per query, because both the notice helper and
        /// QueryData's finally block call Stop on it.
        /// </summary>
        private Stopwatch stopwatch;
        /// <summary>
        /// One criterion object is reused across QueryData's steps, so a step sees every field the
        /// earlier steps set.
        /// </summary>
        private LhMinitorCritertion critertion;
        /// <summary>
        /// Used to look up BranchOrg when the form loads.
        /// </summary>
        LhStationInfoBll StationBll;
        List<ArrivalMonitorMaster> ListMaster;
        List<ArrivalMonitorMaster> ListMaster1;
        /// <summary>
        /// Tested in QueryData right after the sent-not-arrived grid is bound; if it holds entries,
        /// its waybill numbers are checked again against branch-level 131 data.
        /// </summary>
        private List<ArrivalMonitorInfo> WayYFWD;//有发无到数据
        private List<ArrivalMonitorInfo> WayYDWP;//有到未派
        private List<ArrivalMonitorInfo> WayYPWQ;//有派未签
        BaseHelperNew BaseHelperInit = new BaseHelperNew();
        InOutMonitor InOutMontorInit = new InOutMonitor();
        CommonQuery CommonQueryInit = new CommonQuery();
        #endregion
        #region 初始化
        /// <summary>
        /// Builds the helpers, then registers custom row indexing on all seven grid views across
        /// both tabs.
        /// </summary>
        public FrmSubInMonitor()
        {
            InitializeComponent();//界面初始化、各种事件初始化
            this.stopwatch = new Stopwatch();
            InOutBll = new InOutMonitorBll();
            StationBll = new LhStationInfoBll();
            // The array passes the five detail views plus the two org views (gvOrg and gvOrg1), so
            // a grid added later must be added here too.
            BaseHelperInit.InitCustomIndex(this, new GridView[] { gvOrg, gvDetail, gvSendNoGet,gvOrg1,gvDetails1,gvYDWP,gvYPWQ });
        }
        /// <summary>
        /// Only branch users get a working form. For any other station type, panelControl1 is
        /// disabled and nothing below runs, so WayBillNos, WayYFWD, WayYDWP, WayYPWQ and BranchOrg
        /// keep their defaults.
        /// </summary>
        private void FrmAboardNoSend_Load(object sender, EventArgs e)
        {
            if (AuthManager.AuthUserInfo.StationType != OrgType.Branch.ToString())
            {
                CommonUI.ShowNoticeMessageBox("此功能仅供分部使用！");
                this.panelControl1.Enabled = false;
            }
            else
            {
                // Both tabs start on today, from the begin-of-day bound to the end-of-day bound
                // that UtilityHelper gives. This keeps the default window within QueryData's
                // one-day limit.
                this.dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now));
                this.dtEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
                this.dtStartTime1.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now));
                this.dtEndTime1.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
                WayBillNos = new Dictionary<string, ArrivalMonitorInfo>();
                // The focus setup covers all seven views, but the hidden-menu setup on the next
                // line covers only the five detail views. The two org summary views keep their
                // menus.
                BaseHelperInit.GridViewInit(BaseHelper.GridVietInitType.FocusedType, new GridView[] { gvOrg, gvDetail, gvSendNoGet ,gvOrg1,gvDetails1,gvYDWP, gvYPWQ});//初始化Grid
                BaseHelperInit.GridViewInit(BaseHelper.GridVietInitType.HiddenMenuType, new GridView[] { gvDetail, gvSendNoGet,gvDetails1,gvYPWQ,gvYDWP });
                // The five query columns are the first-column button editors in gvDetail,
                // gvSendNoGet, gvDetails1, gvYDWP and gvYPWQ.
                BaseHelperInit.GridColumnInit(new DevExpress.XtraGrid.Columns.GridColumn[] { gridQuery1, gridQuery2, gridQuery3, gridQuery4,gridQuery5 });
                // Only gvDetail gets the custom display-text handler, so the time formatting in
                // gvDetail_CustomColumnDisplayText applies to that grid alone.
                this.gvDetail.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gvDetail_CustomColumnDisplayText);
                // Looked up once per load. QueryData uses it as the org code when it rechecks the
                // sent-not-arrived waybills.
                BranchOrg = StationBll.GetBranchCode();
                WayYFWD = new List<ArrivalMonitorInfo>();
                WayYDWP = new List<ArrivalMonitorInfo>();
                WayYPWQ = new List<ArrivalMonitorInfo>();
                // The two query-by-waybill buttons start disabled; nothing in this form's load
                // path turns them on.
                btnQueryW.Enabled = false;
                btnQueryW1.Enabled = false;
                // Both help icons show the same tooltip title and text from ConstHelper.
                BaseHelperInit.AddToolTip(pic, "使用场景", Midero.Client.Common.ConstHelper.WAYBILL_TIP_10000);
                BaseHelperInit.AddToolTip(pic2, "使用场景", Midero.Client.Common.ConstHelper.WAYBILL_TIP_10000);
                // These four layout items stay hidden for the life of the form. Set their
                // visibility elsewhere to show them.
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// 提示窗口
        /// </summary>
        /// <param name="message"></param>
        private void ShowNoticeMessageBox(string message)
        {
            // Runs the notice through Invoke so it can be called from any thread. When called from
            // the UI thread, as QueryData does, the delegate runs right away.
            this.Invoke(new ThreadStart(delegate
            {
                // Stops the query timer first, so the elapsed time covers the query only up to the
                // notice and not the time the dialog stays open.
                if (this.stopwatch.IsRunning)
                {
                    this.stopwatch.Stop();
                }
                CommonUI.ShowNoticeMessageBox(message);
            }));
        }
        /// <summary>
        /// Passes the first tab's start and end pickers to InOutMonitor.SetEndTime, which works out
        /// the end-time rule for that pair.
        /// </summary>
        void dtEndTime_ValueChanged(object sender, EventArgs e)
        {
            InOutMontorInit.SetEndTime(dtStartTime, dtEndTime);
        }
        /// <summary>
        /// Same as above, for the second tab's picker pair.
        /// </summary>
        void dtEndTime1_ValueChanged(object sender, EventArgs e)
        {
            InOutMontorInit.SetEndTime(dtStartTime1, dtEndTime1);
        }
        #endregion 初始化

        /// <summary>
        /// 显示内容
        /// </summary>
        private void gvDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Applies GridViewDisplay to the listed timestamp fields of gvDetail, one name per
            // column: sign, delivery, 171 scan, branch 131 scan, issue report, over-area report
            // and in-cabinet time.
            BaseHelperInit.GridViewDisplay(e, new String[] { "signTime", "deliveryTime", "op171Time", "branch131Time", "issueReportTime", "uzReportTime", "inCabinetTime" });
        }

        /// <summary>
        /// 查询一票数据
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The parent form is re-enabled only in QueryData's finally block, so the whole window
            // stays locked until that block runs, even when validation fails.
            this.ParentForm.Enabled = false;
            // New dictionaries replace the old ones, so results from an earlier query can't mix
            // into the key set of this one.
            WayBillNos = new Dictionary<string, Entity.ArrivalMonitorInfo>();
            TempList = new Dictionary<string, ExpFrontOpInfos>();
            // Binds an empty list to the detail grid so old rows disappear before the new query
            // starts.
            CommonQueryInit.BindingDataSource<Midero.Entity.ArrivalMonitorInfo>(gvDetail, bdsDetail, new List<Midero.Entity.ArrivalMonitorInfo>(), BaseHelper.GridVietInitType.AlwaysType, null, "");//清空明细GRID数据
            // Clears filters on the three first-tab views, so a filter left on by the user doesn't
            // hide new rows.
            BaseHelperInit.ClearFilter(new GridView[] { gvDetail, gvSendNoGet, gvOrg });
            // Calls the mouse-down handler directly with null sender and args, so that handler
            // must not read either argument.
            this.layoutControlItem9_MouseDown(null, null);//点击扫描框
            //清空原有数据
            ClearDataSource();
            // Restart resets the elapsed time to zero and starts timing again, so each query is
            // timed on its own.
            this.stopwatch.Restart();
            // isQuerying stays true only while a query is running. Both the catch and the finally
            // reset it to false.
            isQuerying = true;//多次点击标注
            // Called directly on the UI thread, so the whole query, including the server calls,
            // runs before the click handler returns.
            this.QueryData();//查询数据
        } 
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Every return inside this try still passes through the finally block, which unlocks
            // the form and the button.
            try
            {
                // Disabled here and enabled again only in the finally block, so a second click
                // can't start an overlapping query.
                this.btnQuery.Enabled = false;
                // The start must be strictly earlier than the end; equal values are rejected too.
                if (this.dtStartTime.Value >= this.dtEndTime.Value)
                {
                    ShowNoticeMessageBox("开始时间必须小于结束时间！");
                    return;
                }
                // Uses TotalDays, a fraction of a day. For example, 00:00:00 to 23:59:59 on the
                // same day gives about 0.99999 and passes. 08:00 to 08:00:01 on the next day gives
                // just over 1 and is rejected. Exactly 24 hours gives 1.0, which passes because
                // the test is strictly greater than 1.
                TimeSpan t = (this.dtEndTime.Value - this.dtStartTime.Value);
                double daySpan = t.TotalDays;
                if (daySpan > 1)
                {
                    ShowNoticeMessageBox("时间跨度不能超过1天！");
                    return;
                }
                // The progress dialog opens only after both checks pass; an early return never
                // shows it.
                this.Invoke(new ThreadStart(delegate
                {
                    ShowProgress("正在查询，请稍等。。。");
                }));
                //查询扫描存在的
                ShowMessage("正在查询上车数据");
                // The first pass asks for operation 131 records created at this station and scoped
                // to it as sub org. This pass fills the waybill key set that every later step
                // uses.
                critertion = new LhMinitorCritertion(StationCode);
                critertion.startTime = this.dtStartTime.Value;
                critertion.endTime = this.dtEndTime.Value;
                critertion.opCode = 131;
                critertion.createOrgCode = StationCode;
                critertion.subOrgCode = StationCode;
                critertion.isOpQuery = true;
                Query(critertion);
                // With no waybills from the first pass, every matching step is skipped and only
                // the empty sent-not-arrived view is bound.
                if (WayBillNos.Keys.Count != 0)
                {
                    //查询扫描下车
                    ShowMessage("匹配分部下车数据");
                    // Only opCode changes; the time window and org codes from the first pass stay
                    // on the shared criterion.
                    critertion.opCode = 171;
                    // ToList copies the keys as they are at this moment, so each matching step
                    // gets its own list.
                    MatchData(WayBillNos.Keys.ToList(), critertion);
                    ShowMessage("匹配入柜入库数据");
                    // Still the same criterion, now with opCode 751. The delivery, issue and
                    // over-area steps below get it with 751 still set.
                    critertion.opCode = 751;
                    MatchData(WayBillNos.Keys.ToList(), critertion);
                    //查询匹配派件签收信息
                    ShowMessage("匹配派件签收信息");
                    // Delivery and sign matching runs on the same key set after the 171 and 751
                    // steps.
                    MatchInfo(WayBillNos.Keys.ToList(), critertion);
                    ShowMessage("正在查询问题件数据");
                    // The criterion comes first here, unlike MatchData and MatchInfo, which take
                    // the waybill list first.
                    MatchIssue(critertion, WayBillNos.Keys.ToList());
                    // The over-area step runs only when the first tab's checkbox is ticked at the
                    // moment of the query.
                    if (chkUz.Checked)
                    {
                        ShowMessage("正在查询超区件数据");
                        MatchUzData(critertion, WayBillNos.Keys.ToList());
                    }
                    //查询匹配有发无到数据
                    BindDetails(gvSendNoGet, bdsSendNoGet, WayBillNos, (int)0, tabPageYFWD, "有发未到");
                    //通过外围运单信息表查询有发无到数据
                    if (WayYFWD.Count > 0)
                    {
                        ShowMessage("过滤删除数据");
                        // A new criterion replaces the shared one, so none of the earlier settings
                        // carry over to this recheck: station-scoped org codes, the time window,
                        // isOpQuery and opCode 751.
                        critertion = new LhMinitorCritertion(BranchOrg);
                        critertion.opCode = 131;
                        critertion.createOrgCode = BranchOrg;
                        // Sub org is empty here, so this recheck isn't scoped to a sub org.
                        critertion.subOrgCode = "";
                        // Sends only the sent-not-arrived waybill numbers, not the whole key set.
                        MatchData(WayYFWD.Select(s => s.waybillNo).ToList(), critertion);
                    }
                    //绑定数据
                    GetMaster();
                    ShowMessage("数据查询完毕");
                }
                else
                {
                    //绑定有发无到件数据
                    ShowMessage("数据查询完毕");
                    // Passes null in place of the dictionary, so BindDetails gets no waybills at
                    // all for this case.
                    BindDetails(gvSendNoGet, bdsSendNoGet, null, (int)0, tabPageYFWD, "有发未到");
                }
            }
            catch (Exception ex)
            {
                // The cleanup is marshalled through Invoke, like the other UI updates in this
                // method.
                this.Invoke(new ThreadStart(delegate
                {
                    isQuerying = false;
                    // Clears the key set so partial results from a failed query are dropped.
                    WayBillNos.Clear();
                    // Empties the detail grid again so no half-loaded rows stay on screen.
                    CommonQueryInit.BindingDataSource<Midero.Entity.ArrivalMonitorInfo>(gvDetail, bdsDetail, new List<Midero.Entity.ArrivalMonitorInfo>(), BaseHelper.GridVietInitType.AlwaysType, null, "");//绑定数据源
                    HideProgress();
                    // A failure whose message contains the text for "unable to connect to the
                    // remote server" gets a busy-server notice instead of the general error
                    // handler. The return leaves only the delegate, and the finally block still
                    // runs after it.
                    if (ex.Message.Contains("无法连接到远程服务器"))
                    {
                        CommonUI.ShowNoticeMessageBox("当前访问的人数过多，请稍后重试。。。。");
                        return;
                    }
                    // Any other exception goes to the shared UI exception handler.
                    CommonUI.HandleUIException(ex);

                }));
            }
            finally
            {
                // Runs after success, early validation returns and exceptions alike. On the
                // exception path HideProgress runs a second time, after the catch.
                this.Invoke(new ThreadStart(delegate
                {
                    isQuerying = false;
                    // Undoes the lock taken in btnQuery_Click; the form can't be used again
                    // without this line.
                    this.ParentForm.Enabled = true;
                    // Stops the timer started by the click handler; stopping a timer that is
                    // already stopped, as after a notice, does nothing.
                    this.stopwatch.Stop();
                    this.btnQuery.Enabled = true;
                    HideProgress();
                }));
            }

        }

        #region 控件
        /// <summary>
        /// Designer-managed control fields for both tabs. The first tab uses unsuffixed names, the
        /// second tab uses the suffix 1, and the extra detail grids are named after what they list.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DateTimePicker dtStartTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup group;
        private DateTimePicker dtEndTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private SimpleButton btnQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private BindingSource bdsMaster;
        private LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage tabPageBranch;
        private PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDetail;
        private DevExpress.XtraTab.XtraTabPage tabPageYFWD;
        private DevExpress.XtraTab.XtraTabPage tabPageSub;
        private LabelControl labShowMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private MemoEdit txtWayBillNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private LabelControl txtWaybill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private MemoEdit notExist;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// Summary org grid of the first tab; the constructor and Load include it but leave its
        /// menu in place.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcOrg;
        private GridView gvOrg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        /// <summary>
        /// The detail grid and bdsDetail are bound together through
        /// CommonQueryInit.BindingDataSource, both when clearing and when loading.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDetail;
        private BindingSource bdsDetail;
        private GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// The first of the five query button columns passed to GridColumnInit in Load.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridQuery1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resbtnExpress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colSignTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn coldeliveryTime;
        private DevExpress.XtraGrid.Columns.GridColumn colsignEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colop171Time;
        private DevExpress.XtraGrid.Columns.GridColumn colis171Name;
        private DevExpress.XtraGrid.Columns.GridColumn colbranch131Time;
        private DevExpress.XtraGrid.Columns.GridColumn colop131OrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colreceiver;
        private Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private SimpleButton btnQueryW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private BindingSource bdsSendNoGet;
        private DevExpress.XtraGrid.Columns.GridColumn colissueName;
        /// <summary>
        /// Grid for sent-not-arrived waybills, bound through bdsSendNoGet by BindDetails and its
        /// filter cleared on every query.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSendNoGet;
        private GridView gvSendNoGet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridQuery2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        /// <summary>
        /// Checkbox on the first tab; this form's code never reads it, unlike chkUz.
        /// </summary>
        private CheckEdit chkDD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colnextOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colnextOrgName1;
        /// <summary>
        /// Panel for the second tab, whose pickers, buttons and grids mirror the first tab's with
        /// the suffix 1.
        /// </summary>
        private PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private CheckEdit chkDD1;
        /// <summary>
        /// Disabled when the form loads, like btnQueryW.
        /// </summary>
        private SimpleButton btnQueryW1;
        private Label label3;
        private LabelControl txtWaybill1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gcOrg1;
        private GridView gvOrg1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl gcDetails1;
        private GridView gvDetails1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridQuery3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraTab.XtraTabPage tabPageYDWP;
        private LabelControl labelControl2;
        private LabelControl labShowMessage1;
        private SimpleButton btnExport1;
        private SimpleButton btnQuery1;
        /// <summary>
        /// Second-tab end picker; Load sets it to today's end bound and its change handler calls
        /// SetEndTime for this pair.
        /// </summary>
        private DateTimePicker dtEndTime1;
        private DateTimePicker dtStartTime1;
        private MemoEdit txtWayBillNo1;
        private MemoEdit notExist1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private BindingSource bdsMaster1;
        private BindingSource bdsDetails1;
        private DevExpress.XtraTab.XtraTabPage tabPageYPWQ;
        /// <summary>
        /// Grid for the arrived-not-delivered list, bound through bdsYDWP and set up in Load as a
        /// detail view with hidden menu.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcYDWP;
        private GridView gvYDWP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridQuery4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        /// <summary>
        /// Grid for the delivered-not-signed list, bound through bdsYPWQ with the same setup as
        /// gcYDWP.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcYPWQ;
        private GridView gvYPWQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridQuery5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private BindingSource bdsYDWP;
        private BindingSource bdsYPWQ;
        private DevExpress.XtraGrid.Columns.GridColumn coldeliveryOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colsignOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn coldeliveryOrgName1;
        private DevExpress.XtraGrid.Columns.GridColumn colsignOrgName1;
        private DevExpress.XtraGrid.Columns.GridColumn coldeliveryOrgName2;
        private DevExpress.XtraGrid.Columns.GridColumn colsignOrgName2;
        private DevExpress.XtraGrid.Columns.GridColumn coldeliveryOrgName3;
        private DevExpress.XtraGrid.Columns.GridColumn colsignOrgName3;
        private DevExpress.XtraGrid.Columns.GridColumn coldeliveryOrgName4;
        private DevExpress.XtraGrid.Columns.GridColumn colsignOrgName4;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrentOpOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrentOpOrgName1;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrentOpOrgName2;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrentOpOrgName3;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrentOpOrgName4;
        private DevExpress.XtraGrid.Columns.GridColumn colissueReportTime;
        private DevExpress.XtraGrid.Columns.GridColumn colissueReportTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colissueReportTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colissueReportTime3;
        private DevExpress.XtraGrid.Columns.GridColumn colissueReportTime4;
        /// <summary>
        /// Help icon on the first tab, given the scenario tooltip in Load; pic2 is its second-tab
        /// counterpart.
        /// </summary>
        private PictureEdit pic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private PictureEdit pic2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Read in QueryData to decide whether the over-area matching step runs.
        /// </summary>
        private CheckEdit chkUz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Second-tab over-area checkbox, the counterpart of chkUz.
        /// </summary>
        private CheckEdit chkUz1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colinCabinetTime;
        private DevExpress.XtraGrid.Columns.GridColumn colauxRouteCode;
        private DevExpress.XtraGrid.Columns.GridColumn colinCabinetTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colauxRouteCode1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn colinCabinetTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colauxRouteCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colinCabinetTime3;
        private DevExpress.XtraGrid.Columns.GridColumn colauxRouteCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colinCabinetTime4;
        private DevExpress.XtraGrid.Columns.GridColumn colauxRouteCode4;
        /// <summary>
        /// Designer container for components, set to null until the designer code assigns it.
        /// </summary>
        private IContainer components = null;
        #endregion 控件

    }
}
