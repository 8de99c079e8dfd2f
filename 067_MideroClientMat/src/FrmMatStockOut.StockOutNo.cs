/*
 * Copies the stock-out number from the form's header text box onto a single detail record, giving
 * that detail the same number as the header.
 */
using Midero.BLL.Common;
using Midero.BLL.Core;
using Midero.Client.Common;
using Midero.Client.Common.Popups;
using Midero.Common;
using Midero.Common.Strings;
using Midero.Entity;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Mat
{
    /// <summary>
    /// 物料出库单
    /// </summary>
    public partial class FrmMatStockOut : FrmBase
    {
        /// <summary>
        /// 设置明细的出库单号
        /// </summary>
        /// <param name="m"></param>
        private void ApplyStockOutNo(MatStockOutDetail m)
        {
            // Trim removes leading and trailing whitespace before storing, so "  SO01 " is saved
            // as "SO01" and stray spaces typed in the box never reach the detail.
            m.stockOutNo = this.txtStockOutNo.Text.Trim();
        }
    }
}
