/*
 * Backs the outbound collect-on-delivery monitoring tab of FrmCodMonitor. There are two ways to
 * query. The waybill-number query runs on the UI thread and binds one result list. The combined
 * query runs SelectOutInfo on a worker thread while ShowTimeThread keeps a label updated; both
 * threads share stopwatch and lhStlCodOutmonitor. Each page returned by the business layer passes
 * through DataBindingOut, which adds it to lhStlCodOutmonitor and reapplies the UI filters. The
 * filtered list is then grouped into lhStlCodOutSum. Double-clicking a summary row filters the
 * detail grid to that group, and the export button writes whichever grid is on the selected tab.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Client.InOutMonitor;
using Midero.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Midero.Client.Codsett
{
    /// <summary>
    /// Desc:代收到付款监控
    /// </summary>
    public partial class FrmCodMonitor : FrmBase
    { 
        //按单号查询出港
        private void btnOutSelectByWaybillnos_Click(object sender, EventArgs e)
        {
            // Any exception hides the progress indicator and goes to CommonUI.HandleUIException,
            // so the dialog never stays in the "querying" state.
            try
            {
                //1、校验查询页面单号数据
                if (!GetOutCritertionAndVerification())
                {
                    return;
                }
                // The count comes from _pageOutQueryCritertion, which
                // GetOutCritertionAndVerification filled just before.
                lalRemarkOut.Text = "共有:" + _pageOutQueryCritertion.wayBillNos.Count + "单号";
                //2、逐批查询对账结果、返回值

                ShowProgress("查询中...");
                
                //只插入一次日志
                _pageOutQueryCritertion.menuName = MenuNameType.代收到付出港件监控.ToString();
                // The menu, module and action names travel with the criteria, so the single
                // back-end call carries the logging information for the whole query.
                _pageOutQueryCritertion.moduleName = ModelType.Bll.ToString();
                _pageOutQueryCritertion.actionName = "代收到付出港件监控按单号查询";
                String msg = null;
                // A non-empty msg signals failure; on success the list is kept in the
                // codInmonitorByWaybillNo field.
                codInmonitorByWaybillNo = lhStlCodOutmonitorBll.FindOutCodInmonitorByWaybillnos(_pageOutQueryCritertion, out msg);

                //数据有效性校验
                if (!string.IsNullOrEmpty(msg))
                {
                    // The indicator is hidden before the notice box is shown; HideProgress is
                    // called again after the if/else, so on this path it runs twice.
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(msg);
                }
                else
                {  //3、同时对账结果面板绑定数据
                    // SetOutHandTypeName returns the list with its display names filled, and that
                    // returned list is what gets bound.
                    codInmonitorByWaybillNo = SetOutHandTypeName(codInmonitorByWaybillNo);
                    this.bdsCodOutWaybillDetail.DataSource = codInmonitorByWaybillNo;//绑定首页数据源
                }


                HideProgress();
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        //出港时间验证
        public bool OutVerification()
        {
            // A new criteria object is built on every call, and its times and station are set only
            // when validation passes; btnOutAllSelect_Click stops the query on a false result.
            _pageOutAllCritertion = new BillQueryCritertion();

            DateTime BeginTime = dtStartTime.Value;
            DateTime EndTime = dtEndTime.Value;
            // The cast truncates the span, so 7.9 days gives 7 and passes when DaysOfDiff is 7.
            int Days = (int)(EndTime - BeginTime).TotalDays;
            // Equal start and end times are rejected as well.
            if (EndTime <= BeginTime)
            {
                CommonUI.ShowErrorMessageBox("结束时间必须大于开始时间！");
                dtpEndTime.Focus();
                return false;
            }
            else if (Days > DaysOfDiff)
            {
                CommonUI.ShowErrorMessageBox(string.Format("只能查询起始结束时间间距为 {0} 天内的数据!", DaysOfDiff));
                dtpEndTime.Focus();
                return false;
            }
           
            _pageOutAllCritertion.startTime = UtilityHelper.FormatConditionBeginTimeMs(BeginTime);
            _pageOutAllCritertion.endTime = UtilityHelper.FormatConditionEndTimeMs(EndTime);

            // The query is limited to the station of the logged-in user.
            _pageOutAllCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;

            return true;
        }
        //出港综合查询，入口函数
        private void btnOutAllSelect_Click(object sender, EventArgs e)
        {
            //1、校验查询页面数据
            if (!OutVerification())
            {
                return;
            }

            // Restarting the stopwatch keeps ShowTimeThread looping; SelectOutInfo stops it in its
            // finally block, which ends that thread.
            stopwatch.Restart();
            
            // The list is replaced before either thread starts, so the timer thread reports the
            // count of this query. DataBindingOut then appends each page to it.
            lhStlCodOutmonitor = new List<LhStlCodOutmonitor>();

            new Thread(new ThreadStart(ShowTimeThread)).Start();

            //开启一条查询数据线程
            new Thread(new ThreadStart(SelectOutInfo)).Start();
        }
        /// <summary>
        /// 出港查询
        /// </summary>
        public void SelectOutInfo()
        {
            // Runs on the worker thread; grid and tab changes go through Invoke. Every return
            // below still passes through the finally block, which re-enables the tab and stops the
            // stopwatch.
            try
            {
                //1、校验查询页面数据
                if (!Verification())
                {
                    return;
                }

                // Cleared for a new query; gvCodOut_RowCellClick sets it again when a summary row
                // is double-clicked.
                isDoubleClick = false;

                

                //参数初始化
                BasePageReq<BillQueryCritertion> basePage;

                // Both values are overwritten by TryParse, and a failed parse stops the query.
                // DataBindingOut therefore sees -1 only when the user typed -1.
                int startTime = -1;
                int endTime = -1;

                if (!Int32.TryParse(this.txtHourStart.Text.Trim(), out startTime))
                {
                    CommonUI.ShowNoticeMessageBox("最后操作延时开始时间必须是整数");
                    return;
                }

                if (!Int32.TryParse(this.txtHourEnd.Text.Trim(), out endTime))
                {
                    CommonUI.ShowNoticeMessageBox("最后操作延时结束时间必须是整数");
                    return;
                }

                //数据绑定
                this.Invoke(new ThreadStart(() =>
                {
                    // The tab control stays disabled until the finally block enables it again, and
                    // the old detail rows are cleared first.
                    xtraTabControl1.Enabled = false;
                    gcCodOutDetails.DataSource = null;
                    gvCodOutDetails.RefreshData();
                }));
                this.Invoke(new ThreadStart(() => { ShowProgress("查询中..."); }));


                 //开始查询数据
                basePage = new BasePageReq<BillQueryCritertion>()
                {
                    critertion = _pageOutAllCritertion,
                    pageSize = 1000,
                    pageIndex = 0,
                    maxAutoId = 0,
                    nextPage = true
                };
                basePage.menuName = MenuNameType.代收到付出港件监控.ToString();
                basePage.actionName = "代收到付出港件综合查询";
                basePage.moduleName = ModelType.Biz.ToString();

                // Set from the first page's totalPageCount. With 3 pages, the loop requests pages
                // 1, 2 and 3 and then stops.
                int pageCount = 0;
                #region 查询数据
                do
                {
                    // pageIndex starts at 0, so the first request asks for page 1. Pages after the
                    // first also set versionNoLog to 2.
                    basePage.pageIndex++;
                    basePage.currentPage = basePage.pageIndex;

                    //比对查询逻辑更改
                    if (basePage.pageIndex != 1)
                        basePage.versionNoLog = 2;

                    string msg;
                    //执行查询
                    resultMap = lhStlCodOutmonitorBll.FindLhCodOutmonitor(basePage, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        // Thrown into the catch block below, which hides progress and reports the
                        // message.
                        throw new Exception(msg);
                    }

                    //数据有效性校验
                    if (this.resultMap == null)
                    {
                        // A null result, a null list or an empty page ends the query without
                        // building the summary grid.
                        HideProgress();
                        return;
                    }

                    BasePageResponse<LhStlCodOutmonitor> info = resultMap.GetDefaultData<BasePageResponse<LhStlCodOutmonitor>>();
                    if (info.objLst == null)
                    {
                        HideProgress();
                        return;
                    }

                    {
                        //大于零,小于等于一千
                        if (info.objLst.Count == 0)
                        {
                            HideProgress();
                            return;
                        }

                        if (basePage.pageIndex == 1)
                            pageCount = info.totalPageCount;


                        // The largest autoId on this page is sent as maxAutoId with the next page
                        // request.
                        basePage.maxAutoId = info.objLst.Max(m => m.autoId);
                        info.objLst = SetOutHandTypeName(info.objLst);
                        //绑定数据
                        DataBindingOut(info.objLst, startTime, endTime);
                    }

                } while (basePage.pageIndex < pageCount);
                #endregion

                #region 绑定代收到付出港件监控汇总数据
                // The summary uses only records whose delayData lies inclusively between the two
                // hour bounds. Records are grouped by organization, collector and customer code
                // plus name. For example, a group of three records with status 1, 0 and 1 gets
                // totalCount 3 and signCount 2; issueCount counts issueStatus 1.
                var result = from codOut in lhStlCodOutmonitor
                             where codOut.delayData >= startTime &&
                             codOut.delayData <= endTime
                             group codOut by new
                             {
                                 codOut.matOrgName,
                                 codOut.matOrg,
                                 codOut.collectEmpName,
                                 codOut.collectEmp,
                                 codOut.matCus,
                                 codOut.matCusName
                             } into g
                             select new LhStlCodOutSum()
                             {
                                 matOrgName = g.First().matOrgName,
                                 matEmpName = g.First().collectEmpName,
                                 matCusName = g.First().matCusName,
                                 matOrg = g.First().matOrg,
                                 matEmp = g.First().collectEmp,
                                 matCus = g.First().matCus,
                                 totalCount = g.Count(),
                                 issueCount = g.Count(s=>s.issueStatus ==1),
                                 signCount  = g.Count(c=>c.status ==1)
                             };
                // The query is materialised here on the worker thread, so the Invoke below only
                // assigns the result.
                lhStlCodOutSum = result.ToList();
                this.Invoke(new ThreadStart(() =>
                {
                    gcCodOut.DataSource = lhStlCodOutSum;
                    gvCodOut.RefreshData();
                }));
                #endregion
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on every path, including the early returns. The stopwatch is stopped only
                // after the final timing message is shown.
                this.Invoke(new ThreadStart(() =>
                {
                    HideProgress();
                    xtraTabControl1.Enabled = true;
                    ShowTimeMessage(string.Format("查询耗时:{0}秒\r\n共查询{1}条",
                        stopwatch.ElapsedMilliseconds / 1000.0, lhStlCodOutmonitor.Count));
                    stopwatch.Stop();
                }));
            }
        }

        //绑定数据
        public void DataBindingOut(List<LhStlCodOutmonitor> LhStlCodOutInfo, int startTime, int endTime)
        {
            // Everything runs on the UI thread. The new page is appended, and then the filters are
            // applied to the whole accumulated list. The field is replaced by the filtered result,
            // so it is the base that the next page is appended to.
            this.Invoke(new ThreadStart(() =>
            {
                //右侧表格
                #region 数据绑定
                lhStlCodOutmonitor.AddRange(LhStlCodOutInfo);

                //大于零,小于等于一千
                #region 出港检索
                //始发部门不为空并编码符合规则
                if (txtOutCurrOrgCode.Tag != null)
                {
                    // Tag holds a code only after a lookup selection; typing in the box clears it,
                    // so free text never filters. The code must also pass
                    // CommonHelper.IsLegalNumber.
                    if (lhStlCodOutmonitor != null && lhStlCodOutmonitor.Count > 0)
                    {
                        string code = txtOutCurrOrgCode.Tag.ToString();
                        if (CommonHelper.IsLegalNumber(code))
                            lhStlCodOutmonitor = lhStlCodOutmonitor.Where(l => l.currentOrgCode == code).ToList();
                    }
                }

                //揽件员不为空
                if (txtEmp.Tag != null)
                {
                    if (lhStlCodOutmonitor != null && lhStlCodOutmonitor.Count > 0)
                    {
                        string outEmp = txtEmp.Tag.ToString();
                        if (CommonHelper.IsLegalNumber(outEmp))
                            lhStlCodOutmonitor = lhStlCodOutmonitor.Where(l => l.collectEmp == outEmp).ToList();
                    }
                }

                //状态
                if (Convert.ToInt32(cbbStatus.EditValue) != -1)
                {
                    // A status of -1 means no filter. A status of 0 keeps every record whose
                    // status is not 1 (not signed). Any other value must match status exactly.
                    if (lhStlCodOutmonitor != null && lhStlCodOutmonitor.Count > 0)
                    {
                        if (Convert.ToInt32(cbbStatus.EditValue) != 0)//判断签收
                            lhStlCodOutmonitor = lhStlCodOutmonitor.Where(l => l.status == Convert.ToInt32(cbbStatus.EditValue)).ToList();
                        else
                            lhStlCodOutmonitor = lhStlCodOutmonitor.Where(l => !(l.status == 1)).ToList();                        
                    }
                }

                //问题件状态
                if (Convert.ToInt32(comboBoxIssue.EditValue) != -1)
                {
                    // An issue status of -1 means all issue states.
                    lhStlCodOutmonitor = lhStlCodOutmonitor.Where(l => l.issueStatus == Convert.ToInt32(comboBoxIssue.EditValue)).ToList();
                }

                //延时时间
                if (startTime != -1 || endTime != -1)
                {
                    // Both bounds are inclusive; with 2 and 5, records with delayData 2 through 5
                    // remain.
                    if (lhStlCodOutmonitor != null && lhStlCodOutmonitor.Count > 0)
                    {
                        lhStlCodOutmonitor = lhStlCodOutmonitor.Count == 0 ? null : lhStlCodOutmonitor.ToList();
                        lhStlCodOutmonitor = lhStlCodOutmonitor.Count == 0 ? null : lhStlCodOutmonitor.Where(w => w.delayData >= startTime && w.delayData <= endTime).ToList();
                    }
                }

                // The grid is rebound to the full accumulated list after each page, not just the
                // newest one.
                gcCodOutDetails.DataSource = lhStlCodOutmonitor;
                gvCodOutDetails.RefreshData();

                #endregion
                #endregion
            }));
        }

        /// <summary>
        /// 显示查询耗时
        /// </summary>
        private void ShowTimeThread()
        {
            // Keeps pushing the elapsed time and record count to the label for as long as the
            // stopwatch runs.
            while (stopwatch.IsRunning)
            {
                ShowTimeMessage(string.Format("查询耗时:{0}秒\r\n共查询{1}条",
                         stopwatch.ElapsedMilliseconds / 1000.0, lhStlCodOutmonitor.Count));
            }
        }

        private void ShowTimeMessage(string message)
        {
            // The label is updated through Invoke, and DoEvents lets the form repaint during the
            // update.
            this.labelControl1.Invoke(new ThreadStart(() =>
            {
                this.labelControl1.Text = message;
                System.Windows.Forms.Application.DoEvents();
            }));
        }
        #region 出港按单号查询绿色通道
        //出港部门改了
        private void txtCurrOrgCode_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit drops the selected code, so the department filter applies only after a
            // fresh lookup selection.
            txtOutCurrOrgCode.Tag = null;
        }

        //获取始发部门
        private void txtCurrOrgCode_ItemSelected(object obj)
        {
            // The lookup passes a DataRowView with code and name columns; anything else clears the
            // Tag.
            DataRowView data = obj as DataRowView;

            if (data != null)
            {
                txtOutCurrOrgCode.Text = data["code"] + "-" + data["name"];
                // Tag is assigned after Text. If setting Text raises EditValueChanged and clears
                // Tag, the code is written back here. A code that is not a string leaves Tag null.
                txtOutCurrOrgCode.Tag = data["code"] as string;
            }
            else
            {
                txtOutCurrOrgCode.Tag = null;
            }
        }

        //出港揽件员改了
        private void txtEmp_ItemSelected(object obj)
        {
            DataRowView data = obj as DataRowView;

            if (data != null)
            {
                txtEmp.Text = data["code"] + "-" + data["name"];
                // Same ordering as the department lookup: Text first, then the collector code into
                // Tag.
                txtEmp.Tag = data["code"] as string;
            }
            else
            {
                txtEmp.Tag = null;
            }
        }

        //揽件员查询
        private void txtEmp_EditValueChanged(object sender, EventArgs e)
        {
            // Typing clears the collector code until another lookup selection is made.
            txtEmp.Tag = null;
        }
        #endregion

        #region 入港按单号查询绿色通道
        //入港部门(按单号查询)
        private void txtCurrentOrgCode_EditValueChanged(object sender, EventArgs e)
        {
            txtInCurrentOrgCode.Tag = null;
        }

        //获取入港部门(按单号查询)
        private void txtCurrentOrgCode_ItemSelected(object obj)
        {
            DataRowView data = obj as DataRowView;

            if (data != null)
            {
                // Builds the "code-name" text for the inbound department; Tag again gets only the
                // code.
                txtInCurrentOrgCode.Text = data["code"] as string + "-" + data["name"];
                txtInCurrentOrgCode.Tag = data["code"] as string;
            }
            else
            {
                txtInCurrentOrgCode.Tag = null;
            }
        }

        //发件员查询
        private void txtInEmp_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the sender code on any edit, matching the other lookup boxes.
            txtInEmp.Tag = null;
        }

        //获取发件员
        private void txtInEmp_ItemSelected(object obj)
        {
            DataRowView data = obj as DataRowView;

            if (data != null)
            {
                txtInEmp.Text = data["code"] + "-" + data["name"];
                // Stores the selected sender code after the display text is set.
                txtInEmp.Tag = data["code"] as string;
            }
            else
            {
                txtInEmp.Tag = null;
            }
        }
        #endregion

        #region 为空显示
        #region 按单号查询入港
        private void gvCodIn_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Delegates to ClearInDta for every cell whose display text is requested.
            ClearInDta(e);
        }

        /// <summary>
        /// 绑定为空时显示
        /// </summary>
        public void ClearInDta(CustomColumnDisplayTextEventArgs e)
        {
            // Names the time columns of the inbound grids whose display text
            // GridViewHelper.ClearData handles.
            List<string> list = new List<string>();
            list.Add("handInTime");
            list.Add("currentOrgTime");
            list.Add("paymentTime");
            GridViewHelper.ClearData(e, list);
        }
        #endregion

        #region 按单号查询出港
        //出港
        private void gvCodOutDetails_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            ClearOutDta(e);
        }
        /// <summary>
        /// 绑定为空时显示
        /// </summary>
        public void ClearOutDta(CustomColumnDisplayTextEventArgs e)
        {
            // The outbound detail grids pass these six time columns to GridViewHelper.ClearData.
            List<string> list = new List<string>();
            list.Add("currentOrgTime");
            list.Add("createTime");
            list.Add("jgBillTime");
            list.Add("jgBackTime");
            list.Add("cusBackTime");
            list.Add("paymentTime");
            GridViewHelper.ClearData(e, list);
        }

        /// <summary>
        /// The by-waybill outbound grid uses the same column list as the detail grid.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            ClearOutDta(e);
        }
        #endregion
        #endregion

        #region 查看监控件全程追踪

        //入港
        private void resbtnExpress_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // GetFocusedRow gives null when no row is focused, so the check also covers an empty
            // grid.
            LhStlCodInmonitor codIn = this.gvCodIn.GetFocusedRow() as LhStlCodInmonitor;
            if (codIn != null && !String.IsNullOrEmpty(codIn.waybillNo))
                ShowWaybillLifeCycle(codIn.waybillNo);
        }

        public void ShowWaybillLifeCycle(string waybillNo)
        {
            // CommonQuery.GetWaybillNo takes the waybill number to show its full tracking history.
            CommonQuery query = new CommonQuery();
            query.GetWaybillNo(waybillNo);
        }

        //出港
        private void resbtnExpressOut_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens tracking for the focused row in the combined-query detail grid.
            LhStlCodOutmonitor codOut = gvCodOutDetails.GetFocusedRow() as LhStlCodOutmonitor;
            if (codOut != null && !String.IsNullOrEmpty(codOut.waybillNo))
                ShowWaybillLifeCycle(codOut.waybillNo);
        }
        private void resbtnExpressByNoOut_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same as above, for the by-waybill outbound grid.
            LhStlCodOutmonitor codOut = gridView1.GetFocusedRow() as LhStlCodOutmonitor;
            if (codOut != null && !String.IsNullOrEmpty(codOut.waybillNo))
                ShowWaybillLifeCycle(codOut.waybillNo);
        }
        private void resbtnExpressByNoIn_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same as above, for the inbound by-waybill grid.
            LhStlCodInmonitor codIn = gvCodInByWaybillNo.GetFocusedRow() as LhStlCodInmonitor;
            if (codIn != null && !String.IsNullOrEmpty(codIn.waybillNo))
                ShowWaybillLifeCycle(codIn.waybillNo);
        }
        #endregion
        #region 导出
       
        private void btnOutExport_Click(object sender, EventArgs e)
        {
            // Tab 0 holds the summary grid; any other tab exports the detail grid.
            if (xtraTabControl4.SelectedTabPageIndex == 0)
            {
                if (gvCodOut.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("出港代收到付监控汇总数据为空,请先查询");
                    return;
                }

                // GetFilterDatas receives the grid and the backing list. The file name carries a
                // timestamp down to milliseconds, so repeated exports get distinct names.
                if (DataGridHelper.Export<LhStlCodOutSum>(DataGridHelper.GetFilterDatas<LhStlCodOutSum>(gvCodOut, lhStlCodOutSum), gvCodOut, "出港代收到付监控汇总数据" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true))
                {
                    CommonUI.ShowNoticeMessageBox("导出成功");
                }
            }
            else
            {
                #region 出港代收到付导出
                // When set, the detail grid still has the filter from a summary double-click
                // applied.
                if (isDoubleClick)
                {
                    if (gvCodOutDetails.RowCount == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("出港代收到付监控明细数据为空,请先查询");
                        return;
                    }

                    if (DataGridHelper.Export<LhStlCodOutmonitor>(DataGridHelper.GetFilterDatas<LhStlCodOutmonitor>(gvCodOutDetails, lhStlCodOutmonitor), gvCodOutDetails, "出港代收到付监控明细数据" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true))
                    {
                        CommonUI.ShowNoticeMessageBox("导出成功");
                    }
                }
                else
                {
                    if (gvCodOutDetails.RowCount == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("出港代收到付监控明细数据为空,请先查询");
                        return;
                    }

                    if (DataGridHelper.Export<LhStlCodOutmonitor>(DataGridHelper.GetFilterDatas<LhStlCodOutmonitor>(gvCodOutDetails, lhStlCodOutmonitor), gvCodOutDetails, "出港代收到付监控明细数据" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true))
                    {
                        CommonUI.ShowNoticeMessageBox("导出成功");
                    }
                }
                // Hides the gCOrgCodeOut column after a detail export, whichever branch ran.
                gCOrgCodeOut.Visible = false;
                #endregion
            }
        }
        #endregion
        /// <summary>
        /// Colours the inbound grid. A row whose status text is "已审核" turns light cyan. A row turns
        /// red when its current organization code is empty or missing from the branch list, and red
        /// overrides the cyan.
        /// </summary>
        private void gvCodIn_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle >= 0)
            {
                string status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["handInStatusName"]);
                if (!String.IsNullOrEmpty(status))
                {
                    if (status == "已审核")
                        e.Appearance.BackColor = Color.FromArgb(192, 255, 255);
                }
            }

            if (e.RowHandle >= 0)
            {
                string currentCode = view.GetRowCellDisplayText(e.RowHandle, view.Columns["currentOrgCode"]);
                if (!String.IsNullOrEmpty(currentCode))
                {
                    // The branch list is loaded for the user's station on first use, and again
                    // whenever it is still empty.
                    if (branchCache == null || branchCache.Count == 0)
                    {
                        branchCache = this.lhStationInfoBll.GetStation(AuthManager.AuthUserInfo.StationCode);
                    }

                    if (branchCache != null && branchCache.Count > 0)
                    {
                        List<LhStationInfo> bigcodelist = branchCache.Where(l => l.code == currentCode).ToList();
                        if (bigcodelist == null || bigcodelist.Count == 0)
                        {
                            e.Appearance.BackColor = Color.Red;
                            return;
                        }
                    }
                }
                else
                    e.Appearance.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// 出港监控汇总
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCodOut_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only double-clicks act; a single click leaves the detail grid unchanged.
            if (e.Clicks == 2)
            {
                isDoubleClick = true;

                LhStlCodOutSum sum = gvCodOut.GetFocusedRow() as LhStlCodOutSum;

                // Builds a grid filter expression from the three group codes. Single quotes are
                // doubled, so "A'B" becomes 'A''B'. Empty codes turn into "Is null" conditions.
                string filter = "";
                if (string.IsNullOrEmpty(sum.matOrg))
                {
                    filter = "matOrg Is null";
                }
                else
                {
                    filter = "matOrg ='" + sum.matOrg.Replace("'", "''") + "'";
                }
                if (string.IsNullOrEmpty(sum.matEmp))
                {
                    filter += " AND collectEmp Is null ";
                }
                else
                {
                    filter = filter + " AND collectEmp = '" + sum.matEmp.Replace("'", "''") + "'";
                }
                if (string.IsNullOrEmpty(sum.matCus))
                {
                    filter += " AND matCus Is null ";
                }
                else
                {
                    filter = filter + "AND matCus ='" + sum.matCus.Replace("'", "''") + "'";
                }
                // Applies the expression to the detail grid and switches to its tab, which is tab
                // 1.
                gvCodOutDetails.ActiveFilterString = filter;
                gvCodOutDetails.RefreshData();
                xtraTabControl4.SelectedTabPageIndex = 1;
            }
        }

        //事件
        private void dtpEndTime_ValueChanged(object sender, EventArgs e)
        {
            // When the end time is not after the start time, the start is reset to the value
            // UtilityHelper.FormatBeginTime gives for the end time.
            if (dtpEndTime.Value <= dtpStartTime.Value)
            {
                dtpStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(dtpEndTime.Value));
            }
        }

        //结束时间较验
        private void dtEndTime_ValueChanged(object sender, EventArgs e)
        {
            // Same rule for the pair of pickers that OutVerification reads.
            if (dtEndTime.Value <= dtStartTime.Value)
            {
                dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(dtEndTime.Value));
            }
        }

    }
}
