// Stand-in for DevExpress written for this project (not the vendor's code): a view with columns over its data source — row handles, values, filter, sort, focus and selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        private readonly BaseView view;
        private bool multiSelect;
        private GridMultiSelectMode multiSelectMode;

        internal ColumnViewOptionsSelection(BaseView view) { this.view = view; }

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; if (view != null) view.LayoutChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get { return multiSelectMode; } set { multiSelectMode = value; if (view != null) view.LayoutChanged(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        private readonly BaseView view;
        private bool alwaysVisible;

        internal ColumnViewOptionsFind(BaseView view) { this.view = view; }

        /// <summary>Shows the find box over the rows (typing in it keeps the rows whose texts contain the words).</summary>
        public bool AlwaysVisible { get { return alwaysVisible; } set { alwaysVisible = value; if (view != null) view.LayoutChanged(); } }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
    }

    /// <summary>The data side of a grid view: its rows (by row handle), cell values and texts, filter, sort, focus and selection.</summary>
    public abstract class ColumnView : BaseView
    {
        private readonly GridDataController controller = new GridDataController();
        private object dataSource;
        private string dataMember = "";
        private string activeFilterString = "";
        private CriteriaEvaluator filter;
        private string findText = "";
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private readonly SortedSet<int> selection = new SortedSet<int>();
        private int lastRowCount;

        protected ColumnView()
        {
            Columns = CreateColumnCollection();
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior = new ColumnViewOptionsBehavior();
            OptionsSelection = new ColumnViewOptionsSelection(this);
            OptionsFilter = new ColumnViewOptionsFilter();
            OptionsFind = new ColumnViewOptionsFind(this);
            controller.SourceChanged += OnSourceChanged;
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public ColumnViewOptionsSelection OptionsSelection { get; private set; }
        public ColumnViewOptionsFilter OptionsFilter { get; private set; }
        public ColumnViewOptionsFind OptionsFind { get; private set; }
        public GridDataController DataController { get { return controller; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler RowCountChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;

        internal virtual GridColumn CreateColumn() { return new GridColumn(); }
        internal virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }

        #region data source and rows

        public override object DataSource { get { return dataSource; } }

        /// <summary>Points the view at a data source (from its GridControl, or a lookup editor's Properties).</summary>
        internal void SetDataSource(object source, string member)
        {
            dataSource = source;
            dataMember = member ?? "";
            controller.SetDataSource(source, dataMember);
            selection.Clear();
            if (Columns.Count == 0 && (controller.List != null || source is Type)) PopulateColumns();
            RefreshRows(true);
        }

        /// <summary>Adds a visible column for each field of the data source.</summary>
        public override void PopulateColumns()
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor pd in controller.Properties)
                {
                    if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                    var c = CreateColumn();
                    c.FieldName = pd.Name;
                    c.Caption = string.IsNullOrEmpty(pd.DisplayName) ? pd.Name : pd.DisplayName;
                    c.Name = "col" + pd.Name;
                    Columns.Add(c);
                    c.Visible = true;
                }
            }
            finally { EndUpdate(); }
        }

        public void PopulateColumns(object dataSource)
        {
            controller.SetDataSource(dataSource, null);
            PopulateColumns();
            controller.SetDataSource(this.dataSource, dataMember);
        }

        public override void RefreshData() { RefreshRows(false); }

        /// <summary>Re-reads the list, applies filter and sort, keeps the focus in range and shows the rows.</summary>
        internal void RefreshRows(bool reset)
        {
            if (controller.List == null && dataSource != null) controller.SetDataSource(dataSource, dataMember);
            var sort = SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None)
                .Select(s => new KeyValuePair<Func<object, object>, bool>(CreateSortKey(s.Column), s.SortOrder == ColumnSortOrder.Descending)).ToList();
            controller.Rebuild(BuildFilter(), sort);
            int count = controller.RowCount;
            selection.RemoveWhere(h => h >= count);
            OnRowsChanged();
            int prev = focusedRowHandle;
            int next = count == 0 ? GridControl.InvalidRowHandle : reset || prev < 0 ? 0 : Math.Min(prev, count - 1);
            SetFocusedRow(next, true);
            if (count != lastRowCount)
            {
                lastRowCount = count;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private Func<object, object> CreateSortKey(GridColumn column)
        {
            return row => column.IsUnbound ? GetUnboundValue(column, controller.List.IndexOf(row), row) : controller.GetValue(row, column.FieldName);
        }

        private Func<object, bool> BuildFilter()
        {
            var f = filter;
            string find = findText;
            var findColumns = string.IsNullOrEmpty(find) ? null : VisibleColumnsInternal.ToList();
            var auto = AutoFilterValues.Where(kv => !string.IsNullOrEmpty(kv.Value) && Columns.Contains(kv.Key)).ToList();
            if (f == null && findColumns == null && auto.Count == 0) return null;
            return row =>
            {
                int index = -1;
                if (f != null && !f.Fit(name => GetFieldValue(row, name))) return false;
                foreach (var kv in auto)
                {
                    string text = GetDisplayText(kv.Key, index < 0 ? (index = controller.List.IndexOf(row)) : index, row);
                    if (text.IndexOf(kv.Value, StringComparison.OrdinalIgnoreCase) < 0) return false;
                }
                if (findColumns == null) return true;
                if (index < 0) index = controller.List.IndexOf(row);
                return findColumns.Any(c => GetDisplayText(c, index, row).IndexOf(find, StringComparison.OrdinalIgnoreCase) >= 0);
            };
        }

        /// <summary>Texts typed in the auto filter row, by column.</summary>
        internal readonly Dictionary<GridColumn, string> AutoFilterValues = new Dictionary<GridColumn, string>();

        private object GetFieldValue(object row, string name)
        {
            var col = Columns.FirstOrDefault(c => c.FieldName == name && c.IsUnbound);
            if (col != null) return GetUnboundValue(col, controller.List.IndexOf(row), row);
            return controller.GetValue(row, name);
        }

        private void OnSourceChanged(object sender, ListChangedEventArgs e)
        {
            RefreshRows(false);
            var list = controller.List;
            if (e.ListChangedType != ListChangedType.ItemAdded || list == null || e.NewIndex < 0 || e.NewIndex >= list.Count) return;
            var drv = list[e.NewIndex] as DataRowView;
            if (drv == null || !drv.IsNew) return;
            int h = GetRowHandle(e.NewIndex);
            if (h < 0) return;
            FocusedRowHandle = h;
            OnNewRowAdded(h);
        }

        /// <summary>Called for a row the source added through AddNew.</summary>
        protected virtual void OnNewRowAdded(int rowHandle) { }

        /// <summary>Called after the rows were rebuilt; the grid shows the new row count.</summary>
        protected virtual void OnRowsChanged() { }

        /// <summary>
        /// Both this property and DataRowCount return the controller's row count, so the two counts
        /// are always equal here; in DevExpress, RowCount also counts group rows, while
        /// DataRowCount counts only data rows.
        /// </summary>
        public override int RowCount { get { return controller.RowCount; } }
        public int DataRowCount { get { return controller.RowCount; } }

        /// <summary>A filter such as "[code] = 'A' AND Contains([name], 'x')"; empty shows all rows.</summary>
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                value = value ?? "";
                if (value == activeFilterString) return;
                filter = CriteriaEvaluator.Parse(value);
                activeFilterString = value;
                RefreshRows(false);
            }
        }

        /// <summary>The active filter, or null when the view shows all rows.</summary>
        public DevExpress.Data.Filtering.CriteriaOperator ActiveFilterCriteria { get { return filter == null ? null : DevExpress.Data.Filtering.CriteriaOperator.Parse(activeFilterString); } }

        /// <summary>Text of the find panel: rows whose shown texts contain it stay.</summary>
        public string FindFilterText
        {
            get { return findText; }
            set { findText = value ?? ""; RefreshRows(false); }
        }

        public void ClearSorting()
        {
            SortInfo.Clear();
        }

        internal void OnColumnSortChanged(GridColumn column)
        {
            var info = SortInfo[column];
            if (column.SortOrder == ColumnSortOrder.None) { if (info != null) SortInfo.Remove(info); }
            else if (info != null) { info.SortOrder = column.SortOrder; OnSortInfoChanged(); }
            else SortInfo.Add(new GridColumnSortInfo(column, column.SortOrder));
        }

        internal void OnSortInfoChanged()
        {
            foreach (var c in Columns) c.SetSortOrder(ColumnSortOrder.None);
            foreach (var s in SortInfo) if (s.Column != null) s.Column.SetSortOrder(s.SortOrder);
            if (!IsLockUpdate) RefreshRows(false);
            OnSortChanged();
        }

        protected virtual void OnSortChanged() { }

        internal Type GetFieldType(string field) { return controller.GetFieldType(field); }

        #endregion

        #region columns

        /// <summary>Visible columns in the order shown.</summary>
        internal List<GridColumn> VisibleColumnsInternal { get { return GetVisibleColumns(); } }

        internal virtual List<GridColumn> GetVisibleColumns()
        {
            return Columns.Select((c, i) => new { c, i }).Where(x => x.c.Visible)
                .OrderBy(x => x.c.StoredVisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        internal void OnColumnsChanged()
        {
            foreach (var c in Columns)
                if (c.SortOrder != ColumnSortOrder.None && SortInfo[c] == null) SortInfo.Add(new GridColumnSortInfo(c, c.SortOrder));
            if (!IsLockUpdate) LayoutChanged();
        }

        internal void OnColumnChanged(GridColumn column) { if (!IsLockUpdate) LayoutChanged(); }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                focusedColumn = value;
                OnFocusedCellChanged();
            }
        }

        /// <summary>Width that fits the caption and every row's text of the column.</summary>
        internal virtual int CalcBestWidth(GridColumn column) { return column.Width; }

        #endregion

        #region rows and values

        public bool IsValidRowHandle(int rowHandle) { return controller.IsValidRowHandle(rowHandle); }

        public int GetDataSourceRowIndex(int rowHandle) { return controller.GetListSourceRowIndex(rowHandle); }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(focusedRowHandle); }
        public int GetRowHandle(int dataSourceRowIndex) { int h = controller.GetRowHandle(dataSourceRowIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }

        /// <summary>The row object (a DataRowView for DataTable sources).</summary>
        public object GetRow(int rowHandle) { return controller.GetRow(rowHandle); }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }

        public DataRow GetDataRow(int rowHandle)
        {
            var drv = GetRow(rowHandle) as DataRowView;
            return drv == null ? null : drv.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null && col.IsUnbound) return GetRowCellValue(rowHandle, col);
            return controller.GetValue(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (column.IsUnbound) return GetUnboundValue(column, GetDataSourceRowIndex(rowHandle), row);
            return controller.GetValue(row, column.FieldName);
        }

        private object GetUnboundValue(GridColumn column, int listIndex, object row)
        {
            object value = null;
            if (!string.IsNullOrEmpty(column.UnboundExpression))
            {
                try { value = CriteriaEvaluator.Parse(column.UnboundExpression).Evaluate(n => GetFieldValue(row, n)); }
                catch (FormatException) { value = null; }
            }
            var e = new CustomColumnDataEventArgs(column, listIndex, row, value, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public object GetFocusedValue() { return GetRowCellValue(focusedRowHandle, focusedColumn); }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName)); }

        /// <summary>The text the cell shows: the value through the column's editor and format, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return "";
            return GetDisplayText(column, GetDataSourceRowIndex(rowHandle), GetRow(rowHandle));
        }

        internal string GetDisplayText(GridColumn column, int listIndex, object row)
        {
            object value = column.IsUnbound ? GetUnboundValue(column, listIndex, row) : controller.GetValue(row, column.FieldName);
            string text = FormatCellValue(column, value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(listIndex, column, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText ?? "";
        }

        /// <summary>Text of a value in a column: editors that map values (lookups, check boxes, image combos) give their text;
        /// else the column's display format, else the editor's; dates without a format show the short date.</summary>
        internal static string FormatCellValue(GridColumn column, object value)
        {
            var item = column.ColumnEdit;
            bool maps = MapsValues(item);
            if (item != null && (maps || column.DisplayFormat.IsEmpty)) return item.GetDisplayText(value) ?? "";
            if (!column.DisplayFormat.IsEmpty) return column.DisplayFormat.GetDisplayText(value);
            if (value is DateTime) return ((DateTime)value).ToString("d");
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        /// <summary>Whether an editor shows another text than its value (lookups, check boxes, image combos).</summary>
        internal static bool MapsValues(RepositoryItem item)
        {
            return item != null && (!(item is RepositoryItemTextEdit) || item is RepositoryItemLookUpEditBase || item is RepositoryItemImageComboBox || item is RepositoryItemCheckedComboBoxEdit);
        }

        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRowHandle, column); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null) { SetRowCellValue(rowHandle, col, value); return; }
            var row = GetRow(rowHandle);
            if (row == null) return;
            controller.SetValue(row, fieldName, value);
            InvalidateRows();
        }

        /// <summary>Writes the value into the row and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (column.IsUnbound) CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, false));
            else controller.SetValue(row, column.FieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            InvalidateRows();
        }

        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
        public void SetFocusedValue(object value) { SetRowCellValue(focusedRowHandle, focusedColumn, value); }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++)
                if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Repaints the rows after values changed.</summary>
        protected virtual void InvalidateRows() { }

        /// <summary>Column errors are never set in this grid (no code sets them), so there are none.</summary>
        public bool HasColumnErrors { get { return false; } }

        #endregion

        #region focus

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocusedRow(IsValidRowHandle(value) ? value : value == GridControl.NewItemRowHandle ? value : GridControl.InvalidRowHandle, false); }
        }

        /// <summary>Moves the focus; raises FocusedRowChanged when it moved.</summary>
        internal void SetFocusedRow(int handle, bool fromData)
        {
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            if (!OptionsSelection.MultiSelect && !fromData)
            {
                selection.Clear();
                if (IsValidRowHandle(handle)) selection.Add(handle);
            }
            OnFocusedCellChanged();
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        /// <summary>The grid follows a new focused row or column.</summary>
        protected virtual void OnFocusedCellChanged() { }

        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = 0; }
        public void MoveNext() { MoveBy(1); }
        public void MoveBy(int delta)
        {
            if (RowCount == 0) return;
            int h = focusedRowHandle < 0 ? 0 : focusedRowHandle + delta;
            FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, h));
        }

        #endregion

        #region selection

        /// <summary>Handles of the selected rows in ascending order (the focused row when multi-select is off).</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
                return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return selection.Where(IsValidRowHandle).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        internal bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            if (selection.Add(rowHandle)) OnSelectionChanged(true);
        }

        public void UnselectRow(int rowHandle)
        {
            if (selection.Remove(rowHandle)) OnSelectionChanged(true);
        }

        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect) return;
            for (int h = 0; h < RowCount; h++) selection.Add(h);
            OnSelectionChanged(true);
        }

        public void ClearSelection()
        {
            selection.Clear();
            OnSelectionChanged(true);
        }

        internal void InvertRowSelection(int rowHandle)
        {
            if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle);
        }

        /// <summary>Takes the selection made with the mouse or keyboard in the grid.</summary>
        internal void SetSelectionFromGrid(IEnumerable<int> handles)
        {
            var set = new SortedSet<int>(handles.Where(IsValidRowHandle));
            if (set.SetEquals(selection)) return;
            selection.Clear();
            selection.UnionWith(set);
            OnSelectionChanged(false);
        }

        internal bool IsSelectedInternal(int rowHandle) { return OptionsSelection.MultiSelect ? selection.Contains(rowHandle) : rowHandle == focusedRowHandle; }

        /// <summary>Shows the selection in the grid (<paramref name="toGrid"/>) and raises SelectionChanged.</summary>
        protected virtual void OnSelectionChanged(bool toGrid) { SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs()); }

        #endregion

        #region editing

        /// <summary>The editor open in the focused cell, or null.</summary>
        public virtual BaseEdit ActiveEditor { get { return null; } }

        /// <summary>The value in the open editor (the focused cell's value when none is open).</summary>
        public virtual object EditingValue { get { return GetFocusedValue(); } set { SetFocusedValue(value); } }

        /// <summary>Opens the editor of the focused cell when the column and view allow editing.</summary>
        public virtual void ShowEditor() { }
        /// <summary>
        /// The body is empty in this class, so a view that does not override it closes nothing; in
        /// DevExpress, HideEditor closes the active editor and discards its changes.
        /// </summary>
        public virtual void HideEditor() { }
        public virtual void CloseEditor() { PostEditor(); HideEditor(); }
        /// <summary>
        /// Here it saves nothing and always returns true unless a derived view overrides it; in
        /// DevExpress, PostEditor writes the open editor's value to the cell and returns false when
        /// that value cannot be saved.
        /// </summary>
        public virtual bool PostEditor() { return true; }

        /// <summary>Ends editing of the focused row: validates it through ValidateRow.</summary>
        public virtual bool UpdateCurrentRow()
        {
            if (!PostEditor()) return false;
            return ValidateFocusedRow();
        }

        internal bool ValidateFocusedRow()
        {
            if (ValidateRow == null || !IsValidRowHandle(focusedRowHandle)) return true;
            var e = new ValidateRowEventArgs(focusedRowHandle, GetFocusedRow());
            ValidateRow(this, e);
            if (e.Valid) return true;
            var ie = new InvalidRowExceptionEventArgs(focusedRowHandle, e.Row, e.ErrorText, null);
            InvalidRowException?.Invoke(this, ie);
            if (ie.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError)
                System.Windows.Forms.MessageBox.Show(ie.ErrorText, ie.WindowCaption);
            return false;
        }

        /// <summary>Whether the cell may be edited: the view editable and not read-only, the column allowing edit.</summary>
        internal bool CanEdit(GridColumn column)
        {
            return column != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        internal bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void RaiseShownEditor() { ShownEditor?.Invoke(this, EventArgs.Empty); }
        internal void RaiseHiddenEditor() { HiddenEditor?.Invoke(this, EventArgs.Empty); }

        #endregion
    }
}
