// Stand-in for DevExpress written for this project (not the vendor's code): the table view of a GridControl, shown through a DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>What the view shows; changing a layout option rebuilds the grid's layout.</summary>
    public class GridOptionsView
    {
        private readonly BaseView view;
        private bool columnAutoWidth = true, showFooter, showAutoFilterRow, showColumnHeaders = true, showIndicator = true, showBands = true;

        internal GridOptionsView(BaseView view) { this.view = view; }

        private void Set(ref bool field, bool value) { if (field == value) return; field = value; if (view != null) view.LayoutChanged(); }

        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { Set(ref columnAutoWidth, value); } }
        public bool ShowFooter { get { return showFooter; } set { Set(ref showFooter, value); } }
        public bool ShowAutoFilterRow { get { return showAutoFilterRow; } set { Set(ref showAutoFilterRow, value); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { Set(ref showColumnHeaders, value); } }
        public bool ShowIndicator { get { return showIndicator; } set { Set(ref showIndicator, value); } }
        public bool ShowBands { get { return showBands; } set { Set(ref showBands, value); } }
        /// <summary>
        /// ShowGroupPanel and every option below it are plain stored values. Unlike the options
        /// above, setting them never calls LayoutChanged, so a grid that is already built is not
        /// rebuilt. In DevExpress, changing ShowGroupPanel shows or hides the group panel at once.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool SmartDetailHeight { get; set; }
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean CopyColumnHeaders { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public OptionsLayoutGrid() { Columns = new OptionsColumnLayout(); }
        public OptionsColumnLayout Columns { get; private set; }
    }

    /// <summary>Appearances of a grid view's parts.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>A table of rows and columns; a GridControl shows it in a DataGridView.</summary>
    public class GridView : ColumnView
    {
        private int indicatorWidth = -1;
        private GridViewGrid grid;

        public GridView()
        {
            OptionsView = CreateOptionsView();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsMenu = new GridOptionsMenu();
            OptionsClipboard = new GridOptionsClipboard();
            OptionsPrint = new GridOptionsPrint();
            OptionsLayout = new OptionsLayoutGrid();
            Appearance = new GridViewAppearances();
            AppearancePrint = new GridViewAppearances();
            FocusRectStyle = DrawFocusRectStyle.CellFocus;
            RowHeight = -1;
        }

        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        protected virtual GridOptionsView CreateOptionsView() { return new GridOptionsView(this); }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsClipboard OptionsClipboard { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public OptionsLayoutGrid OptionsLayout { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridViewAppearances AppearancePrint { get; private set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupPanelText { get; set; } = "";
        public string ChildGridLevelName { get; set; } = "";
        public Rectangle CustomizationFormBounds { get; set; }
        public int RowHeight { get; set; }

        /// <summary>Width of the row indicator (the cells left of the rows); -1 for the default.</summary>
        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set { indicatorWidth = value; LayoutChanged(); }
        }

        public int TopRowIndex
        {
            get { return grid == null ? 0 : grid.FirstDisplayedScrollingRowIndex; }
            set { if (grid != null && value >= 0 && value < grid.RowCount) grid.FirstDisplayedScrollingRowIndex = value; }
        }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event InitNewRowEventHandler InitNewRow;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;
        public event CustomMasterRowEventHandler MasterRowExpanded;

        internal override GridColumn CreateColumn() { return new GridColumn(); }

        /// <summary>A row added through the source's AddNew (a BindingSource or DataView) gets the code's defaults in InitNewRow.</summary>
        protected override void OnNewRowAdded(int rowHandle) { InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle)); }

        #region attaching to the control

        /// <summary>The DataGridView that shows this view (null until the view is a GridControl's MainView).</summary>
        internal GridViewGrid Grid { get { return grid; } }

        internal void Attach(GridControl control)
        {
            if (grid != null) return;
            grid = new GridViewGrid(this);
            control.HostGrid(grid);
            LayoutChanged();
            OnRowsChanged();
            OnFocusedCellChanged();
        }

        internal void Detach(GridControl control)
        {
            if (grid == null) return;
            control.UnhostGrid(grid);
            grid.Dispose();
            grid = null;
        }

        public override void LayoutChanged()
        {
            if (grid != null && !IsLockUpdate) grid.BuildColumns();
        }

        protected override void OnRowsChanged()
        {
            expandedRows.Clear();
            if (grid != null) grid.SyncRows();
        }

        protected override void InvalidateRows()
        {
            if (grid != null) { grid.Invalidate(); grid.UpdateFooter(); }
        }

        protected override void OnFocusedCellChanged()
        {
            if (grid != null) grid.SyncFocus();
        }

        protected override void OnSelectionChanged(bool toGrid)
        {
            if (toGrid && grid != null) grid.SyncSelection();
            base.OnSelectionChanged(toGrid);
        }

        protected override void OnSortChanged()
        {
            if (grid != null) grid.UpdateSortGlyphs();
        }

        #endregion

        #region appearance and drawing hooks

        /// <summary>The appearance of a cell: row, even/odd, column, selection, then the RowStyle and RowCellStyle handlers.</summary>
        internal AppearanceObject GetCellAppearance(int rowHandle, GridColumn column, object value, bool focusedCell)
        {
            var a = new AppearanceObject();
            Merge(a, Appearance.Row);
            if (OptionsView.EnableAppearanceEvenRow && rowHandle % 2 == 0) Merge(a, Appearance.EvenRow);
            if (OptionsView.EnableAppearanceOddRow && rowHandle % 2 == 1) Merge(a, Appearance.OddRow);
            if (column != null) Merge(a, column.AppearanceCell);
            bool selected = IsSelectedInternal(rowHandle) && (OptionsSelection.MultiSelectMode != GridMultiSelectMode.CellSelect || !OptionsSelection.MultiSelect || focusedCell);
            if (selected)
            {
                var sel = rowHandle == FocusedRowHandle ? Appearance.FocusedRow : Appearance.SelectedRow;
                a.BackColor = sel.Options.UseBackColor ? sel.BackColor : SystemColors.Highlight;
                a.ForeColor = sel.Options.UseForeColor ? sel.ForeColor : SystemColors.HighlightText;
            }
            if (focusedCell && OptionsSelection.EnableAppearanceFocusedCell) Merge(a, Appearance.FocusedCell);
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, a, selected));
            if (column != null) RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, a, value));
            return a;
        }

        /// <summary>Copies the values in force in <paramref name="from"/> onto <paramref name="to"/>.</summary>
        internal static void Merge(AppearanceObject to, AppearanceObject from)
        {
            if (from == null) return;
            if (from.Options.UseBackColor && !from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if (from.Options.UseForeColor && !from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
            if (from.Options.UseFont) to.Font = from.Font;
            if (from.FontStyleDelta != FontStyle.Regular) to.FontStyleDelta = from.FontStyleDelta;
            if (from.Options.UseTextOptions) { to.TextOptions.Assign(from.TextOptions); to.Options.UseTextOptions = true; }
        }

        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { CustomDrawRowIndicator?.Invoke(this, e); }
        internal void RaiseRowCellClick(RowCellClickEventArgs e) { RowCellClick?.Invoke(this, e); }
        internal void RaiseRowClick(RowClickEventArgs e) { RowClick?.Invoke(this, e); }
        internal bool HasCustomDrawRowIndicator { get { return CustomDrawRowIndicator != null; } }

        /// <summary>The editor view info of a cell, as CustomDrawCell handlers see it in e.Cell.</summary>
        internal static BaseEditViewInfo CreateViewInfo(RepositoryItem item, object value, string displayText)
        {
            BaseEditViewInfo vi;
            if (item is RepositoryItemCheckEdit) vi = new CheckEditViewInfo(item);
            else if (item is RepositoryItemButtonEdit) vi = new ButtonEditViewInfo(item);
            else vi = new TextEditViewInfo(item);
            vi.EditValue = value;
            vi.DisplayText = displayText;
            return vi;
        }

        #endregion

        #region rows, editing and layout

        public void RefreshRow(int rowHandle) { if (grid != null && IsValidRowHandle(rowHandle) && rowHandle < grid.RowCount) grid.InvalidateRow(rowHandle); }
        public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }

        /// <summary>Value of a cell of the data source row at the given index, whether the filter shows that row or not.</summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            if (column == null || listSourceRowIndex < 0 || listSourceRowIndex >= DataController.ListSourceRowCount) return null;
            if (column.IsUnbound) return GetRowCellValue(DataController.GetRowHandle(listSourceRowIndex), column);
            return DataController.GetValue(DataController.List[listSourceRowIndex], column.FieldName);
        }

        /// <summary>Sets each visible column's width to fit its caption and texts.</summary>
        public void BestFitColumns()
        {
            BeginUpdate();
            try { foreach (var c in VisibleColumnsInternal) c.Width = CalcBestWidth(c); }
            finally { EndUpdate(); }
        }

        internal override int CalcBestWidth(GridColumn column)
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                var font = grid != null ? grid.Font : Control.DefaultFont;
                float w = g.MeasureString(column.GetCaption(), font).Width + 20;
                int n = Math.Min(RowCount, 1000);
                for (int h = 0; h < n; h++) w = Math.Max(w, g.MeasureString(GetRowCellDisplayText(h, column), font).Width + 10);
                int width = (int)Math.Ceiling(w);
                if (column.MaxWidth > 0) width = Math.Min(width, column.MaxWidth);
                return Math.Max(width, column.MinWidth);
            }
        }

        /// <summary>Groups are not drawn, so every row is always shown.</summary>

        public override BaseEdit ActiveEditor { get { return grid == null ? null : grid.Editor; } }

        public override object EditingValue
        {
            get { return ActiveEditor != null ? ActiveEditor.EditValue : base.EditingValue; }
            set { if (ActiveEditor != null) ActiveEditor.EditValue = value; else base.EditingValue = value; }
        }

        public override void ShowEditor() { if (grid != null) grid.ShowEditor(); }
        public override void HideEditor() { if (grid != null) grid.HideEditor(); }

        /// <summary>Writes the open editor's value into the focused cell.</summary>
        public override bool PostEditor() { return grid == null || grid.PostEditor(); }

        #endregion

        #region hit test

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>What lies under a point given in the GridControl's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = CreateHitInfo();
            if (grid != null) grid.FillHitInfo(info, pt);
            return info;
        }

        internal virtual GridHitInfo CreateHitInfo() { return new GridHitInfo(); }

        #endregion

        #region master-detail

        private readonly HashSet<int> expandedRows = new HashSet<int>();

        /// <summary>Detail views are not drawn (there is none to return); expanding a row still raises the code's events.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex) { return null; }

        /// <summary>Marks a master row expanded and raises MasterRowGetChildList and MasterRowExpanded once for it.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            // Collapsing a row only drops it from the set and raises no event. DevExpress raises
            // MasterRowCollapsing and MasterRowCollapsed here.
            if (!expand) { expandedRows.Remove(rowHandle); return; }
            if (!IsValidRowHandle(rowHandle) || !expandedRows.Add(rowHandle)) return;
            // Expanding raises only these two events, with relation index 0. DevExpress also
            // raises MasterRowExpanding first, and its handler can cancel the expansion; this stub
            // has no such event.
            MasterRowGetChildList?.Invoke(this, new MasterRowGetChildListEventArgs(rowHandle, 0));
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
        }

        #endregion
    }
}
