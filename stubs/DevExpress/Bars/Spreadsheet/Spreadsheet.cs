// Stand-in for DevExpress Spreadsheet written for this project (not the vendor's code): a workbook model of cell values,
// fills, widths, merges and comments; workbooks are read from xls/xlsx files with NPOI.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xls, Xlsx, Csv, Text }
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }
    public enum SpreadsheetVerticalAlignment { Top, Center, Bottom, Justify, Distributed }

    /// <summary>A cell's value: empty, text, number, date or boolean; ToString gives its text ("" when empty).</summary>
    public class CellValue
    {
        public static readonly CellValue Empty = new CellValue(null);

        private readonly object value;
        private CellValue(object value) { this.value = value; }

        public bool IsEmpty { get { return value == null; } }
        public bool IsText { get { return value is string; } }
        public bool IsNumeric { get { return value is double; } }
        public bool IsDateTime { get { return value is DateTime; } }
        public bool IsBoolean { get { return value is bool; } }
        public string TextValue { get { return value as string; } }
        public double NumericValue { get { return value is double ? (double)value : 0; } }
        public DateTime DateTimeValue { get { return value is DateTime ? (DateTime)value : DateTime.MinValue; } }
        public bool BooleanValue { get { return value is bool && (bool)value; } }

        public static CellValue FromObject(object value)
        {
            if (value == null || value is DBNull) return Empty;
            if (value is CellValue) return (CellValue)value;
            if (value is string || value is bool || value is DateTime) return new CellValue(value);
            if (value is IConvertible) return new CellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            return new CellValue(value.ToString());
        }

        public static implicit operator CellValue(string value) { return value == null ? Empty : new CellValue(value); }
        public static implicit operator CellValue(double value) { return new CellValue(value); }
        public static implicit operator CellValue(int value) { return new CellValue((double)value); }
        public static implicit operator CellValue(DateTime value) { return new CellValue(value); }
        public static implicit operator CellValue(bool value) { return new CellValue(value); }

        public override string ToString()
        {
            if (value == null) return "";
            if (value is double) return ((double)value).ToString(CultureInfo.CurrentCulture);
            if (value is bool) return (bool)value ? "TRUE" : "FALSE";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public override bool Equals(object obj) { var o = obj as CellValue; return o != null && Equals(o.value, value); }
        public override int GetHashCode() { return value == null ? 0 : value.GetHashCode(); }
    }

    public class SpreadsheetFont
    {
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public Color Color { get; set; }
        public string Name { get; set; }
        public double Size { get; set; }
    }

    /// <summary>Horizontal and vertical alignment of the cells of a range.</summary>
    public class Alignment
    {
        private readonly Range range;
        internal Alignment(Range range) { this.range = range; }

        public SpreadsheetHorizontalAlignment Horizontal
        {
            get { return range.First.Style.Horizontal; }
            set { foreach (var c in range.Cells()) c.Style.Horizontal = value; range.Worksheet.Changed(); }
        }

        public SpreadsheetVerticalAlignment Vertical
        {
            get { return range.First.Style.Vertical; }
            set { foreach (var c in range.Cells()) c.Style.Vertical = value; range.Worksheet.Changed(); }
        }
    }

    internal class CellStyle
    {
        public Color Fill = Color.Empty;
        public SpreadsheetHorizontalAlignment Horizontal;
        public SpreadsheetVerticalAlignment Vertical = SpreadsheetVerticalAlignment.Bottom;
    }

    /// <summary>A rectangular block of cells of one worksheet (indexes are zero-based).</summary>
    public class Range
    {
        internal Range(Worksheet sheet, int top, int left, int bottom, int right)
        {
            Worksheet = sheet; TopRowIndex = top; LeftColumnIndex = left; BottomRowIndex = bottom; RightColumnIndex = right;
        }

        public Worksheet Worksheet { get; private set; }
        public int TopRowIndex { get; private set; }
        public int LeftColumnIndex { get; private set; }
        public int BottomRowIndex { get; private set; }
        public int RightColumnIndex { get; private set; }
        public int RowCount { get { return BottomRowIndex - TopRowIndex + 1; } }
        public int ColumnCount { get { return RightColumnIndex - LeftColumnIndex + 1; } }

        internal Cell First { get { return Worksheet.GetCell(TopRowIndex, LeftColumnIndex); } }

        internal IEnumerable<Cell> Cells()
        {
            for (int r = TopRowIndex; r <= BottomRowIndex; r++)
                for (int c = LeftColumnIndex; c <= RightColumnIndex; c++) yield return Worksheet.GetCell(r, c);
        }

        /// <summary>The value of the first cell; setting it fills every cell of the range.</summary>
        public virtual CellValue Value
        {
            get { return First.Value; }
            set { foreach (var c in Cells()) c.Value = value; }
        }

        public Alignment Alignment { get { return new Alignment(this); } }

        public Color FillColor
        {
            get { return First.Style.Fill; }
            set { foreach (var c in Cells()) c.Style.Fill = value; Worksheet.Changed(); }
        }

        /// <summary>Width of the range's columns, in the workbook's units (1/300 inch).</summary>
        public double ColumnWidth
        {
            get { return Worksheet.GetColumnWidth(LeftColumnIndex); }
            set { for (int c = LeftColumnIndex; c <= RightColumnIndex; c++) Worksheet.SetColumnWidth(c, value); Worksheet.Changed(); }
        }

        public void Merge() { Worksheet.AddMerge(this); }

    }

    public class Cell : Range
    {
        private CellValue value = CellValue.Empty;

        internal Cell(Worksheet sheet, int row, int column) : base(sheet, row, column, row, column) { Style = new CellStyle(); Font = new SpreadsheetFont(); }

        internal CellStyle Style { get; private set; }
        public int RowIndex { get { return TopRowIndex; } }
        public int ColumnIndex { get { return LeftColumnIndex; } }
        /// <summary>
        /// Changing a Font property raises no Changed event, so an open SpreadsheetControl does not
        /// refresh for it, unlike DevExpress, which redraws on any format change.
        /// </summary>
        public SpreadsheetFont Font { get; private set; }

        public override CellValue Value
        {
            get { return value; }
            set { this.value = value ?? CellValue.Empty; Worksheet.Changed(); }
        }

        internal void Load(CellValue v) { value = v; }
    }

    public static class RangeExtensions
    {
        /// <summary>Removes the comments of the cells of the range.</summary>
        public static void ClearComments(this Range range)
        {
            var comments = range.Worksheet.Comments;
            for (int i = comments.Count - 1; i >= 0; i--)
            {
                var c = comments[i].Cell;
                if (c.RowIndex >= range.TopRowIndex && c.RowIndex <= range.BottomRowIndex && c.ColumnIndex >= range.LeftColumnIndex && c.ColumnIndex <= range.RightColumnIndex)
                    comments.RemoveAt(i);
            }
        }
    }

    public class Row
    {
        private readonly Worksheet sheet;
        internal Row(Worksheet sheet, int index) { this.sheet = sheet; Index = index; }
        public int Index { get; private set; }
        public Cell this[int column] { get { return sheet.GetCell(Index, column); } }
    }

    public class RowCollection
    {
        private readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet) { this.sheet = sheet; }
        public Row this[int index] { get { return new Row(sheet, index); } }
    }

    public class CellCollection
    {
        private readonly Worksheet sheet;
        internal CellCollection(Worksheet sheet) { this.sheet = sheet; }
        public Cell this[int row, int column] { get { return sheet.GetCell(row, column); } }

        /// <summary>The block of filled cells around the active cell (A1): grown until no filled cell touches its border.</summary>
        public Range CurrentRegion { get { return sheet.RegionAround(0, 0); } }
    }

    public class CommentRun
    {
        internal CommentRun(string text) { Text = text; Font = new SpreadsheetFont(); }
        public string Text { get; set; }
        public SpreadsheetFont Font { get; private set; }
    }

    public class CommentRunCollection : Collection<CommentRun>
    {
        public void Insert(int index, string text) { Insert(index, new CommentRun(text)); }
        public void Add(string text) { Add(new CommentRun(text)); }
    }

    public class Comment
    {
        internal Comment(Cell cell, string author, string text)
        {
            Cell = cell; Author = author; Runs = new CommentRunCollection(); Runs.Add(text ?? "");
        }

        internal Cell Cell { get; private set; }
        public Range Range { get { return Cell; } }
        public string Author { get; set; }
        public CommentRunCollection Runs { get; private set; }
        /// <summary>
        /// Visible is only stored and comments are never drawn on the sheet, whereas in DevExpress
        /// it shows or hides the comment box.
        /// </summary>
        public bool Visible { get; set; }

        public string Text
        {
            get { var s = ""; foreach (var r in Runs) s += r.Text; return s; }
        }
    }

    public class CommentCollection : Collection<Comment>
    {
        private readonly Worksheet sheet;
        internal CommentCollection(Worksheet sheet) { this.sheet = sheet; }

        public Comment Add(Range cell, string author, string text)
        {
            var c = new Comment(sheet.GetCell(cell.TopRowIndex, cell.LeftColumnIndex), author, text);
            Add(c);
            return c;
        }

        public IList<Comment> GetComments(Range range)
        {
            var list = new List<Comment>();
            foreach (var c in this)
                if (c.Cell.RowIndex >= range.TopRowIndex && c.Cell.RowIndex <= range.BottomRowIndex && c.Cell.ColumnIndex >= range.LeftColumnIndex && c.Cell.ColumnIndex <= range.RightColumnIndex) list.Add(c);
            return list;
        }

        protected override void InsertItem(int index, Comment item) { base.InsertItem(index, item); sheet.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); sheet.Changed(); }
        protected override void ClearItems() { base.ClearItems(); sheet.Changed(); }
    }

    /// <summary>A sheet: cells kept by position, column widths, merged ranges and comments.</summary>
    public class Worksheet
    {
        private readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();
        private readonly Dictionary<int, double> widths = new Dictionary<int, double>();
        private readonly List<Range> merged = new List<Range>();

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook; Name = name;
            Rows = new RowCollection(this); Cells = new CellCollection(this); Comments = new CommentCollection(this);
        }

        public string Name { get; set; }
        internal Workbook Workbook { get; private set; }
        public RowCollection Rows { get; private set; }
        public CellCollection Cells { get; private set; }
        public CommentCollection Comments { get; private set; }
        internal IList<Range> MergedRanges { get { return merged; } }

        internal Cell GetCell(int row, int column)
        {
            long key = ((long)row << 20) | (uint)column;
            Cell cell;
            if (!cells.TryGetValue(key, out cell)) cells[key] = cell = new Cell(this, row, column);
            return cell;
        }

        internal bool HasValue(int row, int column)
        {
            Cell cell;
            return cells.TryGetValue(((long)row << 20) | (uint)column, out cell) && !cell.Value.IsEmpty;
        }

        /// <summary>From A1 to the last row and column that hold a value (A1:A1 for an empty sheet).</summary>
        public Range GetDataRange()
        {
            int bottom = 0, right = 0;
            foreach (var c in cells.Values)
                if (!c.Value.IsEmpty) { bottom = Math.Max(bottom, c.RowIndex); right = Math.Max(right, c.ColumnIndex); }
            return new Range(this, 0, 0, bottom, right);
        }

        /// <summary>The last row and column index used by a value, a fill or a comment (-1 when none).</summary>
        internal Size UsedSize()
        {
            int bottom = -1, right = -1;
            foreach (var c in cells.Values)
                if (!c.Value.IsEmpty || !c.Style.Fill.IsEmpty) { bottom = Math.Max(bottom, c.RowIndex); right = Math.Max(right, c.ColumnIndex); }
            return new Size(right, bottom);
        }

        internal Range RegionAround(int row, int column)
        {
            int top = row, left = column, bottom = row, right = column;
            bool grown = true;
            while (grown)
            {
                grown = false;
                int t = Math.Max(0, top - 1), l = Math.Max(0, left - 1), b = bottom + 1, r = right + 1;
                for (int c = l; c <= r && !grown; c++) if ((top > 0 && HasValue(t, c)) || HasValue(b, c)) grown = true;
                for (int rr = t; rr <= b && !grown; rr++) if ((left > 0 && HasValue(rr, l)) || HasValue(rr, r)) grown = true;
                if (grown) { top = t; left = l; bottom = b; right = r; }
            }
            // trim empty border rows/columns that the growth step took in
            while (bottom > top && !RowHasValue(bottom, left, right)) bottom--;
            while (right > left && !ColumnHasValue(right, top, bottom)) right--;
            return new Range(this, top, left, bottom, right);
        }

        private bool RowHasValue(int row, int left, int right) { for (int c = left; c <= right; c++) if (HasValue(row, c)) return true; return false; }
        private bool ColumnHasValue(int column, int top, int bottom) { for (int r = top; r <= bottom; r++) if (HasValue(r, column)) return true; return false; }

        internal double GetColumnWidth(int column) { double w; return widths.TryGetValue(column, out w) ? w : 0; }
        internal void SetColumnWidth(int column, double width) { widths[column] = width; }
        internal void AddMerge(Range range) { if (range.RowCount > 1 || range.ColumnCount > 1) merged.Add(range); Changed(); }

        internal void Changed() { if (Workbook != null) Workbook.OnChanged(); }

        internal static string ColumnName(int index)
        {
            string s = "";
            for (index++; index > 0; index = (index - 1) / 26) s = (char)('A' + (index - 1) % 26) + s;
            return s;
        }

        internal static int ColumnIndex(string letters)
        {
            int n = 0;
            foreach (char ch in letters.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
            return n - 1;
        }

        /// <summary>Reads an A1 reference ("B2" or "A1:C3").</summary>
        internal Range Parse(string reference)
        {
            var parts = (reference ?? "").Replace("$", "").Split(':');
            Func<string, Point> cell = s =>
            {
                int i = 0;
                while (i < s.Length && char.IsLetter(s[i])) i++;
                if (i == 0 || i == s.Length) throw new ArgumentException("Invalid cell reference: " + reference);
                return new Point(ColumnIndex(s.Substring(0, i)), int.Parse(s.Substring(i), CultureInfo.InvariantCulture) - 1);
            };
            var a = cell(parts[0].Trim());
            var b = parts.Length > 1 ? cell(parts[1].Trim()) : a;
            return new Range(this, Math.Min(a.Y, b.Y), Math.Min(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.X, b.X));
        }

        /// <summary>Copies the values, column widths and merged cells of an NPOI sheet.</summary>
        internal void Load(ISheet sheet)
        {
            // Only values, merged regions and column widths are copied; fonts, fills, alignment
            // and comments in the file are not read, unlike DevExpress, which loads them.
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                if (row == null) continue;
                foreach (var c in row.Cells)
                {
                    var v = Read(c, c.CellType);
                    if (!v.IsEmpty) GetCell(c.RowIndex, c.ColumnIndex).Load(v);
                }
            }
            for (int i = 0; i < sheet.NumMergedRegions; i++)
            {
                CellRangeAddress m = sheet.GetMergedRegion(i);
                merged.Add(new Range(this, m.FirstRow, m.FirstColumn, m.LastRow, m.LastColumn));
            }
            var used = UsedSize();
            for (int c = 0; c <= used.Width; c++) widths[c] = sheet.GetColumnWidth(c) / 256.0 * 7 * 300 / 96;
        }

        private static CellValue Read(ICell c, CellType type)
        {
            switch (type)
            {
                case CellType.String: return c.StringCellValue;
                case CellType.Boolean: return c.BooleanCellValue;
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(c)) { var d = c.DateCellValue; return d.HasValue ? (CellValue)d.Value : CellValue.Empty; }
                    return c.NumericCellValue;
                // Only the cached result of a formula is kept and the formula itself is dropped,
                // whereas DevExpress keeps the formula.
                case CellType.Formula: return Read(c, c.CachedFormulaResultType);
                // Error cells become the text "#ERROR", so IsText is true for them, unlike
                // DevExpress, which gives an error value.
                case CellType.Error: return "#ERROR";
                default: return CellValue.Empty;
            }
        }
    }

    public class WorksheetCollection : Collection<Worksheet>
    {
        public Worksheet this[string name]
        {
            get { foreach (var w in this) if (string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase)) return w; return null; }
        }
    }

    /// <summary>Gives the range of an A1 reference in the active sheet.</summary>
    public class RangeProvider
    {
        private readonly Workbook workbook;
        internal RangeProvider(Workbook workbook) { this.workbook = workbook; }
        /// <summary>
        /// Only plain A1 references into the active sheet are read; a sheet-qualified reference
        /// such as "Sheet2!A1" or a defined name makes Parse throw, unlike DevExpress, which
        /// resolves them.
        /// </summary>
        public Range this[string reference] { get { return workbook.ActiveSheet.Parse(reference); } }
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        RangeProvider Range { get; }
        void LoadDocument(string fileName, DocumentFormat format);
    }

    /// <summary>A set of worksheets; LoadDocument reads an xls/xlsx file (first sheet active).</summary>
    public class Workbook : IWorkbook
    {
        public Workbook()
        {
            Worksheets = new WorksheetCollection();
            Worksheets.Add(new Worksheet(this, "Sheet1"));
            ActiveSheet = Worksheets[0];
            Range = new RangeProvider(this);
        }

        public WorksheetCollection Worksheets { get; private set; }
        public RangeProvider Range { get; private set; }
        internal Worksheet ActiveSheet { get; set; }

        /// <summary>Raised after a cell, style or comment changes, or a document is loaded.</summary>
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void LoadDocument(string fileName) { LoadDocument(fileName, DocumentFormat.Undefined); }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                LoadDocument(stream, format);
        }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            // The format argument is ignored and NPOI decides between xls and xlsx from the stream
            // content, so Csv and Text are not handled, unlike DevExpress, which reads the named
            // format.
            var book = WorkbookFactory.Create(stream);
            Worksheets.Clear();
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                var sheet = new Worksheet(this, book.GetSheetName(i));
                sheet.Load(book.GetSheetAt(i));
                Worksheets.Add(sheet);
            }
            if (Worksheets.Count == 0) Worksheets.Add(new Worksheet(this, "Sheet1"));
            ActiveSheet = Worksheets[Math.Max(0, Math.Min(book.ActiveSheetIndex, Worksheets.Count - 1))];
            OnChanged();
        }
    }
}

namespace DevExpress.Spreadsheet.Export
{
    internal sealed class ExportPlaceholder { }
}

namespace DevExpress.Spreadsheet.Functions
{
    internal sealed class FunctionsPlaceholder { }
}
