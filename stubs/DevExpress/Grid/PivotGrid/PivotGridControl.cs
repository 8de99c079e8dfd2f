// Stand-in for DevExpress written for this project (not the vendor's code): a pivot table — rows grouped by the row-area fields, columns by the
// column-area fields, data-area fields summarised in the cells, with grand totals — shown in a read-only DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotGridValueType { Value, Total, GrandTotal, CustomTotal }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class PivotGridField : Component
    {
        public PivotGridField() { Visible = true; Area = PivotArea.FilterArea; Width = 100; }
        public PivotGridField(string fieldName, PivotArea area) : this() { FieldName = fieldName; Area = area; }

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public PivotSummaryType SummaryType { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundFieldName { get; set; } = "";
        public string UnboundExpression { get; set; } = "";
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public object Tag { get; set; }

        internal string DisplayCaption { get { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; } }
        internal bool IsUnbound { get { return UnboundType != UnboundColumnType.Bound && !string.IsNullOrEmpty(UnboundExpression); } }

        public override string ToString() { return DisplayCaption; }
    }

    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        private readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }

        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) Add(f); }

        public PivotGridField this[string name] { get { return this.FirstOrDefault(f => f.Name == name) ?? this.FirstOrDefault(f => f.FieldName == name); } }

        public PivotGridField Add(string fieldName, PivotArea area)
        {
            var f = new PivotGridField(fieldName, area);
            Add(f);
            return f;
        }

        protected override void InsertItem(int index, PivotGridField item) { base.InsertItem(index, item); owner.RefreshData(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.RefreshData(); }
        protected override void ClearItems() { base.ClearItems(); owner.RefreshData(); }
    }

    /// <summary>
    /// Nothing in this stub reads these flags, and the pivot table has no context menus. In
    /// DevExpress, these flags switch the header and field value menus on or off.
    /// </summary>
    public class PivotGridOptionsMenu
    {
        public bool EnableFieldValueMenu { get; set; } = true;
        public bool EnableHeaderAreaMenu { get; set; } = true;
        public bool EnableHeaderMenu { get; set; } = true;
    }

    /// <summary>
    /// Only ShowColumnHeaders is read, and even it is overridden whenever a header line exists.
    /// ShowDataHeaders and ShowRowGrandTotalHeader change nothing here, unlike in DevExpress.
    /// </summary>
    public class PivotGridOptionsView
    {
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
    }

    public class PivotFieldDisplayTextEventArgs : EventArgs
    {
        public PivotFieldDisplayTextEventArgs(PivotGridField field, object value, string displayText, bool isColumn, PivotGridValueType valueType)
        {
            Field = field;
            Value = value;
            DisplayText = displayText;
            IsColumn = isColumn;
            ValueType = valueType;
        }

        public PivotGridField Field { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public bool IsColumn { get; private set; }
        public PivotGridValueType ValueType { get; private set; }
    }

    public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);

    /// <summary>
    /// The pivot table is a fixed, read-only DataGridView. It has no field headers to drag between
    /// areas and no rows or columns to expand or collapse, as DevExpress offers.
    /// </summary>
    [ToolboxItem(true)]
    public class PivotGridControl : UserControl, ISupportInitialize
    {
        private const string GrandTotalText = "Grand Total";
        private readonly DataGridView grid;
        private object dataSource;
        private IBindingList watched;
        private int initCount;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            OptionsMenu = new PivotGridOptionsMenu();
            OptionsView = new PivotGridOptionsView();
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, BackgroundColor = System.Drawing.SystemColors.Window, SelectionMode = DataGridViewSelectionMode.CellSelect,
                AutoGenerateColumns = false,
            };
            Controls.Add(grid);
        }

        public PivotGridFieldCollection Fields { get; private set; }
        public PivotGridOptionsMenu OptionsMenu { get; private set; }
        public PivotGridOptionsView OptionsView { get; private set; }
        public string DataMember { get; set; } = "";

        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (watched != null) watched.ListChanged -= OnListChanged;
                dataSource = value;
                watched = GridDataController.ResolveList(value, DataMember) as IBindingList;
                if (watched != null) watched.ListChanged += OnListChanged;
                RefreshData();
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e) { RefreshData(); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) RefreshData(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        private List<string[]> headerLines = new List<string[]>();
        private List<object[]> bodyRows = new List<object[]>();

        /// <summary>Recomputes the pivot table from the data source and shows it.</summary>
        public void RefreshData()
        {
            if (initCount > 0) return;
            var list = GridDataController.ResolveList(dataSource, DataMember) ?? new object[0];
            var controller = new GridDataController();
            controller.SetDataSource(dataSource, DataMember);
            var rowsF = Area(PivotArea.RowArea);
            var colsF = Area(PivotArea.ColumnArea);
            var dataF = Area(PivotArea.DataArea);
            Func<object, PivotGridField, object> value = (row, f) =>
            {
                if (f.IsUnbound)
                {
                    try { return CriteriaEvaluator.Parse(f.UnboundExpression).Evaluate(n => controller.GetValue(row, n)); }
                    catch (FormatException) { return null; }
                }
                return controller.GetValue(row, f.FieldName);
            };
            var items = list.Cast<object>().ToList();
            var comparer = new KeyComparer();
            var rowKeys = items.Select(r => rowsF.Select(f => value(r, f)).ToArray()).Distinct(comparer).OrderBy(k => k, comparer).ToList();
            var colKeys = items.Select(r => colsF.Select(f => value(r, f)).ToArray()).Distinct(comparer).OrderBy(k => k, comparer).ToList();
            bool colTotal = colsF.Count > 0;
            bool rowTotal = rowsF.Count > 0;
            int dataCount = Math.Max(1, dataF.Count);

            headerLines = new List<string[]>();
            // Only grand totals are built: there is one total column when column fields exist and
            // one total row when row fields exist. There are no subtotals for outer field values,
            // which DevExpress shows by default.
            int width = rowsF.Count + (colKeys.Count + (colTotal ? 1 : 0)) * (dataF.Count == 0 ? (colsF.Count > 0 ? 1 : 0) : dataCount);
            for (int level = 0; level < Math.Max(1, colsF.Count); level++)
            {
                var line = new string[width];
                for (int i = 0; i < rowsF.Count && level == 0; i++) line[i] = rowsF[i].DisplayCaption;
                int x = rowsF.Count;
                foreach (var key in colKeys)
                    for (int d = 0; d < dataCount && x < width; d++, x++)
                        if (colsF.Count > 0) line[x] = ValueText(colsF[level], key[level], true) + (dataF.Count > 1 ? " " + dataF[d].DisplayCaption : "");
                        else line[x] = dataF.Count > 0 ? dataF[d].DisplayCaption : "";
                if (colTotal && level == 0)
                    for (int d = 0; d < dataCount && x < width; d++, x++) line[x] = TotalText(true) + (dataF.Count > 1 ? " " + dataF[d].DisplayCaption : "");
                headerLines.Add(line);
            }
            bodyRows = new List<object[]>();
            Func<IEnumerable<object>, PivotGridField, object> summary = (rows, f) => Summarise(rows.Select(r => value(r, f)).ToList(), f.SummaryType);
            foreach (var rk in rowKeys.Concat(rowTotal ? new object[][] { null } : new object[0][]))
            {
                var cells = new object[width];
                var inRow = rk == null ? items : items.Where(r => comparer.Equals(rowsF.Select(f => value(r, f)).ToArray(), rk)).ToList();
                for (int i = 0; i < rowsF.Count; i++) cells[i] = rk == null ? (i == 0 ? TotalText(false) : "") : ValueText(rowsF[i], rk[i], false);
                int x = rowsF.Count;
                foreach (var ck in colKeys.Concat(colTotal ? new object[][] { null } : new object[0][]))
                {
                    var inCell = ck == null ? inRow : inRow.Where(r => comparer.Equals(colsF.Select(f => value(r, f)).ToArray(), ck)).ToList();
                    for (int d = 0; d < dataF.Count && x < width; d++, x++)
                    {
                        var fmt = rk == null || ck == null ? dataF[d].GrandTotalCellFormat : dataF[d].CellFormat;
                        object v = summary(inCell, dataF[d]);
                        cells[x] = fmt.IsEmpty ? (dataF[d].CellFormat.IsEmpty ? v : dataF[d].CellFormat.GetDisplayText(v)) : fmt.GetDisplayText(v);
                    }
                    if (dataF.Count == 0 && x < width) x++;
                }
                bodyRows.Add(cells);
            }
            ShowTable(rowsF, width);
        }

        private List<PivotGridField> Area(PivotArea area)
        {
            return Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex).ToList();
        }

        private string ValueText(PivotGridField field, object v, bool isColumn)
        {
            string text = field.ValueFormat.IsEmpty ? Convert.ToString(v) : field.ValueFormat.GetDisplayText(v);
            if (FieldValueDisplayText == null) return text;
            var e = new PivotFieldDisplayTextEventArgs(field, v, text, isColumn, PivotGridValueType.Value);
            FieldValueDisplayText(this, e);
            return e.DisplayText;
        }

        private string TotalText(bool isColumn)
        {
            if (FieldValueDisplayText == null) return GrandTotalText;
            var e = new PivotFieldDisplayTextEventArgs(null, null, GrandTotalText, isColumn, PivotGridValueType.GrandTotal);
            FieldValueDisplayText(this, e);
            return e.DisplayText;
        }

        private static object Summarise(IList<object> values, PivotSummaryType type)
        {
            var vals = values.Where(v => v != null && !(v is DBNull)).ToList();
            if (type == PivotSummaryType.Count) return vals.Count;
            var nums = vals.Where(v => GridDataController.IsNumber(v)).Select(Convert.ToDecimal).ToList();
            if (nums.Count == 0) return null;
            switch (type)
            {
                case PivotSummaryType.Min: return nums.Min();
                case PivotSummaryType.Max: return nums.Max();
                case PivotSummaryType.Average: return nums.Average();
                // Any summary type not handled above, such as a standard deviation or a variance,
                // gives the plain sum here, while DevExpress computes each summary type as named.
                default: return nums.Sum();
            }
        }

        private void ShowTable(List<PivotGridField> rowsF, int width)
        {
            grid.Columns.Clear();
            grid.Rows.Clear();
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders || headerLines.Count > 0;
            for (int i = 0; i < width; i++)
            {
                var c = new DataGridViewTextBoxColumn { HeaderText = string.Join(Environment.NewLine, headerLines.Select(l => l[i] ?? "").Where(t => t.Length > 0)), SortMode = DataGridViewColumnSortMode.NotSortable };
                if (i < rowsF.Count) { c.Width = rowsF[i].Width; c.Frozen = true; }
                grid.Columns.Add(c);
            }
            foreach (var r in bodyRows) grid.Rows.Add(r);
        }

        public void ExportToXls(string filePath) { ExportToXls(filePath, new XlsExportOptions()); }

        /// <summary>Writes the pivot table as shown (header lines, rows, totals) to an .xls file.</summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            // This width is computed but not used; the column widths are taken from the grid
            // instead. Of the options, only ShowGridLines is read, with grid lines on when the
            // options are null.
            int width = headerLines.Count == 0 ? 0 : headerLines[0].Length;
            DevExpress.XtraGrid.Export.GridExporter.Write(filePath, false, options == null || options.ShowGridLines, headerLines, new NPOI.SS.Util.CellRangeAddress[0], bodyRows,
                grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width).ToArray());
        }

        public void ExportToXlsx(string filePath)
        {
            DevExpress.XtraGrid.Export.GridExporter.Write(filePath, true, true, headerLines, new NPOI.SS.Util.CellRangeAddress[0], bodyRows,
                grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width).ToArray());
        }

        /// <summary>Compares value tuples (group keys) item by item.</summary>
        private sealed class KeyComparer : IEqualityComparer<object[]>, IComparer<object[]>
        {
            public bool Equals(object[] x, object[] y) { return Compare(x, y) == 0; }

            public int GetHashCode(object[] obj)
            {
                int h = 17;
                foreach (var o in obj) h = h * 31 + (o == null || o is DBNull ? 0 : (GridDataController.IsNumber(o) ? Convert.ToDecimal(o).GetHashCode() : o.GetHashCode()));
                return h;
            }

            public int Compare(object[] x, object[] y)
            {
                for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
                {
                    int c = GridDataController.CompareValues(x[i], y[i]);
                    if (c != 0) return c;
                }
                return x.Length.CompareTo(y.Length);
            }
        }
    }
}
