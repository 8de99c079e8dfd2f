/*
 * Applies a uniform look to a DevExpress GridView: all headers are centered, and each bound column
 * is centered and made read-only, with SortingDateTime columns also made unfocusable.
 */
using System;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace Midero.Client.Common
{
    #region 重新初始化GridView的样式
    public class InitGridView
    {
        public static void Init(GridView view)
        {
            // Only columns present at call time are changed, so this must run after the view's
            // columns are created.
            for (int i = 0; i < view.Columns.Count; i++)
            {
                view.Columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                //对单元格的操作
                if (!string.IsNullOrEmpty(view.Columns[i].FieldName))
                {
                    view.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center; //单元格字体水平居中
                    view.Columns[i].OptionsColumn.AllowEdit = false;            //单元格字体不允许修改
                    if (view.Columns[i].FieldName.EndsWith("SortingDateTime"))
                    {
                        view.Columns[i].OptionsColumn.AllowEdit = false;
                        view.Columns[i].OptionsColumn.AllowFocus = false;
                    }
                }
            }
        }
    }
    #endregion
}
