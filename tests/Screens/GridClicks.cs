/*
 * Drives grid cells the way a mouse would. It finds the WinForms DataGridView hosted inside the
 * view's GridControl and works out a cell's rectangle, and for a button, where the grid would lay
 * that button out. It then feeds left-button messages straight into the grid's WndProc, so the
 * grid's own hit testing decides what was hit. Application.DoEvents afterwards lets any work the
 * handlers queued run before the test checks the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Tests.Screens
{
    /// <summary>
    /// 测试辅助：像用户一样用鼠标点表格单元格里的按钮、双击单元格——按下、抬起的鼠标消息送到表格，由表格自己判断点中了哪一格的哪个按钮
    /// </summary>
    internal static class GridClicks
    {
        private const int WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202, WM_LBUTTONDBLCLK = 0x0203;

        public static void ClickCellButton(GridView view, int row, GridColumn column, EditorButton button)
        {
            DataGridView grid;
            Rectangle cell = CellBounds(view, row, column, out grid);
            // 表格只接收格子里的点击：点按钮落在格子里那部分的中间
            Rectangle bounds = Rectangle.Intersect(cell, ButtonBounds(grid, cell, row, column, button));
            if (bounds.IsEmpty) throw new ArgumentException("the button lies outside its cell");
            // This is the centre of the part of the button inside the cell. For example, X=12 and
            // W=20 give x=22, and integer division rounds down.
            var at = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
            // wParam 1 marks the left button as held on the press; the release sends 0.
            Send(grid, WM_LBUTTONDOWN, 1, at);
            Send(grid, WM_LBUTTONUP, 0, at);
            Application.DoEvents();
        }

        public static void DoubleClickCell(GridView view, int row, GridColumn column)
        {
            DataGridView grid;
            Rectangle cell = CellBounds(view, row, column, out grid);
            var at = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            Send(grid, WM_LBUTTONDOWN, 1, at);
            Send(grid, WM_LBUTTONUP, 0, at);
            // Follows the Windows order for a double click: down, up, then the double-click
            // message and a second up.
            Send(grid, WM_LBUTTONDBLCLK, 1, at);
            Send(grid, WM_LBUTTONUP, 0, at);
            Application.DoEvents();
        }

        // 点这一行勾选列（表格的第一列）的格子
        public static void ClickSelector(GridView view, int row)
        {
            DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().Single();
            Rectangle cell = grid.GetCellDisplayRectangle(0, row, false);
            var at = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            Send(grid, WM_LBUTTONDOWN, 1, at);
            Send(grid, WM_LBUTTONUP, 0, at);
            Application.DoEvents();
        }

        // 视图所在的表格，及这一格在表格里的位置
        private static Rectangle CellBounds(GridView view, int row, GridColumn column, out DataGridView grid)
        {
            grid = view.GridControl.Controls.OfType<DataGridView>().Single();
            // Single throws unless the GridControl holds exactly one DataGridView and exactly one
            // grid column carries this GridColumn in its Tag.
            return grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == column).Index, row, false);
        }

        // 表格画这一格时按钮所在的位置（表格的点击判断也这样算：先画格，再排按钮）
        private static Rectangle ButtonBounds(DataGridView grid, Rectangle cell, int row, GridColumn column, EditorButton button)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Invoke writes any ref or out values back into this array, so args[5], null going
                // in, carries what the draw step set on to LayoutButtons.
                var args = new object[] { g, cell, row, column, true, null, null };
                grid.GetType().GetMethod("RaiseCustomDrawCell", flags).Invoke(grid, args);
                var buttons = (List<KeyValuePair<EditorButtonObjectInfoArgs, Rectangle>>)grid.GetType().GetMethod("LayoutButtons", flags)
                    .Invoke(grid, new[] { g, args[5], Rectangle.Inflate(cell, -2, 0) });
                foreach (var kv in buttons)
                    if (kv.Key.Button == button) return kv.Value;
            }
            throw new ArgumentException("the cell shows no such button");
        }

        private static void Send(Control control, int msg, int buttons, Point at)
        {
            // lParam packs y into the high 16 bits and x into the low ones, so (30, 5) gives
            // 5<<16|30 = 327710.
            var m = Message.Create(control.Handle, msg, (IntPtr)buttons, (IntPtr)((at.Y << 16) | at.X));
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { m });
        }
    }
}
