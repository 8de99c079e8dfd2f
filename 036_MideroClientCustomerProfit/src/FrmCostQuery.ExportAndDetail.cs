/*
 * Handles the detail side of the customer profit query form: exporting detail data, paging the
 * detail grid, and opening the detail tab from a master row. gvMaster_DoubleClick builds
 * feeCritertion from the focused bill row and the selected year-month, resets the paging cursor,
 * and reloads DetailPagerControl. The pager then calls DetailPagerControl_LoadData, which pages by
 * waybill number through the fields pageIndexs, minIds, maxIds, pageCount and PageTotalIndex.
 * OnEportThread sends whatever feeCritertion holds at that moment, with a two-row header layout,
 * and asks for a zip file. It shows errors through Invoke, so it can run off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.CustomerProfit
{
    /// <summary>
    ///客户利润查询 
    /// </summary>
    public partial class FrmCostQuery : FrmBase
    {
        /// <summary>
        /// Builds the export request from the current detail filter and a two-level header layout,
        /// then reports any returned error on the UI thread. Exceptions thrown while building or
        /// sending the request are caught and dropped, so a failed export can end with no message.
        /// </summary>
        private void OnEportThread()
        {
            try
            {
                string errors;
                ReportCriterion<LhProfitFee> criterion = new ReportCriterion<LhProfitFee>();
                // Shares the filter the detail grid was last loaded with, so the export covers the
                // same customer and year-month as the Detail tab.
                criterion.critertion = feeCritertion;
                // The file name ends in a timestamp down to the second plus a .zip extension.
                criterion.filName = "客户利润分析明细数据"+DateTime.Now.ToString("yyyyMMddHHmmss")+".zip";
                criterion.downLoadType = 3;
                // The outer list holds header rows in display order: the first inner list is the
                // grouped top row, and the second is the leaf row that binds each column to data.
                List<List<GridColumnsInfo>> columns = new List<List<GridColumnsInfo>>();
                List<GridColumnsInfo> columnsList1 = new List<GridColumnsInfo>();
                List<GridColumnsInfo> columnsList2 = new List<GridColumnsInfo>();
                // In the top row, a header with no sub-columns gets rowspan 2 so it covers both
                // header rows. Index here is the position within the top row, not the leaf column
                // number.
                GridColumnsInfo info11 = new GridColumnsInfo();
                info11.name = "单号";
                info11.index = 1;
                info11.colspan = 1;
                info11.rowspan = 2; 
                columnsList1.Add(info11);
                GridColumnsInfo info12 = new GridColumnsInfo();
                info12.name = "成本";
                info12.index = 2;
                // This span must equal the number of cost leaf columns in the second row. Those
                // are indexes 2 through 14, from 面单费 to 其他费用, which is 13 columns. Adding or
                // removing a cost column means changing this number too.
                info12.colspan = 13;
                info12.rowspan = 1;
                columnsList1.Add(info12);
                GridColumnsInfo info13 = new GridColumnsInfo();
                info13.name = "收入";
                info13.index = 3;
                // Spans the two income leaf columns, 快递费 (index 15) and 大客户补贴 (index 16).
                info13.colspan = 2;
                info13.rowspan = 1;
                columnsList1.Add(info13);
                GridColumnsInfo info14 = new GridColumnsInfo();
                info14.name = "计费重量(kg)";
                info14.index = 4;
                info14.colspan = 1;
                info14.rowspan = 2;
                // Top-row headers have no value and are not bound to data; this cell only carries
                // a numeric type.
                info14.type = "Double";
                columnsList1.Add(info14);
                GridColumnsInfo info15 = new GridColumnsInfo();
                info15.name = "计费省份";
                info15.index = 5;
                info15.colspan = 1;
                info15.rowspan = 2;
                columnsList1.Add(info15);
                GridColumnsInfo info16 = new GridColumnsInfo();
                info16.name = "计费目的地";
                info16.index = 6;
                info16.colspan = 1;
                info16.rowspan = 2;
                columnsList1.Add(info16);
                GridColumnsInfo info17 = new GridColumnsInfo();
                info17.name = "面单类型";
                info17.index = 7;
                info17.colspan = 1;
                info17.rowspan = 2;
                columnsList1.Add(info17);
                GridColumnsInfo info18 = new GridColumnsInfo();
                info18.name = "扫描时间";
                info18.index = 8;
                info18.colspan = 1;
                info18.rowspan = 2;
                columnsList1.Add(info18);
                GridColumnsInfo info19 = new GridColumnsInfo();
                info19.name = "寄件人地址";
                info19.index = 9;
                info19.colspan = 1;
                info19.rowspan = 2;
                columnsList1.Add(info19);
                GridColumnsInfo info110 = new GridColumnsInfo();
                info110.name = "寄件人姓名";
                info110.index = 10;
                info110.colspan = 1;
                info110.rowspan = 2;
                columnsList1.Add(info110);

                GridColumnsInfo info111 = new GridColumnsInfo();
                info111.name = "收件人地址";
                info111.index = 11;
                info111.colspan = 1;
                info111.rowspan = 2;
                columnsList1.Add(info111);

                GridColumnsInfo info112 = new GridColumnsInfo();
                info112.name = "收件人姓名";
                info112.index = 12;
                info112.colspan = 1;
                info112.rowspan = 2;
                columnsList1.Add(info112);

                // Second row: value names the property read from each detail record for that
                // column, and index runs 1 to 25 across all leaf columns. The count works out as 1
                // waybill column, 13 cost columns, 2 income columns and 9 trailing columns. The
                // single-column headers from the top row are repeated here with the same names so
                // they can be bound.
                GridColumnsInfo info21 = new GridColumnsInfo();
                info21.name = "单号";
                info21.value = "waybillNo";
                info21.index = 1;
                info21.colspan = 1;
                info21.rowspan = 1;
                columnsList2.Add(info21);
                GridColumnsInfo infoAdd22 = new GridColumnsInfo();
                infoAdd22.name = "面单费";
                infoAdd22.value = "expNoFee";
                infoAdd22.index = 2;
                infoAdd22.colspan = 1;
                infoAdd22.rowspan = 1;
                infoAdd22.type = "Double";
                columnsList2.Add(infoAdd22);
                GridColumnsInfo infoAdd23 = new GridColumnsInfo();
                infoAdd23.name = "热敏纸费";
                infoAdd23.value = "thermalPaperFee";
                infoAdd23.index = 3;
                infoAdd23.colspan = 1;
                infoAdd23.rowspan = 1;
                infoAdd23.type = "Double";
                columnsList2.Add(infoAdd23);
                GridColumnsInfo infoAdd24 = new GridColumnsInfo();
                infoAdd24.name = "中转费";
                infoAdd24.value = "norrarelTransferFee";
                infoAdd24.index = 4;
                infoAdd24.colspan = 1;
                infoAdd24.rowspan = 1;
                infoAdd24.type = "Double";
                columnsList2.Add(infoAdd24);
                GridColumnsInfo infoAdd25 = new GridColumnsInfo();
                infoAdd25.name = "差额派送费";
                infoAdd25.value = "deliveryAddFee";
                infoAdd25.index = 5;
                infoAdd25.colspan = 1;
                infoAdd25.rowspan = 1;
                infoAdd25.type = "Double";
                columnsList2.Add(infoAdd25);
                GridColumnsInfo infoAdd26 = new GridColumnsInfo();
                infoAdd26.name = "超重费";
                infoAdd26.value = "deliverySendFee";
                infoAdd26.index = 6;
                infoAdd26.colspan = 1;
                infoAdd26.rowspan = 1;
                infoAdd26.type = "Double";
                columnsList2.Add(infoAdd26);
                GridColumnsInfo infoAdd27 = new GridColumnsInfo();
                infoAdd27.name = "单带派费";
                infoAdd27.value = "deliverySpptFee";
                infoAdd27.index = 7;
                infoAdd27.colspan = 1;
                infoAdd27.rowspan = 1;
                infoAdd27.type = "Double";
                columnsList2.Add(infoAdd27);
                GridColumnsInfo infoAdd28 = new GridColumnsInfo();
                infoAdd28.name = "出港操作费";
                infoAdd28.value = "departureOptFee";
                infoAdd28.index = 8;
                infoAdd28.colspan = 1;
                infoAdd28.rowspan = 1;
                infoAdd28.type = "Double";
                columnsList2.Add(infoAdd28);
                GridColumnsInfo infoAdd29 = new GridColumnsInfo();
                infoAdd29.name = "建包费";
                infoAdd29.value = "pckFee";
                infoAdd29.index = 9;
                infoAdd29.colspan = 1;
                infoAdd29.rowspan = 1;
                infoAdd29.type = "Double";
                columnsList2.Add(infoAdd29);
                GridColumnsInfo infoAdd210 = new GridColumnsInfo();
                infoAdd210.name = "超区费";
                infoAdd210.value = "ulFee";
                infoAdd210.index = 10;
                infoAdd210.colspan = 1;
                infoAdd210.rowspan = 1;
                infoAdd210.type = "Double";
                columnsList2.Add(infoAdd210);
                GridColumnsInfo infoAdd211 = new GridColumnsInfo();
                infoAdd211.name = "退件费";
                infoAdd211.value = "norrarelTransferFeeBak";
                infoAdd211.index = 11;
                infoAdd211.colspan = 1;
                infoAdd211.rowspan = 1;
                infoAdd211.type = "Double";
                columnsList2.Add(infoAdd211);
                GridColumnsInfo infoAdd212 = new GridColumnsInfo();
                infoAdd212.name = "末端扶持费";
                infoAdd212.value = "deliverySpptOutFee";
                infoAdd212.index = 12;
                infoAdd212.colspan = 1;
                infoAdd212.rowspan = 1;
                infoAdd212.type = "Double";
                columnsList2.Add(infoAdd212);
                GridColumnsInfo infoAdd213 = new GridColumnsInfo();
                infoAdd213.name = "二三级中转费";
                infoAdd213.value = "amountOut2nd3rd";
                infoAdd213.index = 13;
                infoAdd213.colspan = 1;
                infoAdd213.rowspan = 1;
                infoAdd213.type = "Double";
                columnsList2.Add(infoAdd213);
                GridColumnsInfo infoAdd214 = new GridColumnsInfo();
                infoAdd214.name = "其他费用";
                infoAdd214.value = "otherOutFee";
                infoAdd214.index = 14;
                infoAdd214.colspan = 1;
                infoAdd214.rowspan = 1;
                infoAdd214.type = "Double";
                columnsList2.Add(infoAdd214);
                // The scan time column is bound to the string property createTimeStr but is marked
                // with type "date".
                GridColumnsInfo infoAdd215 = new GridColumnsInfo();
                infoAdd215.name = "快递费";
                infoAdd215.value = "mideroBillAmount";
                infoAdd215.index = 15;
                infoAdd215.colspan = 1;
                infoAdd215.rowspan = 1;
                infoAdd215.type = "Double";
                columnsList2.Add(infoAdd215);
                GridColumnsInfo infoAdd216 = new GridColumnsInfo();
                infoAdd216.name = "大客户补贴";
                infoAdd216.value = "majorCustomerSubsidies";
                infoAdd216.index = 16;
                infoAdd216.colspan = 1;
                infoAdd216.rowspan = 1;
                infoAdd216.type = "Double";
                columnsList2.Add(infoAdd216);
                GridColumnsInfo info217 = new GridColumnsInfo();
                info217.name = "计费重量(kg)";
                info217.value = "weight";
                info217.index = 17;
                info217.colspan = 1;
                info217.rowspan = 1;
                info217.type = "Double";
                columnsList2.Add(info217);
                GridColumnsInfo info218 = new GridColumnsInfo();
                info218.name = "计费省份";
                info218.value = "provinceName";
                info218.index = 18;
                info218.colspan = 1;
                info218.rowspan = 1;
                columnsList2.Add(info218);
                GridColumnsInfo info219 = new GridColumnsInfo();
                info219.name = "计费目的地";
                info219.value = "desOrgCodeName";
                info219.index = 19;
                info219.colspan = 1;
                info219.rowspan = 1;
                columnsList2.Add(info219);
                GridColumnsInfo info220 = new GridColumnsInfo();
                info220.name = "面单类型";
                info220.value = "matTypeName";
                info220.index = 20;
                info220.colspan = 1;
                info220.rowspan = 1;
                columnsList2.Add(info220);
                GridColumnsInfo info221 = new GridColumnsInfo();
                info221.name = "扫描时间";
                info221.value = "createTimeStr";
                info221.type = "date";
                info221.index = 21;
                info221.colspan = 1;
                info221.rowspan = 1;
                columnsList2.Add(info221);
                GridColumnsInfo info222 = new GridColumnsInfo();
                info222.name = "寄件人地址";
                info222.value = "senderDetailAddress";
                info222.index = 22;
                info222.colspan = 1;
                info222.rowspan = 1;
                columnsList2.Add(info222);
                GridColumnsInfo info223 = new GridColumnsInfo();
                info223.name = "寄件人姓名";
                info223.value = "senderName";
                info223.index = 23;
                info223.colspan = 1;
                info223.rowspan = 1;
                columnsList2.Add(info223);
                GridColumnsInfo info224 = new GridColumnsInfo();
                info224.name = "收件人地址";
                info224.value = "receiverDetailAddress";
                info224.index = 24;
                info224.colspan = 1;
                info224.rowspan = 1;
                columnsList2.Add(info224);

                GridColumnsInfo info225 = new GridColumnsInfo();
                info225.name = "收件人姓名";
                info225.value = "receiverName";
                info225.index = 25;
                info225.colspan = 1;
                info225.rowspan = 1;
                columnsList2.Add(info225);

                // The group row must come first so that its colspans line up over the leaf row
                // that follows.
                columns.Add(columnsList1);
                columns.Add(columnsList2);
                criterion.gridColumns = columns;
                // The call returns nothing this method uses; success or failure is judged only by
                // the errors string.
                Bll.GetCostDetail(criterion, out errors);//导出zip格式（包含PDF或Excel)
                if (!string.IsNullOrEmpty(errors))
                {
                    // Marshals the error display onto the form's thread, because this method may
                    // be running on a worker thread.
                    Invoke(new Action(() =>
                    {
                        CommonUI.HandleUIException(new Exception(errors));
                    }));
                }                
            }
            catch (Exception)
            {
            }
        }
        ///<summary>
        /// 运单号，清除文本框信息
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        void layoutControlItem12_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A mouse-down on this layout item clears both the waybill number box and the
            // no-result comparison box.
            txtWayBillNo.Text = string.Empty;
            txtNoResultContrast.Text=string.Empty;
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Export work is left entirely to ExcelData.
            ExcelData();
        }

        /// <summary>
        /// 明细加载数据
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="totalRecords">总页数</param>
        /// <returns></returns>
        object DetailPagerControl_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Pages the detail grid by waybill number instead of by offset. Going forward sends
            // the last waybill of the page currently shown, and going back sends its first one.
            // For example, if page 3 shows waybills A through Z, asking for page 4 sends Z and
            // asking for page 2 sends A. Page 1 always sends an empty cursor. Every failure path
            // falls to the bottom of the method, where it resets pageIndexs and returns null with
            // zero records.
            try
            {
                // Hides any indicator left over from an earlier load before showing a new one, so
                // they do not stack.
                HideProgress();
                this.ShowProgress("查询中...");
                BasePageReq<LhProfitFee> req = new BasePageReq<LhProfitFee>()
                {
                    critertion = this.feeCritertion,//参数
                    pageSize = pageSize,//每页大小
                    pageIndex = pageIndex,//当前页
                    nextPage = pageIndex == 1 || this.DetailPagerControl.IsNext,
                    currentPage = pageIndex
                };
                //如果点击的为小于上一次点击的页面则传要查的页面第一条数据
                if (pageIndex < pageIndexs) req.maxId = minIds;
                else req.maxId = maxIds;
                // Page 1 overrides whichever direction was chosen above, so a reload always starts
                // from the beginning.
                if (pageIndex == 1) req.maxId = "";
                // Labels the request with menu, action and module names taken from the enums,
                // along with the filter.
                req.menuName = MenuNameType.结算明细.ToString();
                req.actionName = "查询客户利润明细";
                req.moduleName = ModelType.结算.ToString();
                string errors = null;
                //查询
                BasePageResponse<LhProfitDetail> response = Bll.GetProfitDetail(req,out errors);
                //验证
                if (!string.IsNullOrEmpty(errors))
                {
                    // Shows the error and, having no return here, falls through to the failure
                    // reset at the end of the method.
                    CommonUI.ShowNoticeMessageBox(errors);
                }
                else if (response != null)
                {
                    List<LhProfitDetail> list = response.objLst;
                    if (list != null && list.Count > 0)
                    {
                        // Stores the first and last waybill numbers of this page; the next call
                        // uses them as its cursor, depending on direction.
                        minIds = list.First().waybillNo;
                        maxIds = list.Last().waybillNo;
                    }
                    else
                    {
                        // An empty page clears both cursors, so the next request is sent with an
                        // empty maxId, the same as page 1.
                        minIds = "";
                        maxIds = "";
                    }
                    // Totals are read from the response only on page 1. Later pages keep reporting
                    // the count from that first query, even if the server's count changes.
                    if (pageIndex == 1)//第一次查询，共多少条
                    {
                        pageCount = response.totalRecords;
                        PageTotalIndex = response.totalPageCount;
                    }
                    // Records the page just loaded, so the next call can tell whether the user
                    // moved forward or back.
                    pageIndexs = pageIndex;
                    // The out value reports the total record count saved from page 1, not a page
                    // count.
                    totalRecords = pageCount;
                    // Binds the page to the detail grid and refreshes the banded view so the new
                    // rows appear.
                    bdsDetail.DataSource = list;
                    bdgvDetail.RefreshData();
                    HideProgress();
                    return list;
                }
            }
            catch (Exception ex)
            {
                // Reports the exception and then continues to the shared failure reset below.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            // The failure reset sets pageIndexs to 1 and assigns the required out value before
            // returning null.
            pageIndexs = 1;
            totalRecords = 0;
            HideProgress();
            return null;
        }
        /// <summary>
        /// 查询明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMaster_DoubleClick(object sender, EventArgs e)
        {
            // Opening the detail for a master row replaces the whole detail filter, so both later
            // page loads and exports use it.
            try
            {
                LhCusProfitBill rowData = gvMaster.GetFocusedRow() as LhCusProfitBill;
                // Nothing happens if no row is focused or the focused row is not an
                // LhCusProfitBill.
                if (rowData == null) return;
                // Switches to the detail tab before loading, so the user sees the grid while the
                // query runs.
                this.xtraTabControl1.SelectedTabPage = xtraTabPage2;
                feeCritertion = new LhProfitFee();
                // Limits the query to the station of the signed-in user.
                feeCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                feeCritertion.code = rowData.code;
                // The bill code is sent both as code and as the single entry in settCodes.
                List<string> lstSettCode = new List<string>();
                lstSettCode.Add(rowData.code);
                feeCritertion.settCodes = lstSettCode;
                // Marks the code as a customer code using the Chinese literal.
                feeCritertion.codeType = "客户";
                //账单日期时间范围
                feeCritertion.billCreateTimeYearMonth = this.dtYearMonth.Value.Year.ToString() + this.dtYearMonth.Value.Month.ToString("d2");
                //核算年月
                feeCritertion.yearMonth = this.dtYearMonth.Value.Year.ToString() + this.dtYearMonth.Value.Month.ToString("d2");
                // Resets the page and forward cursor so the reload does not carry over the
                // previous customer's position. minIds is left as it is, but page 1 ignores the
                // cursor anyway.
                pageIndexs = 1;
                maxIds = "";
                // The pager stays hidden until a master row has been opened; ReLoadData then calls
                // DetailPagerControl_LoadData.
                this.DetailPagerControl.Visible = true;
                this.DetailPagerControl.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: designer components are released only when disposing is
            // true, that is on an explicit Dispose and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always chains to the base form so its own resources are released as well.
            base.Dispose(disposing);
        }
    }

}
