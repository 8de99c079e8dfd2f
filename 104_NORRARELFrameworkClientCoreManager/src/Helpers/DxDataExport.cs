/*
 * Exports a DevExpress grid to an .xls file chosen by the user, refusing when the bound data is
 * empty. It also offers column best-fit to call before export.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 表格导出
    /// </summary>
    public static class DxDataExport
    {
        /// <summary>
        /// 选择位置后把表格导出为 xls；没有数据时提示
        /// </summary>
        public static void Export(string title, GridControl grid, IEnumerable data)
        {
            // Emptiness is judged from data, not from the grid, and Any stops after the first
            // item.
            if (data == null || !data.Cast<object>().Any())
            {
                CommonUI.ShowNoticeMessageBox("没有导出数据");
                return;
            }
            using (var dialog = new SaveFileDialog { Filter = "Excel文件(*.xls)|*.xls", FileName = title + ".xls" })
            {
                // Cancelling the dialog returns without showing the success notice.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                grid.ExportToXls(dialog.FileName);
            }
            CommonUI.ShowNoticeMessageBox("导出成功");
        }

        /// <summary>
        /// 导出前按内容调整列宽
        /// </summary>
        public static void ExportBestWith(GridView view)
        {
            view.BestFitColumns();
        }
    }
}
