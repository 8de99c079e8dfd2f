/*
 * Configures DevExpress GridView presets and display hooks. Readonly is the base: InitGridView
 * calls it, and InitGridViewAllowEdit and both InitGridViewNew overloads call InitGridView first
 * and then override single options, so the later setting wins. Row numbers come from AddRowNumber,
 * either wired up by InitGridViewNew or called from a caller's CustomDrawRowIndicator handler.
 * ClearData belongs in a CustomColumnDisplayText handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 表格视图的常用设置
    /// </summary>
    public static class GridViewHelper
    {
        /// <summary>
        /// 只读：值不可改（单元格内的按钮仍可点击），整行选中，不显示分组面板
        /// </summary>
        public static void Readonly(this GridView view)
        {
            // Editable and ReadOnly are both true, so in-place editors such as cell buttons still
            // respond while values cannot change.
            view.OptionsBehavior.Editable = true;
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsView.ShowGroupPanel = false;
            // Together with RowFocus below, the focused row is highlighted as a whole rather than
            // a single cell.
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        }

        /// <summary>
        /// 标准设置：只读，列宽不自动收缩
        /// </summary>
        public static void InitGridView(GridView view)
        {
            Readonly(view);
            // Columns keep their own widths instead of shrinking to fit, so wide grids scroll
            // horizontally.
            view.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// 标准设置，可编辑
        /// </summary>
        public static void InitGridViewAllowEdit(GridView view)
        {
            // This call must run first, because the lines below undo its read-only and row-focus
            // settings.
            InitGridView(view);
            view.OptionsBehavior.ReadOnly = false;
            view.OptionsSelection.EnableAppearanceFocusedCell = true;
            view.FocusRectStyle = DrawFocusRectStyle.CellFocus;
        }

        public static void InitGridViewNew(GridView view)
        {
            // Sets read-only, row numbers on, no group panel, the auto filter row shown and
            // multi-select on.
            InitGridViewNew(view, false, true, false, true, true);
        }

        /// <summary>
        /// 按开关设置表格
        /// </summary>
        /// <param name="view">表格视图</param>
        /// <param name="editable">可编辑</param>
        /// <param name="showRowNumber">行头显示行号</param>
        /// <param name="showGroupPanel">显示分组面板</param>
        /// <param name="showAutoFilterRow">显示筛选行</param>
        /// <param name="multiSelect">可多选</param>
        public static void InitGridViewNew(GridView view, bool editable, bool showRowNumber, bool showGroupPanel, bool showAutoFilterRow, bool multiSelect)
        {
            InitGridView(view);
            // Only ReadOnly follows editable; the row-focus style set by Readonly stays.
            view.OptionsBehavior.ReadOnly = !editable;
            view.OptionsView.ShowGroupPanel = showGroupPanel;
            view.OptionsView.ShowAutoFilterRow = showAutoFilterRow;
            view.OptionsSelection.MultiSelect = multiSelect;
            if (showRowNumber)
            {
                view.IndicatorWidth = Math.Max(view.IndicatorWidth, 40);
                // Removing the handler before adding it keeps a single subscription when this runs
                // more than once on the same view.
                view.CustomDrawRowIndicator -= View_CustomDrawRowIndicator;
                view.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
            }
        }

        /// <summary>
        /// 列标题与单元格居中
        /// </summary>
        public static void SetCenter(GridView view)
        {
            foreach (GridColumn column in view.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }

        /// <summary>
        /// 在行头画行号（在 CustomDrawRowIndicator 中调用）
        /// </summary>
        public static void AddRowNumber(GridView view, RowIndicatorCustomDrawEventArgs e)
        {
            AddRowNumber(e);
        }

        public static void AddRowNumber(RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows, which have non-negative handles, get a number: handle 0 shows "1".
            // Handled is not set, so the grid still draws the indicator with this text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 所有列的字段名
        /// </summary>
        public static List<string> GetColums(GridView view)
        {
            // Takes every column in the collection, visible or not, in collection order.
            return view.Columns.Cast<GridColumn>().Select(c => c.FieldName).ToList();
        }

        /// <summary>
        /// 指定的列值为空、0 或最小日期时不显示（在 CustomColumnDisplayText 中调用）
        /// </summary>
        public static void ClearData(CustomColumnDisplayTextEventArgs e, List<string> fieldNames)
        {
            if (e.Column == null || fieldNames == null || !fieldNames.Contains(e.Column.FieldName))
                return;
            object value = e.Value;
            // Blanks null, DBNull, dates up to year 1900 such as DateTime.MinValue, other
            // convertible non-strings equal to zero (0, 0.0m, false), and strings that trim to
            // "0". The string "0.00" stays visible.
            if (value == null || value is DBNull
                || (value is DateTime && ((DateTime)value).Year <= 1900)
                || (value is IConvertible && !(value is string) && !(value is DateTime) && Convert.ToDecimal(value) == 0m)
                || (value is string && ((string)value).Trim() == "0"))
            {
                // Only the shown text changes; e.Value is untouched.
                e.DisplayText = string.Empty;
            }
        }

        private static void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            AddRowNumber(e);
        }
    }
}
