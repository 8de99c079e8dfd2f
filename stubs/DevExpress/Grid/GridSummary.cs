// Stand-in for DevExpress written for this project (not the vendor's code): column summaries (sum, count, ...) shown in a view's footer.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() : this(SummaryItemType.None, "", "") { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName ?? "";
            DisplayFormat = displayFormat ?? "";
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>The value computed for the rows the view shows (null for None/Custom).</summary>
        internal object SummaryValue { get; set; }

        public void SetSummary(SummaryItemType summaryType, string displayFormat)
        {
            SummaryType = summaryType;
            DisplayFormat = displayFormat ?? "";
        }

        /// <summary>Computes the summary over the values of the shown rows.</summary>
        internal object Calculate(IList values)
        {
            var vals = values.Cast<object>().Where(v => v != null && !(v is DBNull)).ToList();
            var nums = vals.Where(v => GridDataController.IsNumber(v) || v is string && IsDecimal((string)v)).Select(v => Convert.ToDecimal(v)).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count: return values.Count;
                case SummaryItemType.Sum: return nums.Sum();
                case SummaryItemType.Average: return nums.Count == 0 ? (object)null : nums.Average();
                case SummaryItemType.Min: return vals.Count == 0 ? null : vals.OrderBy(v => v, System.Collections.Generic.Comparer<object>.Create(GridDataController.CompareValues)).First();
                case SummaryItemType.Max: return vals.Count == 0 ? null : vals.OrderBy(v => v, System.Collections.Generic.Comparer<object>.Create(GridDataController.CompareValues)).Last();
            }
            // None and Custom both give null. No CustomSummaryCalculate event is raised here,
            // while DevExpress computes Custom summaries through that event of the view.
            return null;
        }

        private static bool IsDecimal(string s) { decimal d; return decimal.TryParse(s, out d); }

        public string GetDisplayText(object value)
        {
            if (SummaryType == SummaryItemType.None || value == null) return "";
            string fmt = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return fmt.Contains("{") ? string.Format(fmt, value) : Convert.ToString(value) + fmt; }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, "", "") { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }

        public GridColumn Column { get; internal set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        private readonly GridColumn column;

        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items.OfType<GridColumnSummaryItem>()) Add(i);
        }

        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var i = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(i);
            return i;
        }

        protected override void InsertItem(int index, GridColumnSummaryItem item)
        {
            item.Column = column;
            base.InsertItem(index, item);
        }
    }
}
