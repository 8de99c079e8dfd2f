/*
 * Event handlers for a two-sided parcel monitor form. xtraTabControl1 covers the sending side with
 * summary, detail and sent-not-arrived grids; xtraTabControl3 covers the unloading and dispatch
 * side with summary, detail, arrived-not-dispatched and dispatched-not-signed grids. A query click
 * resets the shared dictionaries and grids, then calls QueryData1. QueryData1 reuses one criterion
 * object through a fixed sequence of Query and Match calls, builds the summary and binds the two
 * follow-up grids. Export, copy, filter and column handlers act on whichever tab is selected, and
 * row buttons on every detail-style grid go through GetQuery.
 */
namespace Midero.Client.InOutMonitor
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using System.Drawing;
    using Midero.BLL;
    using Midero.Client.Common;
    using Midero.Entity;
    using C5.Mdm.Client.Service;
    using C5.Mdm.Service.Contract;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using DevExpress.XtraTab.ViewInfo;
    using NORRAREL.Framework.Client.CoreManager;
    using Newtonsoft.Json;
    using DevExpress.XtraEditors.Controls;

    #endregion

    /// <summary>
    /// 功能描述：分公司上车发出监控.
    /// 创建时间：20160828
    /// </summary>
    public partial class FrmSubInMonitor : FrmBase
    {
        #region 窗体事件
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The template name is taken from the form's Name on every click, before any branch
            // runs, so all three tab exports use it.
            BaseHelperInit.ExportTempName = Name;
            // Index 0 is the summary tab, 1 the detail tab and 2 the sent-not-arrived tab; any
            // other index matches no case and exports nothing.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    // The timestamp runs from year down to second, with Chinese unit characters,
                    // so two exports of the same tab within one second produce the same file name.
                    FileName = "分公司上车发出监控汇总数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    // The summary tab exports the ListMaster collection, while the other tabs pass
                    // their binding source's DataSource cast with as, which yields null if it is
                    // not a List<ArrivalMonitorInfo>.
                    BaseHelperInit.ExportData<ArrivalMonitorMaster>(gvOrg, ListMaster, FileName, true);
                    break;
                case 1:
                    // chkDD only chooses the file name here; the same grid and list are passed
                    // whether it is checked or not.
                    if (!chkDD.Checked)
                    {
                        FileName = "分公司上车发出监控明细数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    else
                    {
                        FileName = "分公司上车发出监控代收到付数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    // The detail grid's rows come from bdsDetail, so this exports whatever list
                    // was last bound to it.
                    BaseHelperInit.ExportData<ArrivalMonitorInfo>(gvDetail, bdsDetail.DataSource as List<ArrivalMonitorInfo>, FileName, true);
                    break;
                case 2:
                    if (!chkDD.Checked)
                    {
                        FileName = "分公司上车发出监控有发未到数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    else
                    {
                        FileName = "分公司上车发出监控有发未到代收到付数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    // The sent-not-arrived export reads bdsSendNoGet in the same way as the detail
                    // tab.
                    BaseHelperInit.ExportData<ArrivalMonitorInfo>(gvSendNoGet, bdsSendNoGet.DataSource as List<ArrivalMonitorInfo>, FileName, true);
                    break;
            }
        }

        /// <summary>
        /// 查询对应的快件面单 下车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resbtnExpress_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Each row button editor passes its own grid, so GetQuery reads the focused row from
            // the grid that was clicked and not from another tab.
            GetQuery(gvDetail, e);
        }

        /// <summary>
        /// 查询对应的快件面单 已发未到
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same routing as the detail grid, but for the sent-not-arrived grid.
            GetQuery(gvSendNoGet, e);
        }
        /// <summary>
        /// 派件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Routes the dispatch-side detail grid's row buttons.
            GetQuery(gvDetails1, e);
        }
        /// <summary>
        /// 已到未派
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Routes the arrived-not-dispatched grid's row buttons.
            GetQuery(gvYDWP, e);
        }
        /// <summary>
        /// 有派未签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Routes the dispatched-not-signed grid's row buttons.
            GetQuery(gvYPWQ, e);
        }
        /// <summary>
        /// 查询响应方法
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="e"></param>
        private void GetQuery(GridView gridView, ButtonPressedEventArgs e)
        {
            // Button 0 opens the waybill lookup and button 1 subscribes to the waybill; a button
            // with any other index does nothing.
            switch (e.Button.Index)
            {
                case 0:
                    // Because of as and ?., a missing focused row or one that is not an
                    // ArrivalMonitorInfo passes a null waybill number instead of throwing here.
                    CommonQueryInit.GetWaybillNo((gridView.GetFocusedRow() as ArrivalMonitorInfo)?.waybillNo);
                    break;
                case 1:
                    FormHelper.WaybillSubscribe((gridView.GetFocusedRow() as ArrivalMonitorInfo)?.waybillNo);
                    break;
            }
        }
        //————————清派件界面
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery1_Click(object sender, EventArgs e)
        {
            // The whole parent form stays disabled until the finally block in QueryData1
            // re-enables it.
            ParentForm.Enabled = false;
            // Fresh dictionaries keep waybills and front-operation records from the previous query
            // out of this one. WayBillNos1 is the shared store that QueryData1 checks and matches
            // against.
            WayBillNos1 = new Dictionary<string, ArrivalMonitorInfo>();
            TempList = new Dictionary<string, ExpFrontOpInfos>();
            // An empty list is bound to the detail grid so old rows disappear before the new query
            // starts.
            CommonQueryInit.BindingDataSource<ArrivalMonitorInfo>(gvDetails1, bdsDetails1, new List<ArrivalMonitorInfo>());
            // Clears filters on all four dispatch-side grids, including any 'D%' or org filter
            // left by the check box or by a double-click.
            BaseHelperInit.ClearFilter(gvDetails1, gvYDWP, gvOrg1, gvYPWQ);
            ClearDataSource();
            // Called directly with nulls to empty the batch entry box and the not-exist text; that
            // handler never reads its arguments.
            layoutControlItem20_MouseDown(null, null);
            // Restarted here and stopped in QueryData1's finally block, so it times the whole
            // query.
            stopwatch.Restart();
            isQuerying = true;
            // QueryData1 is called directly on the UI thread, so the click handler does not return
            // until the whole query sequence has finished.
            QueryData1();
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport1_Click(object sender, EventArgs e)
        {
            // Mirrors btnExport_Click for the dispatch side, which has four tabs: summary, detail,
            // arrived-not-dispatched and dispatched-not-signed.
            BaseHelperInit.ExportTempName = Name;
            switch (xtraTabControl3.SelectedTabPageIndex)
            {
                case 0:
                    FileName = "分部下车派件监控汇总数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    // The summary export uses ListMaster1, the dispatch-side counterpart of
                    // ListMaster.
                    BaseHelperInit.ExportData<ArrivalMonitorMaster>(gvOrg1, ListMaster1, FileName, true);
                    break;
                case 1:
                    // chkDD1 only changes the file name; the grid and list passed stay the same.
                    if (!chkDD1.Checked)
                    {
                        FileName = "分部下车派件监控明细数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    else
                    {
                        FileName = "分部下车派件监控代收到付数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    BaseHelperInit.ExportData<ArrivalMonitorInfo>(gvDetails1, bdsDetails1.DataSource as List<ArrivalMonitorInfo>, FileName, true);
                    break;
                case 2:
                    if (!chkDD1.Checked)
                    {
                        FileName = "分部下车派件监控有到未派数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    else
                    {
                        FileName = "分部下车派件监控有到未派代收到付数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    BaseHelperInit.ExportData<ArrivalMonitorInfo>(gvYDWP, bdsYDWP.DataSource as List<ArrivalMonitorInfo>, FileName, true);
                    break;
                case 3:
                    if (!chkDD1.Checked)
                    {
                        FileName = "分部下车派件监控有派未签数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    else
                    {
                        FileName = "分部下车派件监控有派未签代收到付数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                    }
                    BaseHelperInit.ExportData<ArrivalMonitorInfo>(gvYPWQ, bdsYPWQ.DataSource as List<ArrivalMonitorInfo>, FileName, true);
                    break;
            }
        }
        /// <summary>
        /// 是否显示代收到付件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDD1_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early when the sender is not a CheckEdit, so this handler does nothing for
            // other controls.
            CheckEdit checkEdit = sender as CheckEdit;
            if (checkEdit == null) return;
            // The summary tab and the detail tab share this branch, and both act on the detail
            // grid.
            if (xtraTabControl3.SelectedTabPage == xtraTabPage4 || xtraTabControl3.SelectedTabPage == xtraTabPage6)
            {
                if (checkEdit.Checked)
                {
                    // With rows present, the view switches to the detail tab and filters it. With
                    // no rows the box is unchecked instead, so the 'D%' filter is never left on an
                    // empty grid.
                    if (gvDetails1.RowCount > 0)
                    {
                        xtraTabControl3.SelectedTabPage = xtraTabPage6;
                        // like 'D%' keeps waybill numbers that begin with D; for example D1001
                        // stays and 1001D is hidden.
                        string exp = "waybillNo like 'D%'";
                        gvDetails1.ActiveFilterString = exp;
                        gvDetails1.RefreshData();
                    }
                    else
                    {
                        checkEdit.Checked = false;
                    }
                }
                else
                {
                    // Clears the filter only when one is set, but refreshes the grid in either
                    // case.
                    if (!string.IsNullOrEmpty(gvDetails1.ActiveFilterString))
                    {
                        gvDetails1.ActiveFilterString = "";
                    }
                    gvDetails1.RefreshData();
                }
            }
            else if (xtraTabControl3.SelectedTabPage == tabPageYDWP)
            {
                if (checkEdit.Checked)
                {
                    if (gvYDWP.RowCount > 0)
                    {
                        xtraTabControl1.SelectedTabPage = tabPageYDWP;
                        string exp = "waybillNo like 'D%'";
                        gvYDWP.ActiveFilterString = exp;
                        gvYDWP.RefreshData();
                    }
                    else
                    {
                        checkEdit.Checked = false;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(gvYDWP.ActiveFilterString))
                    {
                        gvYDWP.ActiveFilterString = "";
                    }
                    gvYDWP.RefreshData();
                }
            }
            else
            {
                if (checkEdit.Checked)
                {
                    if (gvYPWQ.RowCount > 0)
                    {
                        xtraTabControl1.SelectedTabPage = tabPageYPWQ;
                        string exp = "waybillNo like 'D%'";
                        gvYPWQ.ActiveFilterString = exp;
                        gvYPWQ.RefreshData();
                    }
                    else
                    {
                        checkEdit.Checked = false;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(gvYPWQ.ActiveFilterString))
                    {
                        gvYPWQ.ActiveFilterString = "";
                    }
                    gvYPWQ.RefreshData();
                }
            }
        }
        /// <summary>
        /// 主表格双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvOrg1_DoubleClick(object sender, EventArgs e)
        {
            // Returns without any change when no summary row is focused.
            ArrivalMonitorMaster arrivalMonitorMaster = gvOrg1.GetFocusedRow() as ArrivalMonitorMaster;
            if (arrivalMonitorMaster == null) return;
            // Switches to the detail tab before filtering, so the user lands on the filtered rows.
            xtraTabControl3.SelectedTabPage = xtraTabPage6;
            // The filter keeps detail rows whose org column equals the clicked summary row's
            // currentOrgCode, quoted as a string literal.
            string exp = "currrentOrg ='" + arrivalMonitorMaster.currentOrgCode + "'";
            gvDetails1.ActiveFilterString = exp;
            gvDetails1.RefreshData();
        }
        /// <summary>
        /// 派件批量查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQueryW1_Click(object sender, EventArgs e)
        {
            // Both the parent form and this button are disabled before QueryWayBill runs.
            ParentForm.Enabled = false;
            btnQueryW1.Enabled = false;
            // Only WayBillNos1 is reset here. Unlike btnQuery1_Click, TempList and the grid
            // filters are left as they are.
            WayBillNos1 = new Dictionary<string, ArrivalMonitorInfo>();
            ClearDataSource();
            QueryWayBill();
        }
        /// <summary>
        /// 下车查询方法
        /// </summary>
        private void QueryData1()
        {
            // On both the success path and the catch path, the finally block restores the UI
            // state.
            try
            {
                btnQuery1.Enabled = false;
                //1.查询时间控制
                if (dtStartTime1.Value >= dtEndTime1.Value)
                {
                    ShowNoticeMessageBox("开始时间必须小于结束时间！");
                    // Returning here still runs the finally block, which clears isQuerying and
                    // re-enables ParentForm and btnQuery1, so the form is not left locked.
                    return;
                }
                //开始时间和结束时间之间的天数大于1天
                double day = (dtEndTime1.Value - dtStartTime1.Value).TotalDays;
                // The limit is strict. For example, a start of 08:00 and an end of 08:00 the next
                // day gives exactly 1.0 days and is accepted, while an end of 09:00 gives about
                // 1.04 days and is rejected.
                if (day > 1)
                {
                    ShowNoticeMessageBox("时间跨度不能超过1天！");
                    return;
                }
                // Invoke runs the delegate on the UI thread. Because this method is called from
                // the button's click handler on that thread, the progress display appears before
                // the queries start.
                this.Invoke(new ThreadStart(() =>
                {
                    ShowProgress("正在查询，请稍等。。。");

                }));
                //2.查询下车入库数据
                ShowMessage("正在查询下车数据");
                // One criterion object is built from StationCode and reused by every later step.
                // Only opCode and the times are reassigned, so the empty subOrgCode and the
                // createOrgCode set here carry through to every call after it.
                critertion = new LhMinitorCritertion(StationCode);
                critertion.startTime = dtStartTime1.Value;
                critertion.endTime = dtEndTime1.Value;
                critertion.opCode = 171;
                critertion.subOrgCode = "";
                critertion.createOrgCode = StationCode;
                Query(critertion);
                //3.查询派件开单数据
                ShowMessage("正在查询派件数据");
                // The same criterion is reused with a different opCode. The times are reassigned
                // from the same pickers, so both Query calls cover the same window.
                critertion.opCode = 710;
                critertion.startTime = dtStartTime1.Value;
                critertion.endTime = dtEndTime1.Value;
                Query(critertion);
                //4.关联查询下车单号            
                if (WayBillNos1.Keys.Count != 0)
                {
                    //5.匹配策略入柜出库
                    ShowMessage("匹配入柜入库数据");
                    critertion.opCode = 751;
                    // ToList gives each matching step its own snapshot of the keys rather than the
                    // dictionary's live key collection.
                    MatchData(WayBillNos1.Keys.ToList(), critertion);
                    //6.派件开单的数据需匹配签收信息
                    ShowMessage("匹配派件签收信息");
                    MatchInfo(WayBillNos1.Keys.ToList(), critertion);
                    //7.查询问题件
                    ShowMessage("正在查询问题件数据");
                    MatchIssue(critertion, WayBillNos1.Keys.ToList());
                    //8.匹配超区件数据
                    if (chkUz1.Checked)
                    {
                        ShowMessage("正在查询超区件数据");
                        // The Uz matching step runs only when chkUz1 is checked at query time;
                        // checking it afterwards only adds empty columns.
                        MatchUzData(critertion, WayBillNos1.Keys.ToList());
                    }

                    //9.匹配完成后进行汇总
                    GetMaster();
                    ShowMessage("数据查询完毕");
                    // The two follow-up grids are filled from the same WayBillNos1, with 1 for
                    // arrived-not-dispatched and 2 for dispatched-not-signed.
                    BindDetails(gvYDWP, bdsYDWP, WayBillNos1, 1, tabPageYDWP, "有到未派");
                    BindDetails(gvYPWQ, bdsYPWQ, WayBillNos1, 2, tabPageYPWQ, "有派未签");
                }
                else
                {
                    ShowMessage("数据查询完毕");
                    // With no waybills found, null is passed instead of the dictionary.
                    BindDetails(gvYDWP, bdsYDWP, null, 1, tabPageYDWP, "有到未派");
                    BindDetails(gvYPWQ, bdsYPWQ, null, 2, tabPageYPWQ, "有派未签");
                }

            }
            catch (Exception ex)
            {
                // On failure, the collected waybills are cleared and the detail grid is emptied,
                // so partial results from the steps that succeeded are not shown.
                this.Invoke(new ThreadStart(() =>
                {
                    isQuerying = false;
                    WayBillNos1.Clear();
                    CommonQueryInit.BindingDataSource<ArrivalMonitorInfo>(gvDetails1, bdsDetails1, new List<ArrivalMonitorInfo>());
                    base.HideProgress();
                    // A message containing the remote-connection text gets a 'too many users,
                    // retry later' notice; every other exception goes to HandleUIException.
                    if (ex.Message.Contains("无法连接到远程服务器"))
                    {
                        CommonUI.ShowNoticeMessageBox("当前访问的人数过多，请稍后重试。。。。");
                    }
                    else
                    {
                        CommonUI.HandleUIException(ex);
                    }
                }));
            }
            finally
            {

                // This also runs after the catch block, so isQuerying, ParentForm, the stopwatch
                // and btnQuery1 are restored after success, early return and failure alike.
                this.Invoke(new ThreadStart(() =>
                {
                    isQuerying = false;
                    ParentForm.Enabled = true;
                    stopwatch.Stop();
                    btnQuery1.Enabled = true;
                    base.HideProgress();
                }));
            }
        }
        /// <summary>
        /// 左侧页面切换触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl2_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            XtraTabControl xTab = sender as XtraTabControl;
            if (xTab == null) return;
            // Op becomes 0 for the branch page and 1 for the sub page; switching to any other page
            // leaves Op unchanged.
            if (xTab.SelectedTabPage == tabPageBranch)
            {
                this.Op = 0;
            }
            else if (xTab.SelectedTabPage == tabPageSub)
            {
                this.Op = 1;
            }
        }
        /// <summary>
        /// 派件单号批量录入值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWayBillNo1_EditValueChanged(object sender, EventArgs e)
        {
            // The dispatch-side batch query button is enabled only while its entry box has
            // content.
            SetMemoEditEnable(sender, btnQueryW1);
        }
        /// <summary>
        /// 批量单号录入值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetMemoEditEnable(object sender, SimpleButton sbutton)
        {
            MemoEdit memo = sender as MemoEdit;
            if (memo == null) return;
            // Trim means text made only of spaces still disables the button; for example "  "
            // gives false and " D1 " gives true.
            sbutton.Enabled = !string.IsNullOrEmpty(memo.Text.Trim());
        }
        /// <summary>
        /// 下车单号录入值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWayBillNo_EditValueChanged(object sender, EventArgs e)
        {
            // Ties the unloading-side entry box to btnQueryW with the same enable rule.
            SetMemoEditEnable(sender, btnQueryW);
        }
        /// <summary>
        /// 根据登录编码给网点名称上蓝色
        /// </summary>
        /// <param name="e"></param>
        /// <param name="gridView"></param>
        private void SetColor(RowCellCustomDrawEventArgs e, GridView gridView)
        {
            int rowhandle = e.RowHandle;
            // Negative row handles are not data rows in a GridView, so group and special rows are
            // skipped.
            if (rowhandle < 0) return;
            ArrivalMonitorMaster ai = gridView.GetRow(rowhandle) as ArrivalMonitorMaster;
            if (ai == null) return;
            // This runs for every cell, so all cells of the row whose currentOrgCode equals the
            // login station code turn blue; other rows keep their default colour.
            if (StationCode.Equals(ai.currentOrgCode))
            {
                e.Appearance.ForeColor = Color.Blue;
            }
        }

        private void gvOrg_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Both summary grids share SetColor, so the highlight rule is the same on the sending
            // and dispatch sides.
            SetColor(e, gvOrg);
        }

        private void gvOrg1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            SetColor(e, gvOrg1);
        }
        /// <summary>
        /// 下车清空录入文本域以及保存在全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void layoutControlItem9_MouseDown(object sender, MouseEventArgs e)
        {
            // Clears the unloading-side batch entry box and its not-exist text.
            txtWayBillNo.Text = string.Empty;
            notExist.Text = string.Empty;
        }
        /// <summary>
        /// 派件清空录入文本域以及保存在全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void layoutControlItem20_MouseDown(object sender, MouseEventArgs e)
        {
            // btnQuery1_Click also calls this handler directly, so these two controls are cleared
            // on each new query.
            txtWayBillNo1.Text = string.Empty;
            notExist1.Text = string.Empty;
        }

        #endregion

        /// <summary>
        /// Header button 0 copies waybill numbers, 1 clears filters, 2 shows the query panel and 3
        /// opens custom indexing; each acts on all three sending-side grids.
        /// </summary>
        private void xtraTabControl1_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            XtraTabControl control = sender as XtraTabControl;
            if (control == null) return;
            switch (e.Button.Index)
            {
                case 0:
                    // The summary tab holds organisations rather than waybills, so copying there
                    // only shows a notice.
                    if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
                    {
                        BaseHelperInit.ShowNotice("该界面没有单号可以复制");
                    }
                    else if (xtraTabControl1.SelectedTabPage == xtraTabPageDetail)
                    {
                        // The detail tab copies from the values of WayBillNos, while the
                        // sent-not-arrived tab uses its own WayYFWD list.
                        InOutMontorInit.GetCopyWaybillNos(gvDetail, WayBillNos.Values.ToList());
                    }
                    else if (xtraTabControl1.SelectedTabPage == tabPageYFWD)
                    {
                        InOutMontorInit.GetCopyWaybillNos(gvSendNoGet, WayYFWD);
                    }
                    break;
                case 1:
                    BaseHelperInit.ClearFilter(gvOrg, gvDetail, gvSendNoGet);
                    break;
                case 2:
                    BaseHelperInit.ShowQueryPanel(control, gvOrg, gvDetail, gvSendNoGet);
                    break;
                case 3:
                    BaseHelperInit.CustomIndex(this, control, gvOrg, gvDetail, gvSendNoGet);
                    break;
            }
        }

        /// <summary>
        /// The same four header actions as the sending side, applied to the four dispatch-side
        /// grids.
        /// </summary>
        private void xtraTabControl3_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            XtraTabControl control = sender as XtraTabControl;
            if (control == null) return;
            switch (e.Button.Index)
            {
                case 0:
                    if (xtraTabControl3.SelectedTabPage == xtraTabPage4)
                    {
                        BaseHelperInit.ShowNotice("该界面没有单号可以复制");
                    }
                    else if (xtraTabControl3.SelectedTabPage == xtraTabPage6)
                    {
                        // Each waybill tab pairs its grid with its own source: the values of
                        // WayBillNos1, WayYDWP or WayYPWQ.
                        InOutMontorInit.GetCopyWaybillNos(gvDetails1, WayBillNos1.Values.ToList());
                    }
                    else if (xtraTabControl3.SelectedTabPage == tabPageYDWP)
                    {
                        InOutMontorInit.GetCopyWaybillNos(gvYDWP, WayYDWP);
                    }
                    else if (xtraTabControl3.SelectedTabPage == tabPageYPWQ)
                    {
                        InOutMontorInit.GetCopyWaybillNos(gvYPWQ, WayYPWQ);
                    }
                    break;
                case 1:
                    BaseHelperInit.ClearFilter(gvOrg1, gvDetails1, gvYDWP, gvYPWQ);
                    break;
                case 2:
                    BaseHelperInit.ShowQueryPanel(control, gvOrg1, gvDetails1, gvYDWP, gvYPWQ);
                    break;
                case 3:
                    BaseHelperInit.CustomIndex(this, control, gvOrg1, gvDetails1, gvYDWP, gvYPWQ);
                    break;
            }
        }

        /// <summary>
        /// Returns early when the sender is not a CheckEdit.
        /// </summary>
        private void chkUz_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ck = sender as CheckEdit;
            if (ck == null) return;
            // Checking adds the four uz columns to both sending-side detail grids; unchecking
            // removes the same four field names, so each toggle undoes the last one.
            if (ck.Checked)
            {
                BaseHelperInit.AddColumns(gvDetail, "是否超区件", "uzName", 90, 3);
                BaseHelperInit.AddColumns(gvDetail, "超区件上报时间", "uzReportTime", 160, 18);
                BaseHelperInit.AddColumns(gvDetail, "超区件上报网点名称", "uzReportOrgName", 200, 19);
                BaseHelperInit.AddColumns(gvDetail, "超区件描述", "uzRemark", 1000, 20);

                BaseHelperInit.AddColumns(gvSendNoGet, "是否超区件", "uzName", 90, 3);
                BaseHelperInit.AddColumns(gvSendNoGet, "超区件上报时间", "uzReportTime", 160, 18);
                BaseHelperInit.AddColumns(gvSendNoGet, "超区件上报网点名称", "uzReportOrgName", 200, 19);
                BaseHelperInit.AddColumns(gvSendNoGet, "超区件描述", "uzRemark", 200, 20);
            }
            else
            {
                BaseHelperInit.RemoveColumns(gvDetail, "uzName");
                BaseHelperInit.RemoveColumns(gvDetail, "uzReportTime");
                BaseHelperInit.RemoveColumns(gvDetail, "uzReportOrgName");
                BaseHelperInit.RemoveColumns(gvDetail, "uzRemark");

                BaseHelperInit.RemoveColumns(gvSendNoGet, "uzName");
                BaseHelperInit.RemoveColumns(gvSendNoGet, "uzReportTime");
                BaseHelperInit.RemoveColumns(gvSendNoGet, "uzReportOrgName");
                BaseHelperInit.RemoveColumns(gvSendNoGet, "uzRemark");
            }
        }

        /// <summary>
        /// Does the same for the three dispatch-side detail grids. The box's state at query time
        /// also decides whether QueryData1 runs the Uz matching step.
        /// </summary>
        private void chkUz1_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ck = sender as CheckEdit;
            if (ck == null) return;
            // Each of the three grids receives the same four fields with the same numeric
            // arguments.
            if (ck.Checked)
            {
                BaseHelperInit.AddColumns(gvDetails1, "是否超区件", "uzName", 90, 3);
                BaseHelperInit.AddColumns(gvDetails1, "超区件上报时间", "uzReportTime", 160, 16);
                BaseHelperInit.AddColumns(gvDetails1, "超区件上报网点名称", "uzReportOrgName", 200, 17);
                BaseHelperInit.AddColumns(gvDetails1, "超区件描述", "uzRemark", 1000, 18);

                BaseHelperInit.AddColumns(gvYDWP, "是否超区件", "uzName", 90, 3);
                BaseHelperInit.AddColumns(gvYDWP, "超区件上报时间", "uzReportTime", 160, 16);
                BaseHelperInit.AddColumns(gvYDWP, "超区件上报网点名称", "uzReportOrgName", 200, 17);
                BaseHelperInit.AddColumns(gvYDWP, "超区件描述", "uzRemark", 1000, 18);

                BaseHelperInit.AddColumns(gvYPWQ, "是否超区件", "uzName", 90, 3);
                BaseHelperInit.AddColumns(gvYPWQ, "超区件上报时间", "uzReportTime", 160, 16);
                BaseHelperInit.AddColumns(gvYPWQ, "超区件上报网点名称", "uzReportOrgName", 200, 17);
                BaseHelperInit.AddColumns(gvYPWQ, "超区件描述", "uzRemark", 1000, 18);
            }
            else
            {
                BaseHelperInit.RemoveColumns(gvDetails1, "uzName");
                BaseHelperInit.RemoveColumns(gvDetails1, "uzReportTime");
                BaseHelperInit.RemoveColumns(gvDetails1, "uzReportOrgName");
                BaseHelperInit.RemoveColumns(gvDetails1, "uzRemark");

                BaseHelperInit.RemoveColumns(gvYDWP, "uzName");
                BaseHelperInit.RemoveColumns(gvYDWP, "uzReportTime");
                BaseHelperInit.RemoveColumns(gvYDWP, "uzReportOrgName");
                BaseHelperInit.RemoveColumns(gvYDWP, "uzRemark");

                BaseHelperInit.RemoveColumns(gvYPWQ, "uzName");
                BaseHelperInit.RemoveColumns(gvYPWQ, "uzReportTime");
                BaseHelperInit.RemoveColumns(gvYPWQ, "uzReportOrgName");
                BaseHelperInit.RemoveColumns(gvYPWQ, "uzRemark");
            }
        }

        #region 成员方法

        /// <summary>
        /// Follows the usual Windows Forms pattern. The designer's components container is disposed
        /// only on an explicit dispose with a non-null container, and the base class is always
        /// called.
        /// </summary>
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
