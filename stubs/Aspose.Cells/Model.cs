// Stand-in for Aspose.Cells, written for this project: workbooks, sheets, cells, styles, pictures and ranges held in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Aspose.Cells
{
    public enum TextAlignmentType { General, Left, Center, Right, Top, Bottom }

    public enum BackgroundType { None, Solid }

    public enum BorderType { TopBorder, BottomBorder, LeftBorder, RightBorder }

    public enum CellBorderType { None, Thin, Medium, Thick, Dashed, Dotted, Double }

    public class Font
    {
        public bool IsBold { get; set; }
        public double Size { get; set; } = 11;
        public Color Color { get; set; } = Color.Black;
    }

    public class Border
    {
        public CellBorderType LineStyle { get; set; }
        public Color Color { get; set; } = Color.Black;
    }

    public class BorderCollection
    {
        internal readonly Border[] Items = Enumerable.Range(0, 4).Select(i => new Border()).ToArray();

        public Border this[BorderType type] { get { return Items[(int)type]; } }
    }

    public class Style
    {
        public TextAlignmentType HorizontalAlignment { get; set; }
        public TextAlignmentType VerticalAlignment { get; set; } = TextAlignmentType.Bottom;
        public Color ForegroundColor { get; set; }
        public BackgroundType Pattern { get; set; }
        public bool IsTextWrapped { get; set; }

        /// <summary>The cell's number format, e.g. "yyyy-MM-dd"; empty for the general format.</summary>
        public string Custom { get; set; }
        public Font Font { get; private set; } = new Font();
        public BorderCollection Borders { get; private set; } = new BorderCollection();

        internal Style Clone()
        {
            Style s = (Style)MemberwiseClone();
            s.Font = new Font { IsBold = Font.IsBold, Size = Font.Size, Color = Font.Color };
            s.Borders = new BorderCollection();
            for (int i = 0; i < 4; i++)
            {
                s.Borders.Items[i].LineStyle = Borders.Items[i].LineStyle;
                s.Borders.Items[i].Color = Borders.Items[i].Color;
            }
            return s;
        }

        // what a saved file needs to tell two styles apart
        internal string Key
        {
            get
            {
                return string.Join("|", HorizontalAlignment, VerticalAlignment, ForegroundColor.ToArgb(), Pattern, IsTextWrapped, Custom, Font.IsBold, Font.Size, Font.Color.ToArgb(),
                    string.Join(",", Borders.Items.Select(b => b.LineStyle + ":" + b.Color.ToArgb())));
            }
        }
    }

    public class StyleCollection
    {
        private readonly List<Style> styles = new List<Style>();

        public Style this[int index] { get { return styles[index]; } }

        /// <summary>Adds a default style and returns its index.</summary>
        public int Add()
        {
            styles.Add(new Style());
            return styles.Count - 1;
        }
    }

    public class Cell
    {
        internal Style style;

        public object Value { get; private set; }

        public string StringValue { get { return Value == null ? string.Empty : Convert.ToString(Value); } }

        /// <summary>A copy of the cell's style; setting it copies the given style into the cell.</summary>
        public Style Style
        {
            get { return style == null ? new Style() : style.Clone(); }
            set { style = value == null ? null : value.Clone(); }
        }

        /// <summary>Numbers are kept as numbers, DBNull as empty, anything else of no cell type as its text.</summary>
        public void PutValue(object value)
        {
            if (value == null || value is DBNull) Value = null;
            else if (value is string || value is bool || value is DateTime || value is int || value is double) Value = value;
            else if (value is byte || value is short || value is long || value is float || value is decimal) Value = Convert.ToDouble(value);
            else Value = value.ToString();
        }

        internal void SetRaw(object value) { Value = value; }
    }

    public class RowCollection
    {
        private readonly Cells cells;

        internal RowCollection(Cells cells) { this.cells = cells; }

        public int Count { get { return cells.MaxRow + 1; } }
    }

    public class ColumnCollection
    {
        private readonly Cells cells;

        internal ColumnCollection(Cells cells) { this.cells = cells; }

        public int Count { get { return cells.MaxColumn + 1; } }
    }

    public class Cells
    {
        internal readonly SortedDictionary<long, Cell> Items = new SortedDictionary<long, Cell>();

        public Cells()
        {
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
        }

        internal static long Key(int row, int column) { return ((long)row << 16) | (uint)column; }
        internal static int RowOf(long key) { return (int)(key >> 16); }
        internal static int ColumnOf(long key) { return (int)(key & 0xffff); }

        public Cell this[int row, int column]
        {
            get
            {
                Cell cell;
                if (!Items.TryGetValue(Key(row, column), out cell))
                    Items[Key(row, column)] = cell = new Cell();
                return cell;
            }
        }

        public RowCollection Rows { get; private set; }
        public ColumnCollection Columns { get; private set; }

        internal int MaxRow { get { return Items.Count == 0 ? -1 : Items.Keys.Max(k => RowOf(k)); } }
        internal int MaxColumn { get { return Items.Count == 0 ? -1 : Items.Keys.Max(k => ColumnOf(k)); } }

        /// <summary>Index of the last row holding a value, -1 when none does.</summary>
        public int MaxDataRow { get { return Items.Where(p => p.Value.Value != null).Select(p => RowOf(p.Key)).DefaultIfEmpty(-1).Max(); } }

        public int MaxDataColumn { get { return Items.Where(p => p.Value.Value != null).Select(p => ColumnOf(p.Key)).DefaultIfEmpty(-1).Max(); } }

        public void Clear() { Items.Clear(); }

        public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            return new Range(this, firstRow, firstColumn, totalRows, totalColumns);
        }

        /// <summary>
        /// The block as a table with columns Column1..N; a column whose values all have one type gets that type, else text.
        /// </summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            DataTable table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
            {
                List<Type> types = Enumerable.Range(firstRow, totalRows).Select(r => Value(r, firstColumn + c)).Where(v => v != null).Select(v => v.GetType()).Distinct().ToList();
                table.Columns.Add("Column" + (c + 1), types.Count == 1 ? types[0] : typeof(string));
            }
            for (int r = firstRow; r < firstRow + totalRows; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    object v = Value(r, firstColumn + c);
                    row[c] = v == null ? DBNull.Value : table.Columns[c].DataType == typeof(string) ? Convert.ToString(v) : v;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        private object Value(int row, int column)
        {
            Cell cell;
            return Items.TryGetValue(Key(row, column), out cell) ? cell.Value : null;
        }
    }

    public class Range
    {
        private readonly Cells cells;

        internal Range(Cells cells, int firstRow, int firstColumn, int rowCount, int columnCount)
        {
            this.cells = cells;
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            RowCount = rowCount;
            ColumnCount = columnCount;
        }

        public int FirstRow { get; private set; }
        public int FirstColumn { get; private set; }
        public int RowCount { get; private set; }
        public int ColumnCount { get; private set; }

        /// <summary>Copies the values and styles of the source range to this one, cell by cell.</summary>
        public void Copy(Range range)
        {
            for (int r = 0; r < range.RowCount; r++)
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    Cell from;
                    if (!range.cells.Items.TryGetValue(Cells.Key(range.FirstRow + r, range.FirstColumn + c), out from)) continue;
                    Cell to = cells[FirstRow + r, FirstColumn + c];
                    to.SetRaw(from.Value);
                    to.style = from.style == null ? null : from.style.Clone();
                }
        }
    }

    public class Picture
    {
        public byte[] Data { get; internal set; }
        public int UpperLeftRow { get; internal set; }
        public int UpperLeftColumn { get; internal set; }
    }

    public class Pictures : IEnumerable<Picture>
    {
        private readonly List<Picture> items = new List<Picture>();

        public int Count { get { return items.Count; } }

        public int Add(int upperLeftRow, int upperLeftColumn, Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.Position = 0;
            stream.CopyTo(ms);
            items.Add(new Picture { Data = ms.ToArray(), UpperLeftRow = upperLeftRow, UpperLeftColumn = upperLeftColumn });
            return items.Count - 1;
        }

        public void Clear() { items.Clear(); }

        public IEnumerator<Picture> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
