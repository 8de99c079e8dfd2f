/*
 * Runs time-windowed queries of login and operation trace logs through LogBll, shows the results
 * in DevExpress grids fed by BindingSources, and exports them to spreadsheet files. The Load
 * handler sets up organization autocomplete, grid defaults and default date bounds, and hides two
 * tab pages. Each query button checks the window (start not after end, span at most one day),
 * builds a BaseCritertion whose org code comes from the autocomplete box's Tag, calls the BLL and
 * binds the returned list. Results stay in list fields, so the export handlers write what the last
 * query produced. GetSubOrgCodes reads a code list from an Excel file under the application folder
 * once and caches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using Midero.Client.Common;
using Midero.BLL;
using NORRAREL.SecurityCenter.Core;
using System.Data;

namespace Midero.Client.Head
{
    [View("/Head/FrmTraceLogQuery")]
    public partial class FrmTraceLogQuery : FrmBase
    {
        /// <summary>
        /// Business-layer helpers are created once per form instance and reused by every handler.
        /// </summary>
        private LhStationInfoBll StationBll = new LhStationInfoBll();
        private LhBillingDetailsBll BillingDetailBll = new LhBillingDetailsBll();
        private LhBillLogBll logBill = new LhBillLogBll();
        private List<LhBillLog> successLog = null;
        private List<LhBillLog> failLog = null;
        private LogBll Bll = new LogBll();
        /// <summary>
        /// Full result of the last trace-log query on the second tab; Export1 writes it out when
        /// xtraTabPage5 is selected.
        /// </summary>
        private List<LhTraceLog> TraceLogs = new List<LhTraceLog>();
        /// <summary>
        /// Result of the last login-log query; btnExport writes exactly this list, so it must be
        /// filled by btnQuery first.
        /// </summary>
        private List<LhTraceLog> LoginLogs = new List<LhTraceLog>();
        /// <summary>
        /// Rows from the last trace query whose extend05 equals "arhatweb" ignoring case; rebuilt
        /// on every trace query.
        /// </summary>
        private List<LhTraceLog> TraceLogWebs = new List<LhTraceLog>();
        /// <summary>
        /// Rows from the last trace query made by sub-department stations with one of the monitored
        /// action names; bound to the in/out grid and exported from xtraTabPage7.
        /// </summary>
        private List<LhTraceLog> TraceLogInOut = new List<LhTraceLog>();
        /// <summary>
        /// Input for the per-organization summary: Query1 groups these rows into Masters and also
        /// binds them to the detail grid.
        /// </summary>
        private List<LhTraceLog> Details = new List<LhTraceLog>();
        /// <summary>
        /// Summary rows built from Details by Query1; Export1 writes them when xtraTabPage8 is
        /// selected.
        /// </summary>
        private List<LhTraceLogMaster> Masters = new List<LhTraceLogMaster>();
        /// <summary>
        /// Cache for GetSubOrgCodes; an empty list means the file has not been read successfully
        /// yet.
        /// </summary>
        private List<string> SubOrgCodes = new List<string>();
        private List<LhBillLog> successDevLog = null;

        private List<LhScUser> Users;

        public FrmTraceLogQuery()
        {
            InitializeComponent();
        }
        private void FrmTraceLogQuery_Load(object sender, EventArgs e)
        {
            // Each organization box gets autocomplete; its ItemSelected and EditValueChanged
            // handlers keep the bare code in Tag for the query methods.
            AutoCompleteHelper.InitOrgAutoComplete(OrgCode);
            AutoCompleteHelper.InitOrgAutoComplete(OrgCode1);
            // Sets up all grids on the form in one call, including ones filled by handlers not in
            // this file.
            BaseHelper.GridViewInit(0, gvTraceLog, gvLog, gvBilling, gvInOut, gvMaster, gvDetail, gvBillFail,gvSendOut);
            //默认日期
            StartDate.Text = UtilityHelper.FormatBeginTime(DateTime.Now);
            StartTime1.Text = UtilityHelper.FormatBeginTime(DateTime.Now);
            StartTime2.Text = UtilityHelper.FormatBeginTime(DateTime.Now);
            // Start and end pickers on each tab get day bounds built from the current time, so a
            // query can run right away with the one-day span check passing.
            EndDate.Text = UtilityHelper.FormatEndTime(DateTime.Now);
            EndTime1.Text = UtilityHelper.FormatEndTime(DateTime.Now);
            EndTime2.Text = UtilityHelper.FormatEndTime(DateTime.Now);
            dtpStartTime.Text = UtilityHelper.FormatBeginTime(DateTime.Now);
            dtpEndTime.Text = UtilityHelper.FormatEndTime(DateTime.Now);
            // Caps the third tab's pickers at one day before now, so dates from the last day or
            // later cannot be picked there.
            StartTime2.MaxDate = DateTime.Now.AddDays(-1);
            EndTime2.MaxDate = DateTime.Now.AddDays(-1);
            AutoCompleteHelper.InitOrgAutoComplete(txtOrgCode);
            AutoCompleteHelper.InitOrgAutoComplete(txtDevOrg);
            // The summary and detail pages start hidden; Query1 and Export1 still branch on them
            // if they are shown.
            this.xtraTabPage8.PageVisible = false;
            this.xtraTabPage9.PageVisible = false;
        }
        private void OrgCode1_EditValueChanged(object sender, EventArgs e)
        {
            // Typed text goes straight into Tag, so a hand-entered code is used as the org filter
            // without a list selection.
            OrgCode1.Tag = OrgCode1.Text.Trim();
        }

        private void OrgCode1_ItemSelected(object obj)
        {
            // The autocomplete passes the chosen row as a DataRowView with "code" and "name"
            // columns; anything else is ignored.
            System.Data.DataRowView drv = obj as System.Data.DataRowView;
            if (drv != null)
            {
                // Shows "code-name" to the user but stores only the code in Tag. Example: code
                // A01, name North gives Text "A01-North" and Tag "A01". Tag is set after Text, so
                // if setting Text raises the edit handler (which copies the whole text into Tag),
                // the bare code still wins.
                OrgCode1.Text = (drv["code"] as string) + "-" + drv["name"];
                OrgCode1.Tag = drv["code"] as string;
            }
        }

        private void OrgCode_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule as OrgCode1: free text typed into the box becomes the filter value in Tag.
            OrgCode.Tag = OrgCode.Text.Trim();
        }

        private void OrgCode_ItemSelected(object obj)
        {
            System.Data.DataRowView drv = obj as System.Data.DataRowView;
            if (drv != null)
            {
                // Tag must hold only the code because btnQuery reads the filter from Tag, not from
                // Text.
                OrgCode.Text = (drv["code"] as string) + "-" + drv["name"];
                OrgCode.Tag = drv["code"] as string;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejects a reversed window before any server call.
                if (StartDate.Value > EndDate.Value)
                {
                    CommonUI.ShowMessageBox("开始时间不能大于结束时间");
                    return;
                }
                // Spans longer than one day are refused; exactly 24 hours passes, since only
                // TotalDays greater than 1 is rejected. Example: 00:00:00 to 23:59:59 gives about
                // 0.99999 days and is accepted.
                double totalDays = (this.EndDate.Value - this.StartDate.Value).TotalDays;
                if (totalDays > 1)
                {
                    base.HideProgress();
                    CommonUI.ShowMessageBox("时间跨度不能超过1天！");
                    return;

                }
                BasePageReq<BaseCritertion> req = new BasePageReq<BaseCritertion>();
                BaseCritertion c = new BaseCritertion();
                c.startDate = this.StartDate.Value;
                c.endDate = this.EndDate.Value;
                // The org filter is applied only when the box has text; Tag is then expected to be
                // set by one of the OrgCode handlers, otherwise ToString on a null Tag throws and
                // the catch below reports it.
                if (!string.IsNullOrEmpty(OrgCode.Text.Trim()))
                {
                    c.orgCode = OrgCode.Tag.ToString();
                }
                req.critertion = c;
                ShowProgress("正在查询请稍后。。。。。");
                string message = string.Empty;
                // A non-empty out message means the BLL reported a problem; the method then hides
                // the progress, shows the message and returns without rebinding bdsLog.
                LoginLogs = Bll.GetLoginLogList(c, out message);
                if (!string.IsNullOrEmpty(message))
                {
                    base.HideProgress();
                    CommonUI.ShowNoticeMessageBox(message);
                    return;
                }
                // Replaces each stationName with the value NameHelper builds from the name and
                // code, so the grid and the export show that combined value.
                LoginLogs.ForEach(f => f.stationName = NameHelper.GetCodeName(f.stationName, f.stationCode));
                bdsLog.DataSource = LoginLogs;
                base.HideProgress();
            }
            catch (Exception ex)
            {
                // Progress is hidden on every exit path, including exceptions, so the wait
                // indicator never stays up.
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export needs both a grid with rows and a non-empty LoginLogs list; otherwise the
            // user only gets a message.
            if (gvTraceLog.DataRowCount == 0 || LoginLogs.Count == 0)
            {
                CommonUI.ShowMessageBox("导出数据不能为空");
            }
            else
            {
                // The grid supplies the column layout and LoginLogs the rows; the millisecond
                // timestamp gives repeated exports distinct file names.
                if (DataGridHelper.Export<LhTraceLog>(LoginLogs, gvTraceLog, "导出罗汉安装情况表" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xls", "", false))
                {
                    CommonUI.ShowNoticeMessageBox("导出成功");
                }
            }
        }

        private void Query1_Click(object sender, EventArgs e)
        {
            try
            {
                // Same validation as btnQuery, but against the second tab's pickers and org box.
                if (StartTime1.Value > EndTime1.Value)
                {
                    CommonUI.ShowMessageBox("开始时间不能大于结束时间");
                    return;
                }
                double totalDays = (this.EndTime1.Value - this.StartTime1.Value).TotalDays;
                if (totalDays > 1)
                {
                    CommonUI.ShowMessageBox("时间跨度不能超过1天！");
                    return;

                }
                BasePageReq<BaseCritertion> req = new BasePageReq<BaseCritertion>();
                BaseCritertion c = new BaseCritertion();
                c.startDate = this.StartTime1.Value;
                c.endDate = this.EndTime1.Value;
                if (!string.IsNullOrEmpty(OrgCode1.Text.Trim()))
                {
                    c.orgCode = OrgCode1.Tag.ToString();
                }
                req.critertion = c;
                ShowProgress("正在查询请稍后。。。。。");
                // Which tab page is selected decides what the query does: the log and in/out pages
                // fetch from the server, the summary and detail pages only regroup the Details
                // list already held.
                if (xtraTabControl2.SelectedTabPage == xtraTabPage5 || xtraTabControl2.SelectedTabPage==xtraTabPage7)
                {
                    string message = string.Empty;
                    // The two derived lists are reset before the message check, so an error leaves
                    // them empty rather than holding the previous query's rows.
                    TraceLogs = Bll.GetTraceLogList(c, out message);
                    TraceLogInOut = new List<LhTraceLog>();
                    TraceLogWebs = new List<LhTraceLog>();
                    if (!string.IsNullOrEmpty(message))
                    {
                        base.HideProgress();
                        CommonUI.ShowNoticeMessageBox(message);
                        return;
                    }
                    for (int i = 0; i < TraceLogs.Count; i++)
                    {
                        // Station name, org type (kept in extend08) and province come from cached
                        // station info; the null-conditional gives null for a station code that
                        // has no info.
                        TraceLogs[i].stationName = NameHelper.GetStationInfo(TraceLogs[i].stationCode)?.name;
                        TraceLogs[i].extend08 = NameHelper.GetStationInfo(TraceLogs[i].stationCode)?.orgType;
                        TraceLogs[i].provinceName = NameHelper.GetStationInfo(TraceLogs[i].stationCode)?.provinceName; 
                        // A row goes to TraceLogInOut only when its station is a SUB_DEPARTMENT
                        // and its action name contains one of the listed phrases. A row whose
                        // action name contains several of them, such as one with both the
                        // sub-department and plain waybill query phrases, is still added once.
                        if (TraceLogs[i].extend08 == "SUB_DEPARTMENT")
                        {
                            if (!string.IsNullOrEmpty(TraceLogs[i].actionName) &&
                                (TraceLogs[i].actionName.Contains("分部进港件监控")|| TraceLogs[i].actionName.Contains("分部查询（按运单号）")|| TraceLogs[i].actionName.Contains("查询所有OP数据")
                                || TraceLogs[i].actionName.Contains("查询（按运单号）")))
                            {
                                TraceLogInOut.Add(TraceLogs[i]);
                            }
                        }
                        // Web-client rows are found by extend05 compared in lower case, so
                        // "ArhatWeb" and "arhatweb" both match.
                        if (!string.IsNullOrEmpty(TraceLogs[i].extend05) && TraceLogs[i].extend05.ToLower() == "arhatweb")
                        {
                            TraceLogWebs.Add(TraceLogs[i]);
                        }
                    }
                    // An empty result binds null so the grid shows no rows; RefreshData makes the
                    // view redraw with the new source.
                    bdsTraceLog.DataSource = TraceLogs.Count == 0 ? null : TraceLogs;
                    gvTraceLog.RefreshData();
                    bdsInOut.DataSource = TraceLogInOut.Count == 0 ? null : TraceLogInOut;
                    gvInOut.RefreshData();
                }
                else if (xtraTabControl2.SelectedTabPage == xtraTabPage9|| xtraTabControl2.SelectedTabPage==xtraTabPage8)
                {
                    string message = string.Empty;

                    // Groups detail rows by organization code and province. stationCount is taken
                    // from the first row of each group, and useCount counts rows whose use is not
                    // 0. Example: three rows for one code and province with use 1, 0 and 2 give
                    // useCount 2. The query is deferred and runs only at ToList below.
                    IEnumerable<LhTraceLogMaster> masters = Details.GroupBy(b => new { b.code, b.provinceName}).Select(g =>
                        {
                            LhTraceLogMaster master = new LhTraceLogMaster();
                            master.code = g.Key.code;
                            master.name = NameHelper.GetName(g.Key.code);
                            master.provinceName = g.Key.provinceName;
                            master.stationCount = g.First().stationCount;
                            master.useCount = g.Count(d => d.use != 0);
                            return master;
                        });
                    // Materializing here runs the grouping and the NameHelper.GetName lookups
                    // once, so the grid and a later export share the same Masters list.
                    Masters = masters.ToList();
                    bdsMaster.DataSource = Masters.Count == 0 ? null : Masters;
                    gvMaster.RefreshData();
                    bdsDetail.DataSource = Details.Count == 0 ? null : Details;
                    gvDetail.RefreshData();
                }
                // Reached after either branch, or directly when another page is selected; in that
                // case nothing is rebound.
                base.HideProgress();
            }
            catch (Exception ex)
            {
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        private List<string> GetSubOrgCodes()
        {
            // The file is read only while the cache is empty; after a successful load later calls
            // return the cached list without touching the disk.
            if (SubOrgCodes.Count == 0)
            {
                DataTable objDt = null;
                string fileErrorMsg = null;
                // Reads the spreadsheet into a DataTable; on failure isExecSuccess is false and
                // fileErrorMsg may explain why.
                bool isExecSuccess = AsposeUtil.ExcelFileToDataTable(Application.StartupPath + "\\\\Resources\\\\分部代码.xlsx", out objDt, out fileErrorMsg);
                if (isExecSuccess)
                {
                    // Row 0 is treated as a header, so a table with zero or one row has no codes;
                    // the user is told and an empty list is returned without filling the cache.
                    if (objDt.Rows.Count == 0 || objDt.Rows.Count == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("导入文件中没有数据");
                        return new List<string>();
                    }
                    else
                    {
                        try
                        {
                            List<string> orgCodes = new List<string>();
                            //遍历每一行
                            for (int i = 0; i < objDt.Rows.Count; i++)
                            {
                                // Skips the header row; codes are read from the first column of
                                // each remaining row, trimmed, and blank cells are dropped.
                                if (i == 0)
                                    continue;
                                string orgCode = objDt.Rows[i][0].ToString().Trim();
                                if (string.IsNullOrEmpty(orgCode)) continue;
                                orgCodes.Add(orgCode);

                            }
                            // The cache is replaced only after the whole table has been read, so
                            // an exception mid-loop leaves it unchanged.
                            SubOrgCodes = orgCodes;
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                            // On an exception the caller gets a fresh empty list and the cache
                            // stays empty, so the next call tries the file again.
                            return new List<string>();
                        }
                    }
                }
                else
                {
                    // A failed read with no message is silent; the empty cache is returned below.
                    if (!string.IsNullOrEmpty(fileErrorMsg))
                    {
                        CommonUI.ShowNoticeMessageBox(fileErrorMsg);
                    }
                }
            }
            return SubOrgCodes;
        }

        private void Export1_Click(object sender, EventArgs e)
        {
            // The selected page picks both the grid layout and the list to export; on any other
            // page nothing is written. File names carry a timestamp to the second.
            if (xtraTabControl2.SelectedTabPage == xtraTabPage8)
            {
                BaseHelper.ExportData(gvMaster, Masters, "分部汇总数据" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", false);
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabPage9)
            {
                BaseHelper.ExportData(gvDetail, Details, "分部明细数据" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", false);
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabPage5)
            {
                // The operation-log page exports the full TraceLogs list using gvLog's columns.
                BaseHelper.ExportData(gvLog, TraceLogs, "导出罗汉操作日志情况表" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", false);
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabPage7)
            {
                BaseHelper.ExportData(gvInOut, TraceLogInOut, "分部进港件监控数据" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", false);
            }

        }

        /// <summary>
        /// Designer-managed container plus the controls the handlers above read and bind.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.BindingSource bdsTraceLog;
        private System.Windows.Forms.BindingSource bdsLog;
        private System.Windows.Forms.BindingSource bdsBilling;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Grid whose row count btnExport checks before exporting LoginLogs with its columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcTraceLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTraceLog;
        private DevExpress.XtraGrid.Columns.GridColumn colStation_code;
        private DevExpress.XtraGrid.Columns.GridColumn colStation_name;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        /// <summary>
        /// First tab inputs: btnQuery reads these pickers and OrgCode's Tag to build the login-log
        /// criteria.
        /// </summary>
        private System.Windows.Forms.DateTimePicker EndDate;
        private System.Windows.Forms.DateTimePicker StartDate;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox OrgCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton Export1;
        private DevExpress.XtraEditors.SimpleButton Query1;
        /// <summary>
        /// Second tab inputs used by Query1; their span is limited to one day just like the first
        /// tab's.
        /// </summary>
        private System.Windows.Forms.DateTimePicker EndTime1;
        private System.Windows.Forms.DateTimePicker StartTime1;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox OrgCode1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btnExport2;
        private DevExpress.XtraEditors.SimpleButton btnQuery2;
        /// <summary>
        /// Third tab pickers whose MaxDate the Load handler sets to one day before now.
        /// </summary>
        private System.Windows.Forms.DateTimePicker EndTime2;
        private System.Windows.Forms.DateTimePicker StartTime2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Tab control whose SelectedTabPage decides both what Query1 loads and what Export1
        /// writes.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl gcLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLog;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colModule_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colAction_Name;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colstationType;
        private DevExpress.XtraGrid.Columns.GridColumn colprovinceName2;
        private System.Windows.Forms.BindingSource bdsUsers;
        private System.Windows.Forms.BindingSource bdsWeb;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.GridControl gcInOut;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private System.Windows.Forms.BindingSource bdsInOut;
        /// <summary>
        /// Summary and detail pages hidden at load; their grids are fed from Masters and Details.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private System.Windows.Forms.BindingSource bdsDetail;
        private DevExpress.XtraGrid.GridControl gcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colstationCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colstationName1;
        private DevExpress.XtraGrid.Columns.GridColumn colcode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colprovinceName1;
        private DevExpress.XtraGrid.Columns.GridColumn coluseName;
        private DevExpress.XtraGrid.Columns.GridColumn colcount;
        /// <summary>
        /// Summary grid bound through bdsMaster; Query1 rebuilds its data source from Details.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMaster;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaster;
        private System.Windows.Forms.BindingSource bdsMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colprovinceName3;
        private DevExpress.XtraGrid.Columns.GridColumn colstationCount;
        private DevExpress.XtraGrid.Columns.GridColumn coluseCount;
        private DevExpress.XtraGrid.Columns.GridColumn colcode1;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colsubTrace;
        private DevExpress.XtraGrid.Columns.GridColumn colsubTrace2;
        private DevExpress.XtraGrid.Columns.GridColumn coluseRateStr;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gcSendOut;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSendOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton btnSendExcel;
        private DevExpress.XtraEditors.SimpleButton btnSendQuery;
        /// <summary>
        /// Pickers on the send-out tab, given default day bounds in the Load handler.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private System.Windows.Forms.BindingSource bdsSendOut;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraGrid.GridControl gcBilling;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBilling;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colProvinceName;
        private DevExpress.XtraGrid.Columns.GridColumn colextend3;
        private DevExpress.XtraGrid.Columns.GridColumn colextend1;
        private DevExpress.XtraGrid.Columns.GridColumn colextend2;
        private DevExpress.XtraGrid.Columns.GridColumn colextend4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraGrid.GridControl gcBillFail;
        private System.Windows.Forms.BindingSource bdsFailBill;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBillFail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        /// <summary>
        /// Organization boxes for the remaining query areas; the Load handler gives them the same
        /// autocomplete as OrgCode and OrgCode1.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtOrgCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtDevOrg;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
    }
}
