/*
 * Runs the inbound cash-on-delivery monitor on this form. It also parses the waybill criteria for
 * the outbound query. searchBind is the centre. If the waybill box has text, it queries by those
 * numbers. Otherwise it checks the date range, pulls pages of 1000 rows, filters them on the
 * client and builds a per-organisation summary grid. The methods share form fields: the criteria
 * objects, the lhStlCodInmonitor and lhStlCodInSum lists that back the grids, and the
 * isDoubleInClick flag. The summary double-click sets that flag, searchBind clears it, and the
 * export button reads it to choose the file name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Codsett
{
    partial class FrmCodMonitor
    {
        /// <summary>
        /// Sets up the grids: read-only, multi-select, and no column headers when copying. gvCodIn
        /// alone uses cell selection, while the outbound grids use row selection.
        /// </summary>
        private void SettingStyle()
        {
            //只读
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            //设置多选
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

            #region 进港代收到付监控

            gvCodIn.OptionsBehavior.ReadOnly = true;
            //设置多选
            gvCodIn.OptionsSelection.MultiSelect = true;
            gvCodIn.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // Each line sets the option on the view that owns the named column. If several columns
            // belong to the same view, that view just gets the same value again. MouseDown opens
            // the cell editor on the first press, so in-cell buttons respond to one click.
            this.gridColumn1.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridColumn3.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridColumn13.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridColumn15.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridColumn36.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gcIssue.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gcIssueOut.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gcIssueOutByNo.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            #endregion

            #region 出港代收到付监控
            gvCodOut.OptionsBehavior.ReadOnly = true;
            gvCodOut.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            //设置多选
            gvCodOut.OptionsSelection.MultiSelect = true;
            gvCodOut.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

            gvCodOutDetails.OptionsBehavior.ReadOnly = true;
            gvCodOutDetails.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            //设置多选
            gvCodOutDetails.OptionsSelection.MultiSelect = true;
            gvCodOutDetails.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

            this.gridColumn29.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridColumn17.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;

            #endregion

            #region 进港代收到付监控汇总

            // gvCodInSum gets no MultiSelectMode here, so it keeps the grid's default selection
            // mode.
            gvCodInSum.OptionsBehavior.ReadOnly = true;
            gvCodInSum.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            //设置多选
            gvCodInSum.OptionsSelection.MultiSelect = true;
            #endregion
        }

        /// <summary>
        /// Builds a fresh _pageQueryCritertion from the waybill box and returns whether searchBind
        /// may go on. Empty input shows an error box and returns false. If the validator gives back
        /// an error message, it returns false with no message box from this method.
        /// </summary>
        public bool GetCritertionAndVerification()
        {
            if (!string.IsNullOrEmpty(txtWayBill.Text.Trim()))
            {
                _pageQueryCritertion = new BillQueryCritertion();

                // Limits the query to the logged-in user's station.
                _pageQueryCritertion.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;

                string s = txtWayBill.Text.Trim().ToUpper();
                // Carriage-return/line-feed pairs are replaced before spaces. For example, "ab1
                // ab2\r\nab3" becomes "AB1 AB2\r\nAB3" after ToUpper and then "AB1,AB2,AB3". A
                // lone "\n" is not replaced.
                string str = s.Replace("\r\n", ",").Replace(" ", ",");

                string errorMsg;
                _pageQueryCritertion.wayBillNos = Validation.WayBillNoValidationMax(str, "运单号", out errorMsg);
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    return false;
                }
            }
            else
            {
                CommonUI.ShowErrorMessageBox("请输入有效的运单号！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the date pickers and writes the range, station and time type into the existing
        /// _pageAllCritertion; it does not create a new object. Whole days are counted by
        /// truncation. For example, from day 1 00:00 to day 8 12:00 is 7.5 days, which counts as 7
        /// and passes when DaysOfDiff is 7 or more.
        /// </summary>
        public bool Verification()
        {
            var beiginTime = dtpStartTime.Value;
            var endTime = dtpEndTime.Value;

            var t = (int)(endTime - beiginTime).TotalDays;

            //开始时间和结束时间范围验证
            if (endTime <= beiginTime)
            {
                CommonUI.ShowErrorMessageBox("结束时间必须大于开始时间！");
                dtpEndTime.Focus();
                return false;
            }

            if (t > DaysOfDiff)
            {
                CommonUI.ShowErrorMessageBox(string.Format("只能查询起始结束时间间距为 {0} 天内的数据!", DaysOfDiff));
                dtpEndTime.Focus();
                return false;
            }

            _pageAllCritertion.startTime = UtilityHelper.FormatConditionBeginTimeMs(beiginTime);
            _pageAllCritertion.endTime = UtilityHelper.FormatConditionEndTimeMs(endTime);

            _pageAllCritertion.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            //选择运单当前时间，扫描时间 
            if (chkScanTime.Checked)
                {
                    _pageAllCritertion.useTimeType = (int)UseTimeType.ScanTime;
                }
                else if (chkCarTime.Checked)
                {
                    _pageAllCritertion.useTimeType = (int)UseTimeType.DispatchCarTime;
                }
            return true;
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            searchBind();

        }

        /// <summary>
        /// Has two query modes. Text in the waybill box takes precedence and skips the date range
        /// entirely. Any exception hides the progress indicator and goes to the common UI handler.
        /// </summary>
        private void searchBind()
        {
            try
            {
                string msg = null;
                // Clearing the flag makes a later detail export use the plain detail file name
                // until the summary is double-clicked again.
                isDoubleInClick = false;
                if (!string.IsNullOrEmpty(txtWayBill.Text.Trim()))
                {
                    if (!GetCritertionAndVerification())
                    {
                        return;
                    }
                    ShowProgress("查询中...");
                    _pageQueryCritertion.menuName = MenuNameType.代收到付进港件汇总.ToString();
                    _pageQueryCritertion.moduleName = ModelType.CodesettShow.ToString();
                    _pageQueryCritertion.actionName = "代收到付进港件按单号查询";
                    lhStlCodInmonitor = _bll.FindCodInmonitorByWaybillnos(_pageQueryCritertion, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(msg);
                        return;
                    }
                    // Shows the detail tab, because waybill mode fills only the detail grid.
                    xtraTabControl5.SelectedTabPageIndex = 1;
                    lhStlCodInmonitor = SetInHandTypeName(lhStlCodInmonitor);
                    if (lhStlCodInmonitor != null && lhStlCodInmonitor.Count > 0)
                    {
                        // Collects the distinct waybill numbers that came back, to tell found
                        // numbers from missing ones.
                        List<string> ListwayBillNos = new List<string>();
                        foreach (var model in lhStlCodInmonitor)
                        {
                            if (!ListwayBillNos.Contains(model.waybillNo))
                            {
                                ListwayBillNos.Add(model.waybillNo);
                            }
                        }
                        // Lists each requested number that returned no rows, one per line.
                        txtNoResult.Text = string.Empty;
                        var resultwayBillNos = _pageQueryCritertion.wayBillNos;
                        var newList = new List<LhStlCodInmonitor>();
                        // Rebuilds the result in the order the numbers were typed. For example, a
                        // request for B, A, C that returns rows A1, B1 and B2 becomes B1, B2, A1,
                        // and C goes to txtNoResult. A number typed twice adds its rows twice.
                        foreach (var waybill in resultwayBillNos)
                        {
                            if (!ListwayBillNos.Contains(waybill))
                            {
                                txtNoResult.Text += $"{waybill}\r\n";
                            }
                            else
                            {
                                var newData = new List<LhStlCodInmonitor>();
                                newData = lhStlCodInmonitor.Where(l => l.waybillNo == waybill).ToList();
                                if (newData != null && newData.Count > 0)
                                {
                                    newList.AddRange(newData);
                                }
                            }
                        }
                        lhStlCodInmonitor = newList;
                    }
                    gcCodIn.DataSource = lhStlCodInmonitor;
                    gvCodIn.RefreshData();
                    //将汇总单数据清空
                    gcCodInSum.DataSource = new List<LhStlCodInSum>();
                    gvCodInSum.RefreshData();
                    HideProgress();
                    return;
                }
                if (!Verification())
                {
                    return;
                }
                ShowProgress("查询中...");

                // Date-range mode starts. The detail grid is bound to a new empty list and the
                // summary is unbound before any paging starts.
                lhStlCodInmonitor = new List<LhStlCodInmonitor>();

                gcCodIn.DataSource = lhStlCodInmonitor;

                gcCodInSum.DataSource = null;

                // pageIndex starts at 0 because the loop increments it before every call, so the
                // first request is page 1.
                var pageReq = new BasePageReq<BillQueryCritertion>
                {
                    critertion = _pageAllCritertion,
                    pageSize = 1000,
                    pageIndex = 0,
                    maxAutoId = 0,
                    nextPage = true,
                    menuName = MenuNameType.代收到付进港件汇总.ToString(),
                    actionName = "代收到付进港件查询",
                    moduleName = ModelType.CodesettShow.ToString()
                };

                // temp holds the total page count reported by the first page; the loop runs while
                // pageIndex is below it. For example, a total of 3 fetches pages 1, 2 and 3. A
                // total of 0 or 1 stops after one page.
                var temp = 0;
                do
                {
                    pageReq.pageIndex++;
                    pageReq.currentPage = pageReq.pageIndex;
                    // Pages after the first carry versionNoLog 2.
                    if (pageReq.pageIndex != 1) pageReq.versionNoLog = 2;
                    resultMap = _bll.FindLhCodInmonitor(pageReq, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(msg);
                        return;
                    }
                    // A null result ends paging quietly and keeps the rows gathered so far.
                    if (resultMap == null)
                    {
                        break;
                    }
                    var pageResp = resultMap.GetDefaultData<BasePageResponse<LhStlCodInmonitor>>();
                    // An empty page ends paging. Sorting and the summary still run on what was
                    // gathered.
                    if (pageResp.objLst == null || pageResp.objLst.Count == 0)
                    {
                        HideProgress();
                        break;
                    }
                    if (pageReq.pageIndex == 1) temp = pageResp.totalPageCount;
                    // Sends the highest autoId of this page with the next request. It is taken
                    // before DataBinding filters the page, so rows dropped by the client filters
                    // still move the cursor forward.
                    pageReq.maxAutoId = pageResp.objLst.Max(m => m.autoId);
                    pageResp.objLst = SetInHandTypeName(pageResp.objLst);
                    lhStlCodInmonitor.AddRange(DataBinding(pageResp.objLst));
                } while (pageReq.pageIndex < temp);

                // Orders rows by hand-in status and then by delivery status.
                lhStlCodInmonitor = lhStlCodInmonitor.OrderBy(l => l.handInStatus).ThenBy(l => l.status).ToList();
                gcCodIn.DataSource = lhStlCodInmonitor;
                gvCodIn.RefreshData();
                // Groups by organisation code and name and adds up the amounts; signCount counts
                // rows with status 1. Example: an organisation with three rows, codAmount 10, 20
                // and 30 and status 1, 0 and 1, gives codAmount 60, totalCount 3 and signCount 2.
                var lhStlSum = lhStlCodInmonitor.GroupBy(codIn => new
                {
                    codIn.currentOrgName,
                    codIn.currentOrgCode
                }).Select(g => new LhStlCodInSum()
                {
                    currentOrgName = g.First().currentOrgName,
                    currentOrgCode = g.First().currentOrgCode,
                    codAmount = g.Sum(s => s.codAmount),
                    initAmount = g.Sum(s => s.initAmount),
                    actualAmount = g.Sum(s => s.actualAmount),
                    handlingAmount = g.Sum(s => s.handlingAmount),
                    totalCount = g.Count(),
                    signCount = g.Count(c => c.status == 1)
                });
                lhStlCodInSum = lhStlSum.ToList();
                gcCodInSum.DataSource = lhStlCodInSum;
                gvCodInSum.RefreshData();

                HideProgress();

            }
            catch (System.Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        #region 出港
        /// <summary>
        /// Changes each outbound row in place and returns the same list. Rows with a payment time
        /// after 1 January 2000 get a payment type name. Other rows have actualCodAmount set to
        /// null, so the amount shows blank.
        /// </summary>
        private List<LhStlCodOutmonitor> SetOutHandTypeName(List<LhStlCodOutmonitor> lhStlCodOutmonitor)
        {
            foreach (var temp in lhStlCodOutmonitor)
            {
                //处理缴款方式名称
                if(temp.paymentTime > new System.DateTime(2000, 1, 1))
                {
                    temp.paymentTypeName = System.Enum.GetName(typeof(CodPayType), temp.paymentType);
                }
                else
                {
                    temp.actualCodAmount = null;
                }

            }

            return lhStlCodOutmonitor;
        }
        #endregion
        /// <summary>
        /// Fills display names on inbound rows in place, the same way as the outbound version, plus
        /// hand-in type and operation code. Those two strings go through int.Parse, so a
        /// non-numeric value throws. An integer that is not defined in the enum gives a null name
        /// from Enum.GetName.
        /// </summary>
        private List<LhStlCodInmonitor> SetInHandTypeName(List<LhStlCodInmonitor> lhStlCodInmonitor)
        {
            foreach (var temp in lhStlCodInmonitor)
            {
                //处理处理方式名称
                if (!string.IsNullOrEmpty(temp.handInType))
                {
                    temp.handInTypeName = System.Enum.GetName(typeof(CodMonitorPayType), int.Parse(temp.handInType));
                }
                
                //处理操作吗名称
                if (!string.IsNullOrEmpty(temp.opCode))
                {
                    temp.opName = System.Enum.GetName(typeof(OpCode), int.Parse(temp.opCode));
                }
                //处理缴款方式名称
                if (temp.paymentTime > new System.DateTime(2000, 1, 1))
                {
                    temp.paymentTypeName = System.Enum.GetName(typeof(CodPayType), temp.paymentType);
                }
                else
                {
                    temp.actualCodAmount = null;
                }
            }

            return lhStlCodInmonitor;
        }

        /// <summary>
        /// Applies the client-side filters to one page of rows. The organisation and employee
        /// filters apply only when the control's Tag holds a value that the helper accepts as a
        /// number. For the status editor, -1 means no filter, 0 means every row except status 1,
        /// and any other value keeps only that status. Convert.ToInt32 turns a null EditValue into
        /// 0, so an empty status editor hides signed rows.
        /// </summary>
        public List<LhStlCodInmonitor> DataBinding(List<LhStlCodInmonitor> LhStlCodInInfo)
        {
            if (txtInCurrentOrgCode.Tag != null)
            {
                var inCurrentOrgCode = txtInCurrentOrgCode.Tag.ToString();
                if (CommonHelper.IsLegalNumber(inCurrentOrgCode))
                    LhStlCodInInfo = LhStlCodInInfo.Where(l => l.currentOrgCode == inCurrentOrgCode).ToList();
            }

            if (txtInEmp.Tag != null)
            {
                var inEmp = txtInEmp.Tag.ToString();
                if (CommonHelper.IsLegalNumber(inEmp))
                    LhStlCodInInfo = LhStlCodInInfo.Where(l => l.deliveryEmpCode == inEmp).ToList();
            }

            if (Convert.ToInt32(txtStatus.EditValue) != -1)
            {
                if (Convert.ToInt32(txtStatus.EditValue) != 0)
                    LhStlCodInInfo = LhStlCodInInfo.Where(l => l.status == Convert.ToInt32(txtStatus.EditValue)).ToList();
                else
                    LhStlCodInInfo = LhStlCodInInfo.Where(l => l.status != 1).ToList();
            }
            return LhStlCodInInfo;
        }

        /// <summary>
        /// A double-click on a summary row filters the detail grid by that row's organisation code
        /// and switches to the detail tab. The flag it sets makes the detail export use the
        /// double-click file name.
        /// </summary>
        private void gvCodInSum_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                isDoubleInClick = true;
                var lhstlQuery = gvCodInSum.GetFocusedRow() as LhStlCodInSum;
                string str = "currentOrgCode ='" + lhstlQuery.currentOrgCode + "'";
                gvCodIn.ActiveFilterString = str;
                gvCodIn.RefreshData();
                xtraTabControl5.SelectedTabPageIndex = 1;
            }
        }

        /// <summary>
        /// Tab 0 exports the summary. Any other tab exports the detail grid through the same
        /// helper, with a file name that depends on isDoubleInClick. The millisecond timestamp
        /// keeps repeated exports from sharing a name.
        /// </summary>
        private void btnEportCodInDetail_Click(object sender, System.EventArgs e)
        {
            if (xtraTabControl5.SelectedTabPageIndex == 0)
            {
                if (gvCodInSum.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("进港代收到付监控汇总数据为空,请先查询");
                    return;
                }
                if (DataGridHelper.Export(DataGridHelper.GetFilterDatas<LhStlCodInSum>(gvCodInSum, lhStlCodInSum), gvCodInSum,
                    "进港代收到付监控汇总数据" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true))
                {
                    CommonUI.ShowNoticeMessageBox("导出成功");
                }
            }
            else
            {
                if (isDoubleInClick)
                {
                    if (gvCodIn.RowCount == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("代收到付进港件双击详细数据为空,请先查询");
                        return;
                    }
                    if (DataGridHelper.Export(DataGridHelper.GetFilterDatas<LhStlCodInmonitor>(gvCodIn, lhStlCodInmonitor),
                        gvCodIn, "代收到付进港件双击详细数据数据" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true))
                    {
                        CommonUI.ShowNoticeMessageBox("导出成功");
                    }
                }
                else
                {
                    if (gvCodIn.RowCount == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("代收到付进港件明细数据为空,请先查询");
                        return;
                    }
                    if (DataGridHelper.Export(DataGridHelper.GetFilterDatas<LhStlCodInmonitor>(gvCodIn, lhStlCodInmonitor),
                        gvCodIn, "代收到付进港件明细数据" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true))
                    {
                        CommonUI.ShowNoticeMessageBox("导出成功");
                    }
                }
                // Runs only when no empty-grid message ended the method early, whether or not the
                // export succeeded.
                gridCOrgCode.Visible = false;
            }
        }

        /// <summary>
        /// Button 0 collects money for the focused row; only unaudited rows, where handInStatus is
        /// 0, are allowed. A row whose status is not signed asks for confirmation first. Closing
        /// the dialog with OK runs searchBind again with the current inputs to reload the grid.
        /// Button 1 opens the waybill's life cycle.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var lhInmanageInfo = gvCodIn.GetFocusedRow() as LhStlCodInmonitor;
                if (lhInmanageInfo != null)
                {
                    switch (e.Button.Index)
                    {
                        //收款
                        case 0:
                            if (lhInmanageInfo.handInStatus == 0)
                            {
                                if (lhInmanageInfo.statusName != "签收")
                                {
                                    var dialog = CommonUI.ShowQuestionMessageBox("该票快件未签收，确认需要审核上账吗？");
                                    if (dialog != DialogResult.Yes)
                                        return;
                                }
                                frmCodCollectMoney = new BillSettle.FrmCodCollectMoney(lhInmanageInfo);
                                DialogResult result = frmCodCollectMoney.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    searchBind();
                                }
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("该票快件已经审核，无法收款");
                            }
                            break;
                        case 1:
                            if (!string.IsNullOrEmpty(lhInmanageInfo.waybillNo))
                            {
                                ShowWaybillLifeCycle(lhInmanageInfo.waybillNo);
                            }
                            break;
                    }                    
                }
            }
            catch (System.Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Moves the selected detail rows to the batch collection tab. Each row is unselected as it
        /// is read. If an audited row turns up, the method stops and rows read before it stay
        /// unselected. dueCharges is written on the grid's own row objects before the 500-row
        /// check. For example, codAmount 100 and initAmount 5 give 105.
        /// </summary>
        private void btnCollectMoney_Click(object sender, System.EventArgs e)
        {
            try
            {
                xtraTabControl5.SelectedTabPageIndex = 1;
                if (gvCodIn.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择批量收款的明细数据");
                    return;
                }
                var tempLhStlCodInInfo = new List<LhStlCodInmonitor>();

                var selectedRow = gvCodIn.GetSelectedRows();
                foreach (var ite in selectedRow)
                {
                    var lhStlCodInInfo = gvCodIn.GetRow(ite) as LhStlCodInmonitor;
                    gvCodIn.UnselectRow(ite);
                    if (lhStlCodInInfo == null) continue;
                    if (lhStlCodInInfo.handInStatus != 0)
                    {
                        CommonUI.ShowNoticeMessageBox("选择的数据不能包括已审核");
                        return;
                    }
                    lhStlCodInInfo.dueCharges = lhStlCodInInfo.codAmount + lhStlCodInInfo.initAmount;
                    tempLhStlCodInInfo.Add(lhStlCodInInfo);
                }

                if (tempLhStlCodInInfo.Count > 500)
                {
                    CommonUI.ShowNoticeMessageBox("批量调整一次不能超过500条");
                    return;
                }

                //获取派件员姓名
                tempLhStlCodInInfo = _bll.FindAccountUser(tempLhStlCodInInfo);

                //绑定数据
                xtraTabPage4.PageVisible = true;
                // Opens the batch page, clears the failure grid left from earlier runs and binds
                // the rows, now holding delivery employee names, to the per-waybill grid.
                xtraTabControl2.SelectedTabPageIndex = 1;
                xtraTabControl6.SelectedTabPageIndex = 0;
                gcFail.DataSource = null;
                gvFail.RefreshData();
                gcCodInByWaybillNo.DataSource = tempLhStlCodInInfo;
                gvCodInByWaybillNo.RefreshData();
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #region 出港查询
        /// <summary>
        /// Does the outbound counterpart of GetCritertionAndVerification, with the same text
        /// parsing, but fills _pageOutQueryCritertion from txtOutWaybillNo. On a validation error
        /// it returns false without a message box of its own.
        /// </summary>
        public bool GetOutCritertionAndVerification()
        {
            if (!string.IsNullOrEmpty(txtOutWaybillNo.Text.Trim()))
            {
                _pageOutQueryCritertion = new BillQueryCritertion();
                _pageOutQueryCritertion.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;

                var s = txtOutWaybillNo.Text.Trim().ToUpper();
                string str = s.Replace("\r\n", ",").Replace(" ", ",");

                string errorMsg;
                _pageOutQueryCritertion.wayBillNos = Validation.WayBillNoValidationMax(str, "运单号",out errorMsg);
                if(!string.IsNullOrEmpty(errorMsg))
                {
                    return false;
                }

                return true;
            }
            else
            {
                CommonUI.ShowErrorMessageBox("请输入有效的运单号");
                return false;
            }
        }
        #endregion
    }
}
