// Stand-in for DevExpress written for this project (not the vendor's code): what a grid cell shows and what lies under a point of the grid.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnPanel, EmptyRow, Footer, RowFooter, Band, BandPanel, FilterPanel, GroupPanel, VScrollBar, HScrollBar }

    /// <summary>A cell as drawn: its row, column, bounds and the editor view info (value, text, buttons) the code may adjust.</summary>
    public class GridCellInfo
    {
        public GridCellInfo(GridColumn column, int rowHandle, Rectangle bounds, BaseEditViewInfo viewInfo)
        {
            Column = column;
            RowHandle = rowHandle;
            Bounds = bounds;
            ViewInfo = viewInfo;
        }

        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public Rectangle Bounds { get; private set; }
        public BaseEditViewInfo ViewInfo { get; private set; }
        public object CellValue { get { return ViewInfo == null ? null : ViewInfo.EditValue; } }
        public AppearanceObject Appearance { get { return ViewInfo == null ? null : ViewInfo.Appearance; } }
    }

    /// <summary>What is under a point of the grid (GridView.CalcHitInfo).</summary>
    public class GridHitInfo
    {
        public GridHitInfo()
        {
            RowHandle = GridControl.InvalidRowHandle;
        }

        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }

        public bool IsValid { get { return HitTest != GridHitTest.None; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
    }
}
