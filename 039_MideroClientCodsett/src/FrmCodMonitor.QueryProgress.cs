/*
 * Query lifecycle helpers: InitQuery locks the tab control and clears the detail grid,
 * ShowQueryProgress and HideQueryProgress bracket the wait, and BindData shows the lhStlCodOutSum
 * summary list in the main grid.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using Midero.BLL;
using Midero.Entity;
using Midero.Client.Common;
using Midero.Client.InOutMonitor;
using NORRAREL.SecurityCenter.Core;
using System.Linq;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Midero.Client.Codsett
{
    public partial class FrmCodMonitor : FrmBase
    {
        #region 私有方法


        /// <summary>
        /// 初始化
        /// </summary>
        private void InitQuery() 
        {
            xtraTabControl1.Enabled = false;

            // Clearing the detail grid's source keeps earlier details from showing before the new
            // query's results arrive.
            gcCodOutDetails.DataSource = null;
            gvCodOutDetails.RefreshData();
        }

        /// <summary>
        /// 显示进度条
        /// </summary>
        private void ShowQueryProgress() 
        {
            this.ShowProgress("查询中...");
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData() 
        {
            gcCodOut.DataSource = lhStlCodOutSum;
            gvCodOut.RefreshData();
        }

        /// <summary>
        /// 隐藏进度条
        /// </summary>
        private void HideQueryProgress() 
        {
            this.HideProgress();
            // This re-enables the tab control that InitQuery disabled.
            xtraTabControl1.Enabled = true;

            // Milliseconds divided by 1000.0 give fractional seconds, e.g. 2500 becomes 2.5; the
            // count is taken from lhStlCodOutmonitor, not the bound summary list.
            ShowTimeMessage(string.Format("查询耗时:{0}秒\r\n共查询{1}条",
                stopwatch.ElapsedMilliseconds / 1000.0, lhStlCodOutmonitor.Count));
            // The stopwatch is stopped only after its elapsed time has been read for the message.
            stopwatch.Stop();

        }
        #endregion

    }
}
