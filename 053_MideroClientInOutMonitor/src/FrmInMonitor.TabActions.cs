/*
 * Event handlers for the form's export button, waybill input reset, close cleanup, master-grid
 * hyperlink and tab header buttons. The master grid's hyperlink switches to the detail tab and
 * filters it to the focused row's resOrgCode. Header buttons are dispatched by index to copy
 * waybill numbers, clear filters, toggle query panels or customize columns. Copying takes the
 * detail grid's filtered rows when a filter is active, otherwise every value in WaybillNos, and
 * places their waybill numbers on the clipboard one per line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Midero.BLL;
using Midero.Entity;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using Midero.Client.Common;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.Common;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using NORRAREL.Framework.Client.CoreBaseControl;
using Newtonsoft.Json.Converters;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraBars.Alerter;

namespace Midero.Client.InOutMonitor {
    public partial class FrmInMonitor : FrmBase {

        private void btnExport1_Click(object sender, EventArgs e)
        {
            BaseHelperNew baseHelperInit1 = new BaseHelperNew();
            baseHelperInit1.ExportTempName = this.Name;
            // The yyyyMMddHHmmssfff stamp adds 17 digits to the file name, so exports made a
            // millisecond or more apart get distinct names.
            baseHelperInit1.ExportData(this.gvWaybill, this.WaybillList, "操作记录单号查询明细" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", true);

        }
        private void layoutControlItem9_MouseDown(object sender, MouseEventArgs e)
        {
            // The waybill number and the notExist text are cleared together, so an old not-found
            // message is not left beside an empty input.
            this.txtWayBillNo.Text = string.Empty;
            this.notExist.Text = string.Empty;
        }
        private void FrmInMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the form's references to its loaded collections once it has closed.
            this.WaybillNos = null;
            this.Master = null;
            this.DetailList = null;
            this.WaybillList = null;
            this.WaybillNoByCodes = null;
            this.WaybillNoDict = null;
        }

        /// <summary>
        /// 司机查询明细单
        /// </summary>
        private void repLink_Click(object sender, System.EventArgs e)
        {
            ExpFrontMaster master = this.gvMaster.GetFocusedRow() as ExpFrontMaster;
            if (master == null)
            {
                return;
            }
            HyperLinkEdit hyper = sender as HyperLinkEdit;
            // If sender is not a HyperLinkEdit, hyper is null and the check yields null rather
            // than "0", so the click still goes on.
            if (hyper?.Text == "0")
            {
                //没单号，不允许点击
                return;
            }

            string filterTerm = string.Empty;
            // Doubling single quotes keeps a code containing an apostrophe inside the filter
            // literal, e.g. O'B becomes 'O''B'; a null code gives resOrgCode = ''.
            filterTerm = "resOrgCode = '" + master.resOrgCode?.Replace("'", "''") + "'"; //司机编号

            xtraTabControl2.SelectedTabPage = this.xtraTabPage4;
            this.gvDetail.ActiveFilterString = filterTerm;

            this.gvDetail.RefreshData();

          
        }

     
        /// <summary>
        /// 头部按钮
        /// </summary>
        private void xtraTabControl2_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            XtraTabControl tabControl = sender as XtraTabControl;
            if (tabControl == null)
            {
                return;
            }
            // Index 0 copies waybill numbers only from the detail tab; on xtraTabPage3 it just
            // shows a notice, since that page holds no waybill numbers.
            switch (e.Button.Index)
            {
                case 0:
                    //复制单号
                    if (tabControl.SelectedTabPage == this.xtraTabPage4)
                    {
                        // The dictionary's values serve as the full list when the detail grid has
                        // no active filter.
                        GetCopyWaybillNos(this.gvDetail, this.WaybillNos.Values.ToList());

                    }

                    else if (tabControl.SelectedTabPage == this.xtraTabPage3)
                    {
                        //没有单号
                        BaseHelperInit.ShowNotice("该界面没有单号可以复制", AlertFormLocation.BottomRight);
                    }


                    break;

                case 1:
                    //清除过滤
                    BaseHelperInit.ClearFilter(this.gvMaster, this.gvDetail);

                    break;

                case 2:
                    //显示隐藏查询
                    BaseHelperInit.ShowQueryPanel(tabControl, this.gvMaster, this.gvDetail);

                    break;

                case 3:
                    //自定义列显示
                    BaseHelperInit.CustomIndex(this, tabControl, this.gvMaster, this.gvDetail);

                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// 数据复制到剪切板的单号
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="dict"></param>
        private void GetCopyWaybillNos(GridView gridView, List<ExpFrontOpInfos> dict)
        {
            try
            {
                // An empty grid or an empty list both lead to the same prompt to run a query
                // first.
                if (gridView.DataRowCount == 0 || dict.Count == 0)
                {
                    BaseHelper.ShowNotice("数据源为空\r\n请先点击查询按钮", AlertFormLocation.BottomRight);
                    return;
                }
                List<ExpFrontOpInfos> opInfo = new List<ExpFrontOpInfos>();
                // With a filter active, only rows that pass it are copied, in the grid's current
                // sort order.
                if (gridView.ActiveFilterCriteria != null)
                {
                    IList list = gridView.DataController.GetAllFilteredAndSortedRows();
                    foreach (var item in list)
                    {

                        opInfo.Add(item as ExpFrontOpInfos);
                    }
                }
                else
                {
                    opInfo = dict;
                }

                // Rows with waybill numbers A1 and B2 give the text "A1\r\nB2".
                var text = string.Join("\r\n", opInfo.Select(it => it.waybillNo));
                Clipboard.SetText(text);
                // The empty using block disposes the returned AlertControl straight after the
                // notice is shown.
                using(AlertControl ac=  BaseHelper.ShowNotice("单号已复制", AlertFormLocation.BottomRight)){
                }
              
            }
            catch (Exception e)
            {
                // Any failure while gathering rows, joining numbers or writing to the clipboard
                // ends here with a retry notice; the exception itself is discarded.
                using (AlertControl ac = BaseHelper.ShowNotice("单号复制失败，请重新复制", AlertFormLocation.BottomRight))
                {
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, then the base class
            // finishes disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
