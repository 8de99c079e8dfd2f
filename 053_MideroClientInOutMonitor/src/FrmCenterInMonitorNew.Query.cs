/*
 * Queries arrival and delivery monitoring figures for the branch outlets ticked in the station
 * grid, and lets the user drill down from a per-outlet summary into waybill details.
 * btnQuery_Click builds one ArrivalCenterMaster per selected outlet, either for a shift and date
 * or for a start/end window of at most one day. It fills each one through GetMasterData and, when
 * chkError is ticked, through GetErrorData, while a modal progress form moves forward once per
 * outlet. Clicking a count link in the summary grid runs GetDetailData, which pages all detail
 * rows into WayBillNos through QueryDetail and flags waybill numbers that were seen more than
 * once. SetOtherData then splits those rows into the shipped-not-arrived, arrived-not-dispatched
 * and dispatched-not-signed lists, which SetTabText and SetDataSource bind to their tabs. The tab
 * header buttons and the export button act on whichever tab is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;
using Midero.Client.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Midero.Client.Common.CustomForm;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace Midero.Client.InOutMonitor
{
    public partial class FrmCenterInMonitorNew : FrmBase
    {
        /// <summary>
        /// Runs the summary query. It stops with a notice if no outlet row is selected, then fills
        /// CenterMasters with one entry per selected outlet and binds the result to the master
        /// grid.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            var stationCodes = new List<LhEffectiveTime>();
            // Only rows that are really LhEffectiveTime instances are kept, so a selected handle
            // whose row has another type or is null is skipped silently.
            var handles = gvStation.GetSelectedRows();
            if (!(gvStation.GetSelectedRows().Count() > 0))
            {
                CommonUI.ShowNoticeMessageBox("请勾选左边的网点信息");
                return;
            }
            foreach (var item in handles)
            {
                var row = gvStation.GetRow(item) as LhEffectiveTime;
                if (row != null)
                {
                    stationCodes.Add(row);
                }
            }
            // Clears the three status lists and rebinds them through SetTabText, so that the tabs
            // show zero counts and no rows left over from the previous drill-down while the new
            // summary loads.
            WayYFWD = new List<ArrivalMonitorInfo>();
            WayYDWP = new List<ArrivalMonitorInfo>();
            WayYPWQ = new List<ArrivalMonitorInfo>();
            SetTabText();

            CenterMasters = new List<ArrivalCenterMaster>();


            if (chkSpecial.Checked)
            {
                try
                {
                    // The progress bar runs from 0 to the number of outlets with a step of 1,
                    // because GetMasterData adds one to its position for each outlet.
                    _progress = new CusProgressBarControlForm(0, stationCodes.Count, 1, 0, true, true);
                    // The work runs in the Shown handler so that it starts only after the modal
                    // form is visible. ShowDialog below blocks until the handler calls Hide, which
                    // ends the modal loop.
                    _progress.Shown += (ss, ee) =>
                     {
                         foreach (LhEffectiveTime lh in stationCodes)
                         {
                             var centermaster = new ArrivalCenterMaster();
                             centermaster.code = lh.branchOrg;
                             centermaster.name = lh.branchOrgName;
                             centermaster.effectiveDate = this.dtTime.Value.Date;
                             // In shift mode the selected shift becomes the master's type, which
                             // GetMasterData uses to choose the effective-date criterion instead
                             // of a time window.
                             centermaster.type = (int)ccbShifts.EditValue;
                             // Start and end are passed as default DateTime values, because
                             // GetMasterData reads them only when type is 0.
                             GetMasterData(new DateTime(), new DateTime( ), lh.branchOrg, centermaster);
                             CenterMasters.Add(centermaster);
                         }
                         // Pumps pending messages so that the last progress and caption updates
                         // are painted before the dialog is hidden.
                         Application.DoEvents();
                         _progress.Hide();
                     };
                    _progress.ShowDialog();
                }
                catch (Exception ex)
                {
                    _progress.Hide();
                    CommonUI.HandleUIException(ex);
                }
                finally
                {
                    // The progress form is disposed after each query, and a new one is created on
                    // the next click.
                    if (_progress != null) _progress.Dispose();
                }
            }
            else
            {
                // Time-window mode needs a start strictly before the end.
                if (this.dtStartTime.Value >= this.dtEndTime.Value)
                {
                    CommonUI.ShowNoticeMessageBox("开始时间必须小于结束时间！");
                    return;
                }
                // TotalDays counts fractional days. For example, 08:00 to 08:00 on the next day
                // gives 1.0 and is accepted, while 08:00 to 08:01 on the next day gives about
                // 1.0007 and is rejected.
                var value = (this.dtEndTime.Value - this.dtStartTime.Value).TotalDays;
                if (value > 1)
                {
                    CommonUI.ShowNoticeMessageBox("时间跨度不能超过1天！");
                    return;
                }
                try
                {
                    _progress = new CusProgressBarControlForm(0, stationCodes.Count, 1, 0, true, true);
                    _progress.Shown += (ss, ee) =>
                    {
                        foreach (LhEffectiveTime lh in stationCodes)
                        {
                            var centermaster = new ArrivalCenterMaster();
                            centermaster.code = lh.branchOrg;
                            centermaster.name = lh.branchOrgName;
                            // Type is not assigned in this branch. GetMasterData sends the
                            // start/end window only when type is 0.
                            centermaster.startTime = dtStartTime.Value;
                            centermaster.endTime = dtEndTime.Value;
                            GetMasterData(dtStartTime.Value, dtEndTime.Value, lh.branchOrg, centermaster);
                            CenterMasters.Add(centermaster);
                        }
                        Application.DoEvents();
                        _progress.Hide();
                    };
                    _progress.ShowDialog();
                }
                catch (Exception ex)
                {
                    _progress.Hide();
                    CommonUI.HandleUIException(ex);
                }
                finally
                {
                    if (_progress != null) _progress.Dispose();
                } 
            }

            // An empty result unbinds the grid. Otherwise a sorted copy ordered by signEffective
            // is bound, so CenterMasters itself keeps query order for export.
            if (CenterMasters.Count <= 0)
            {
                bdsMaster.DataSource = null;
            }
            else
            {
                bdsMaster.DataSource = CenterMasters.OrderBy(o => o.signEffective).ToList();
            }

            gvMaster.RefreshData();
        }

        /// <summary>
        /// Fills one outlet's summary totals and, optionally, its exception counts. Because the
        /// caller adds the master whatever happens here, a failed call leaves an entry that has
        /// only code, name and time fields.
        /// </summary>
        private void GetMasterData(DateTime startTime, DateTime endTime, string code, ArrivalCenterMaster centerMaster)
        {
            Application.DoEvents();
            DevExpress.XtraEditors.ProgressBarControl pbc = _progress.CusProgressBar.ProgressBar;
            // Moves the shared progress bar on by one step for each outlet and names the outlet in
            // the caption while its query runs.
            pbc.Position = pbc.Position + 1;
            _progress.Text = "正在查询" + centerMaster.code + "-" + centerMaster.name + "数据";
            var critertion = new LhMinitorCritertion(code);
            critertion.type = centerMaster.type;
            // Type 0 sends the start/end window. Any other type sends the date from dtTime, which
            // is read from the control here rather than taken from a parameter.
            if (critertion.type == 0)
            {
                critertion.startTime = startTime;
                critertion.endTime = endTime;
            }
            else
            {
                critertion.effectiveDate = this.dtTime.Value.Date;
            }
            critertion.createOrgCode = code;
            string errorMessage = string.Empty;
            // Any non-empty error message is shown and this outlet's totals stay unset. The loop
            // then moves on to the next outlet.
            var summaryDict = InOutBll.GetArrivalSummaryData(critertion, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                CommonUI.ShowNoticeMessageBox(errorMessage);
                return;
            }
            else
            {
                foreach (var item in summaryDict)
                {
                    // Only two keys are used: the all summary fills the overall totals and
                    // inCabinet fills the 751 fields. Any other key is ignored.
                    if (item.Key == MonitorSummaryType.all.ToString())
                    {
                        centerMaster.total = item.Value.allTotal;
                        centerMaster.totalSign = item.Value.signNum;
                        centerMaster.totalUnSign = item.Value.unSignNum;
                    }
                    if (item.Key == "inCabinet")
                    {
                        centerMaster.total751 = item.Value.allTotal;
                        centerMaster.totalSign751 = item.Value.signNum;
                        centerMaster.totalUnSign751 = item.Value.unSignNum;
                    }
                }

                // The exception query always uses the dtStartTime/dtEndTime window, even in shift
                // mode.
                if (chkError.Checked)
                {
                    GetErrorData(dtStartTime.Value, dtEndTime.Value, code, centerMaster);
                }
            }
        }

        /// <summary>
        /// Fills the 24, 48 and 72 hour exception counts for one outlet from three exception
        /// categories. If the call reports an error, the message is shown and the counts stay
        /// unset.
        /// </summary>
        private void GetErrorData(DateTime startTime, DateTime endTime, string code, ArrivalCenterMaster centerMaster)
        {
            var critertion = new LhMinitorCritertion(code);
            critertion.startTime = startTime;
            critertion.endTime = endTime;
            critertion.createOrgCode = code;
            string errorMessage = string.Empty;
            var summaryDict = InOutBll.GetArrivalSummaryExcp(critertion, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                CommonUI.ShowNoticeMessageBox(errorMessage);
                return;
            }
            else
            {
                foreach (var item in summaryDict)
                {
                    // Keys are compared with the enum member names, so each category maps onto its
                    // own trio of fields. Unmatched keys are ignored.
                    if (item.Key == MonitorExceptionType.inCabinetExcp.ToString())
                    {
                        centerMaster.error24 = item.Value.out24Time;
                        centerMaster.error48 = item.Value.out48Time;
                        centerMaster.error72 = item.Value.out72Time;
                    }
                    else if (item.Key == MonitorExceptionType.branchSignExcp.ToString())
                    {
                        centerMaster.errorBranch24 = item.Value.out24Time;
                        centerMaster.errorBranch48 = item.Value.out48Time;
                        centerMaster.errorBranch72 = item.Value.out72Time;
                    }
                    else if (item.Key == MonitorExceptionType.dlvSignExcp.ToString())
                    {
                        centerMaster.errorDlv24 = item.Value.out24Time;
                        centerMaster.errorDlv48 = item.Value.out48Time;
                        centerMaster.errorDlv72 = item.Value.out72Time;
                    }
                }
            }
        }

        /// <summary>
        /// Matches the layout to the two modes of btnQuery_Click. When the box is checked the shift
        /// selector and date are shown and start/end are hidden, and the reverse when it is
        /// unchecked.
        /// </summary>
        private void chkSpecial_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as CheckEdit;
            if (chk == null) return;
            if (chk.Checked)
            {
                layoutControlShifts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutStartTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlShifts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutStartTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// 按照班次数据分页
        /// </summary>
        private void QueryDetail(MonintorAllDetailCritertion critertion, Func<MonintorAllDetailCritertion, BasePageResponse<ArrivalMonitorInfo>> funcAction)
        {
            // Calls funcAction repeatedly until the response reports no next page, and appends
            // every returned row to WayBillNos, which the caller must already have set to a list.
            // Any error message is thrown, so the catch hides the progress and reports it.
            try
            {
                var response = new BasePageResponse<ArrivalMonitorInfo>();
                ShowProgress("查询数据中，请稍后。。。");
                // The waybill dictionary lives across all pages of this call, so a duplicate is
                // detected even when its copies arrive on different pages.
                Dictionary<string, List<ArrivalMonitorInfo>> dicts = new Dictionary<string, List<ArrivalMonitorInfo>>();
                do
                {
                    response = funcAction(critertion);

                    if (!string.IsNullOrEmpty(response.errorMessage))
                    {
                        throw new Exception(response.errorMessage);
                    }
                    var monitorInfos = response.objLst;
                    if (monitorInfos != null)
                    {
                        // The response's nextTime becomes both the start and the cursor of the
                        // next request.
                        critertion.startTime = response.nextTime;
                        critertion.nextTime = response.nextTime;
                        // The end time is taken over only when it is later than 2000-01-01, which
                        // keeps a default DateTime in the response from overwriting the current
                        // end.
                        if (response.endTime > new DateTime(2000, 1, 1))
                        {
                            critertion.endTime = response.endTime;
                        }
                        if (response.haveNextPage)
                        {
                            // When another page follows, pageIndex is set to 1.
                            critertion.pageIndex = 1;
                        }
                        for (int i = 0; i < monitorInfos.Count; i++)
                        {
                            // The first row for a waybill number opens its group. A later row
                            // marks itself and every earlier row in that group as repeated. For
                            // example, if waybill A comes once on page 1 and once on page 2, both
                            // rows end up with isRepeat set to true.
                            if (!dicts.ContainsKey(monitorInfos[i].waybillNo))
                            {
                                List<ArrivalMonitorInfo> infos = new List<ArrivalMonitorInfo>();
                                infos.Add(monitorInfos[i]);
                                dicts.Add(monitorInfos[i].waybillNo, infos);
                            }
                            else
                            {
                                monitorInfos[i].isRepeat = true;
                                dicts[monitorInfos[i].waybillNo].ForEach(f => f.isRepeat = true);
                                dicts[monitorInfos[i].waybillNo].Add(monitorInfos[i]);
                            }
                        }
                        // Repeated rows are still added, so WayBillNos keeps every returned row
                        // and does not collapse duplicates.
                        WayBillNos.AddRange(monitorInfos);
                    }
                } while (response.haveNextPage);
                HideProgress();
                // When the query succeeds, the detail tab is brought to the front.
                xtraTabControl2.SelectedTabPage = xtraTabDetail;
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        private void dtEndTime_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the start and end pickers consistent through InOutMontorInit.SetEndTime.
            InOutMontorInit.SetEndTime(dtStartTime, dtEndTime);
        }

        private void gvStation_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Updates the counter label each time the outlet selection changes.
            label2.Text = "当前选中" + gvStation.GetSelectedRows().Length + "个网点";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The form's Name is passed as the export template name before any export.
            BaseHelperInit.ExportTempName = this.Name;
            if (xtraTabControl2.SelectedTabPage == xtraTabDetail)
            {
                // The file name is the tab's title plus a timestamp down to the second. The detail
                // tab exports a copy of WayBillNos.
                string path = "分公司派送质量数据统计明细数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                BaseHelperInit.ExportData<ArrivalMonitorInfo>(gvDetail, WayBillNos.ToList(), path, true);
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabMaster)
            {
                string path = "分公司数据汇总" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                BaseHelperInit.ExportData<ArrivalCenterMaster>(gvMaster, CenterMasters, path, true);
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabYFWD)
            {
                string path = "分公司派送质量数据有发未到" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                // The three status tabs take their rows from the lists on InOutMontorInit. If the
                // selected tab matches none of these, nothing is exported.
                BaseHelperInit.ExportData<ArrivalMonitorInfo>(gvYFWD, InOutMontorInit.WayYFWD, path, true);
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabYDWP)
            {
                string path = "分公司派送质量数据有到未派" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                BaseHelperInit.ExportData<ArrivalMonitorInfo>(gvYDWP, InOutMontorInit.WayYDWP, path, true);
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabYPWQ)
            {
                string path = "分公司派送质量数据有派未签" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
                BaseHelperInit.ExportData<ArrivalMonitorInfo>(gvYPWQ, InOutMontorInit.WayYPWQ, path, true);
            }
        }

        private void xtraTabControl2_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            var tab = sender as XtraTabControl;
            if (tab == null) return;
            // The button index follows the order of the header buttons: 0 copies waybill numbers
            // from the current tab, 1 clears the filters on all five grids, 2 opens the query
            // panel and 3 runs CustomIndex. Any other index does nothing.
            switch (e.Button.Index)
            {
                case 0:
                    if (tab.SelectedTabPage == xtraTabDetail)
                    {
                        InOutMontorInit.GetCopyWaybillNos(gvDetail, WayBillNos.ToList());
                    }
                    else if (tab.SelectedTabPage == xtraTabYFWD)
                    {
                        InOutMontorInit.GetCopyWaybillNos(gvYFWD, InOutMontorInit.WayYFWD);
                    }
                    else if (tab.SelectedTabPage == xtraTabYDWP)
                    {
                        InOutMontorInit.GetCopyWaybillNos(gvYDWP, InOutMontorInit.WayYDWP);
                    }
                    else if (tab.SelectedTabPage == xtraTabYPWQ)
                    {
                        InOutMontorInit.GetCopyWaybillNos(gvYPWQ, InOutMontorInit.WayYPWQ);
                    }
                    else if (tab.SelectedTabPage == xtraTabMaster)
                    {
                        // The summary tab holds ArrivalCenterMaster rows, which have no waybill
                        // number, so only a notice is shown.
                        BaseHelperInit.ShowNotice("该界面没有单号可以复制", DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight);
                    }
                    break;
                case 1:
                    BaseHelperInit.ClearFilter(gvYDWP, gvYFWD, gvYPWQ, gvDetail, gvMaster);
                    break;
                case 2:
                    BaseHelperInit.ShowQueryPanel(tab, gvYDWP, gvYFWD, gvYPWQ, gvDetail, gvMaster);
                    break;
                case 3:
                    BaseHelperInit.CustomIndex(this, tab, gvYDWP, gvYFWD, gvYPWQ, gvDetail, gvMaster);
                    break;
                default:
                    break;
            }
        }

        private void gvDetail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Sends the six time columns of the detail grid to GridViewDisplay to format their
            // display text.
            BaseHelperInit.GridViewDisplay(e, "createTime", "deliveryTime", "signTime", "currentTime", "op171Time", "inCabinetTime");
        }

        /// <summary>
        /// Opens the waybill lookup for the focused row. If no ArrivalMonitorInfo row is focused,
        /// the null-conditional operator passes null instead of throwing.
        /// </summary>
        private void GetWaybill(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            var query = new CommonQuery();
            var infos = gridView.GetFocusedRow() as ArrivalMonitorInfo;
            query.GetWaybillNo(infos?.waybillNo);
        }

        private void resbtnExpress_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Each waybill button column is wired to its own grid: detail, YFWD, YDWP or YPWQ.
            GetWaybill(gvDetail);
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GetWaybill(gvYFWD);
        }

        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GetWaybill(gvYDWP);
        }

        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GetWaybill(gvYPWQ);
        }

        private void SetRepeatColor(DevExpress.XtraGrid.Views.Grid.GridView gridView, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, so they are skipped before GetRow.
            var index = e.RowHandle;
            if (index < 0) return;
            var info = gridView.GetRow(index) as ArrivalMonitorInfo;
            if (info == null)
                return;

            // Rows that QueryDetail flagged as repeated are drawn with blue text. Other rows keep
            // their normal appearance.
            if (info.isRepeat)
            {
                e.Appearance.ForeColor = Color.Blue;
            }
        }

        private void gvDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The four waybill grids share this colouring. The master grid holds
            // ArrivalCenterMaster rows, so the colouring does not apply there.
            this.SetRepeatColor(gvDetail, e);
        }

        private void gvYFWD_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            this.SetRepeatColor(gvYFWD, e);
        }

        private void gvYDWP_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            this.SetRepeatColor(gvYDWP, e);
        }

        private void gvYPWQ_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            this.SetRepeatColor(gvYPWQ, e);
        }

        /// <summary>
        /// 显示标签页标题
        /// </summary>
        private void SetTabText()
        {
            // Each title shows its list's count. The three lists must be non-null here, because
            // Any and Count are called on them.
            if (WayYFWD.Any())
            {
                xtraTabYFWD.Text = string.Format("有发未到({0}票)", WayYFWD.Count);
            }
            else
            {
                xtraTabYFWD.Text = "有发未到(0票)";
            }

            if (WayYDWP.Any())
            {
                xtraTabYDWP.Text = string.Format("有到未派({0}票)", WayYDWP.Count);
            }
            else
            {
                xtraTabYDWP.Text = "有到未派(0票)";
            }

            if (WayYPWQ.Any())
            {
                xtraTabYPWQ.Text = string.Format("有派未签({0}票)", WayYPWQ.Count);
            }
            else
            {
                xtraTabYPWQ.Text = "有派未签(0票)";
            }

            // After the titles are updated, all three grids are rebound so that they match the
            // same lists.
            SetDataSource(bdsYFWD, gvYFWD, WayYFWD);
            SetDataSource(bdsYDWP, gvYDWP, WayYDWP);
            SetDataSource(bdsYPWQ, gvYPWQ, WayYPWQ);
        }

        private void InitDataSource()
        {
            // Each list is replaced by a new instance, so a list that was bound earlier is not
            // changed.
            WayYFWD = new List<ArrivalMonitorInfo>();
            WayYDWP = new List<ArrivalMonitorInfo>();
            WayYPWQ = new List<ArrivalMonitorInfo>();
        }

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="bds"></param>
        /// <param name="gridView"></param>
        /// <param name="monitorInfos"></param>
        private void SetDataSource(BindingSource bds, DevExpress.XtraGrid.Views.Grid.GridView gridView, List<ArrivalMonitorInfo> monitorInfos)
        {
           
            // An empty list unbinds the grid. Otherwise a sorted copy is bound: OrderByDescending
            // on the bool puts repeated rows first, and rows inside each group are ordered by
            // waybill number.
            if (!(monitorInfos.Count > 0))
            {
                bds.DataSource = null;
            }
            else
            {
                bds.DataSource = monitorInfos.OrderByDescending(o=>o.isRepeat).ThenBy(o=>o.waybillNo).ToList();
            }
            gridView.RefreshData();
        }

        /// <summary>
        /// 设置有发未到、有到未派、有派未签的数据
        /// </summary>
        /// <param name="createOrgCode"></param>
        /// <param name="lst"></param>
        private void SetOtherData(string createOrgCode, List<ArrivalMonitorInfo> lst)
        {
            // Rebuilds the three status lists from a detail result. The org's code list and its
            // station record are looked up first, and the record stays a fresh empty LhStationInfo
            // when the code is not in StationDict.
            InitDataSource();
            var orgCodes = NameHelper.GetOrgCodes(createOrgCode);
            LhStationInfo stationInfo = new LhStationInfo();
            if (NameHelper.StationDict.ContainsKey(createOrgCode))
            {
                stationInfo = NameHelper.StationDict[createOrgCode];
            }

            for (int i = 0; i < lst.Count; i++)
            {
                // Sets is171 to 1 for each row whose op171Time is later than BaseTime, and to 0
                // for all others.
                lst[i].is171 = lst[i].op171Time > BaseTime ? 1 : 0;
                // A row goes to at most one of these branches. Created but no 171, delivery or
                // sign time puts it in YFWD. Otherwise 171 without delivery puts it in YDWP.
                // Otherwise status 5 puts it in YPWQ. A time exactly equal to BaseTime counts as
                // neither before nor after it.
                if (lst[i].createTime > BaseTime && lst[i].op171Time < BaseTime && lst[i].deliveryTime < BaseTime && lst[i].signTime < BaseTime)
                {
                    WayYFWD.Add(lst[i]);
                }
                else if (lst[i].op171Time > BaseTime && lst[i].deliveryTime < BaseTime)
                {
                    WayYDWP.Add(lst[i]);
                }
                else if (lst[i].status == 5)
                {
                    WayYPWQ.Add(lst[i]);
                }

                if (stationInfo != null)
                {
                    // This test looks only at the org's station record and not at the current row.
                    // For a transfer center or dispatch branch whose own code is missing from
                    // orgCodes, every row is added to YFWD as well, even if it was already placed
                    // in a list above.
                    if (stationInfo.orgType == OrgType.transferCenter.ToString() || stationInfo.orgType == OrgType.dispatchBranch.ToString())
                    {
                        if (!orgCodes.Contains(stationInfo.code))
                        {
                            WayYFWD.Add(lst[i]);
                        }
                    }
                }
            }
            // Refreshes the tab titles and grids from the rebuilt lists.
            SetTabText();
        }

        /// <summary>
        /// Drills into the focused summary row. The status value becomes the criterion's signType,
        /// and the detail rows are fetched, split and bound in that order.
        /// </summary>
        private void GetDetailData(int status, object sender)
        {
            var master = gvMaster.GetFocusedRow() as ArrivalCenterMaster;
            if (master == null) return;
            var repEdit = sender as DevExpress.XtraEditors.HyperLinkEdit;
            // A link that shows 0 has no rows behind it, so no query is made.
            if (repEdit?.Text == "0") return;

            // Any existing filter on the detail grid is cleared so that the new rows are not
            // hidden by it.
            if (!string.IsNullOrEmpty(gvDetail.ActiveFilterString))
            {
                gvDetail.ActiveFilterString = "";
            }
            // The criterion copies the master's window, shift type and effective date, so the
            // detail follows the same mode the summary used.
            var critertion = new MonintorAllDetailCritertion();
            critertion.startTime = master.startTime;
            critertion.endTime = master.endTime;
            critertion.createOrgCode = master.code;
            critertion.monintorType = MonitorSummaryType.all.ToString();
            critertion.signType = status;
            critertion.type = master.type;
            critertion.effectiveDate = master.effectiveDate;
            // WayBillNos must be a fresh list before QueryDetail, because QueryDetail only appends
            // to it.
            WayBillNos = new List<ArrivalMonitorInfo>();
            QueryDetail(critertion, InOutBll.GetArrivalSummaryDetail);
            // SetOtherData runs even when QueryDetail failed, so whatever rows arrived before the
            // error are still split and shown.
            SetOtherData(critertion.createOrgCode, WayBillNos);
            SetDataSource(bdsDetail, gvDetail, WayBillNos);

        }

        private void repTotalUnSign_Click(object sender, EventArgs e)
        {
            // The unsigned-count link passes 0 as the status, and the total link passes -1.
            GetDetailData(0, sender);
        }

        private void repTotal_Click(object sender, EventArgs e)
        {
            GetDetailData(-1, sender);
        }

        private void FrmCenterInMonitorNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the form's references to its lists and helpers when the form closes, then
            // calls BaseHelper.ClearMemory. Any handler that runs after this point would find
            // these members null.
            EffectiveTimes = null;
            InOutBll = null;
            BaseHelperInit = null;
            WayBillNos = null;
            CenterMasters = null;
            WayYDWP = null;
            WayYFWD = null;
            WayYPWQ = null;
            InOutMontorInit = null;
            BaseHelper.ClearMemory();
        }
    }
}
