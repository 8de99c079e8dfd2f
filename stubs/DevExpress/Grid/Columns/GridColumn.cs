// Stand-in for DevExpress written for this project (not the vendor's code): the columns of a grid view — field, caption, width, order, format, in-cell editor and options.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Each column keeps a back reference to its view. The column collection sets it on insert and
    /// clears it on removal, replacement or clear. While a view is set, changes to caption, width,
    /// visibility, editor and sort order are reported to it. Adding a column a second time does
    /// nothing, and a column taken from another view is first removed there. The sort info
    /// collection holds at most one condition per column, because inserting a condition drops the
    /// column's earlier one. Removing a column also drops its sort condition.
    /// </summary>
    public enum FilterPopupMode { Default, List, CheckedList, Excel, DateSmart, Date, DateAlt }
    public enum FixedStyle { None, Left, Right }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean FilterBySortField { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>A column of a view: shows the field <see cref="FieldName"/> of each row.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private string caption;
        private RepositoryItem columnEdit;
        private ColumnSortOrder sortOrder = ColumnSortOrder.None;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            DisplayFormat = new FormatInfo();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            Summary = new GridColumnSummaryItemCollection(this);
            MinWidth = 20;
        }

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string FieldNameSortGroup { get; set; } = "";
        public string CustomizationCaption { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }

        /// <summary>The caption shown in the header (the field name when none is set).</summary>
        public string Caption { get { return caption ?? ""; } set { caption = value; Changed(); } }

        internal string GetCaption()
        {
            if (!string.IsNullOrEmpty(caption)) return caption;
            return FieldName ?? "";
        }

        /// <summary>The view the column belongs to (set when it is added to the view's Columns).</summary>
        public ColumnView View { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Where(c => c.visible && c != this).Select(c => c.visibleIndex + 1).DefaultIfEmpty(0).Max();
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        /// <summary>Position among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return View == null || !visible ? visibleIndex : View.VisibleColumnsInternal.IndexOf(this); }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        internal int StoredVisibleIndex { get { return visibleIndex; } }

        public int Width { get { return width; } set { width = Math.Max(value, 0); Changed(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }

        /// <summary>The first summary of the column (created on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem());
                return Summary[0];
            }
        }

        /// <summary>The repository editor that shows and edits the cells of this column.</summary>
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }

        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public ColumnSortMode SortMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public Image Image { get; set; }
        public StringAlignment ImageAlignment { get; set; }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                if (sortOrder == value) return;
                sortOrder = value;
                if (View != null) View.OnColumnSortChanged(this);
            }
        }

        internal void SetSortOrder(ColumnSortOrder value) { sortOrder = value; }

        /// <summary>Type of the column's values: the bound field's type, or the unbound type.</summary>
        public Type ColumnType
        {
            get
            {
                if (View != null && !IsUnbound) { var t = View.GetFieldType(FieldName); if (t != null) return t; }
                switch (UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                }
                return typeof(object);
            }
        }

        public bool IsUnbound { get { return UnboundType != UnboundColumnType.Bound; } }

        /// <summary>The width that fits the caption and the texts of all rows.</summary>
        public int GetBestWidth() { return View == null ? Width : View.CalcBestWidth(this); }

        public void BestFit() { Width = GetBestWidth(); }

        private void Changed() { if (View != null) View.OnColumnChanged(this); }

        public override string ToString() { return GetCaption(); }
    }

    /// <summary>The columns of a view, indexed by position or by field name.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        public ColumnView View { get { return view; } }

        /// <summary>The column bound to the field (or, failing that, named) <paramref name="fieldName"/>; null when there is none.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }

        public void AddRange(GridColumn[] columns)
        {
            if (columns == null) return;
            view.BeginUpdate();
            try { foreach (var c in columns) Add(c); }
            finally { view.EndUpdate(); }
        }

        /// <summary>Adds a hidden column bound to the field.</summary>
        public GridColumn AddField(string fieldName)
        {
            var c = view.CreateColumn();
            c.FieldName = fieldName;
            c.Name = "col" + fieldName;
            Add(c);
            return c;
        }

        /// <summary>Adds a visible column bound to the field.</summary>
        public GridColumn AddVisible(string fieldName) { return AddVisible(fieldName, null); }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = AddField(fieldName);
            if (caption != null) c.Caption = caption;
            c.Visible = true;
            return c;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            if (item == null || Contains(item)) return;
            if (item.View != null && item.View != view) item.View.Columns.Remove(item);
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            c.View = null;
            view.SortInfo.Remove(c);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            view.SortInfo.Clear();
            view.OnColumnsChanged();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            this[index].View = null;
            base.SetItem(index, item);
            item.View = view;
            view.OnColumnsChanged();
        }
    }

    /// <summary>One sort condition of a view.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>The sort conditions of a view, in the order they apply.</summary>
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public GridColumnSortInfo this[GridColumn column] { get { return this.FirstOrDefault(s => s.Column == column); } }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (var i in infos) Add(i);
        }

        public int IndexOf(GridColumn column)
        {
            for (int i = 0; i < Count; i++) if (this[i].Column == column) return i;
            return -1;
        }

        public void Remove(GridColumn column)
        {
            int i = IndexOf(column);
            if (i >= 0) RemoveAt(i);
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            Remove(item.Column);
            if (index > Count) index = Count;
            base.InsertItem(index, item);
            view.OnSortInfoChanged();
        }

        protected override void RemoveItem(int index) { base.RemoveItem(index); view.OnSortInfoChanged(); }
        protected override void ClearItems() { base.ClearItems(); view.OnSortInfoChanged(); }
    }
}
