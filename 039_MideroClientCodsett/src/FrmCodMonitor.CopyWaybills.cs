/*
 * Copies the waybill numbers shown in a COD monitor grid to the clipboard, one per line, and
 * disposes the form's components on teardown. CopyWaybillNos reads the grid's bound list and, when
 * a filter is active, uses the grid's filtered and sorted rows instead, then joins their waybillNo
 * values and reports the outcome through a notice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraGrid.Localization;
using NORRAREL.Framework.Client.Net;
namespace Midero.Client.Codsett
{
    /// <summary>
    /// COD监控
    /// </summary>
    public partial class FrmCodMonitor : FrmBase
    {
        /// <summary>
        /// 复制运单号
        /// </summary>
        /// <param name="gridView"></param>
        private void CopyWaybillNos(GridView gridView)
        {
            try
            {
                List<LhStlCodInmonitor> dataList = gridView.DataSource as List<LhStlCodInmonitor>;

                // Nothing is copied when the grid or its list is empty; the user is told to query
                // first.
                if (gridView.DataRowCount == 0 || dataList.Count == 0)
                {
                    BaseHelper.ShowNotice("数据源为空\r\n请先点击查询按钮");
                    return;
                }

                List<LhStlCodInmonitor> serverData = new List<LhStlCodInmonitor>();

                if (gridView.ActiveFilterCriteria == null)
                {
                    // Unfiltered, the whole list is copied in source order.
                    serverData = dataList;
                }
                else
                {
                    // Filtered, only visible rows are taken, in display order.
                    foreach (object row in gridView.DataController.GetAllFilteredAndSortedRows())
                    {
                        serverData.Add(row as LhStlCodInmonitor);
                    }
                }

                // Waybills A1 and B2 become "A1\r\nB2", with no trailing break.
                string names = string.Join("\r\n", serverData.Select(it => it.waybillNo));
                Clipboard.SetText(names);
                using (AlertControl ac = BaseHelper.ShowNotice("单号已复制"))
                {
                }
            }
            catch (Exception)
            {
                // Any exception here, including a clipboard error, shows a retry notice instead of
                // propagating.
                using (AlertControl ac = BaseHelper.ShowNotice("单号复制失败，请重新复制"))
                {
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal; the base class is disposed in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
