// Stand-in for Aspose.Cells, written for this project: worksheets and the workbook, read from and written to .xls/.xlsx with NPOI.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public class Worksheet
    {
        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
        internal readonly Dictionary<int, double> RowHeights = new Dictionary<int, double>();
        internal int FreezeRow, FreezeColumn;

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Cells();
            Pictures = new Pictures();
        }

        public string Name { get; set; }
        public Cells Cells { get; private set; }
        public Pictures Pictures { get; private set; }

        /// <summary>Widens the column to the longest text in the given rows (a CJK character counts twice).</summary>
        public void AutoFitColumn(int columnIndex, int firstRow, int lastRow)
        {
            // Unlike Aspose.Cells, which measures text rendered in the cell's font, this counts
            // characters, adds one and clamps the result to 8.43–255. For example, "abc" gives
            // 8.43 and a 12-character line gives 13.
            int chars = Cells.Items.Where(p => Cells.ColumnOf(p.Key) == columnIndex && Cells.RowOf(p.Key) >= firstRow && Cells.RowOf(p.Key) <= lastRow)
                .Select(p => p.Value.StringValue.Split('\n').Max(line => line.Sum(ch => ch > 0x2e80 ? 2 : 1))).DefaultIfEmpty(0).Max();
            ColumnWidths[columnIndex] = Math.Min(255, Math.Max(8.43, chars + 1));
        }

        public void AutoFitColumns()
        {
            for (int c = 0; c <= Cells.MaxColumn; c++) AutoFitColumn(c, 0, Cells.MaxRow);
        }

        /// <summary>Makes the row as high as its cell with the most text lines in the given columns.</summary>
        public void AutoFitRow(int rowIndex, int firstColumn, int lastColumn)
        {
            // A fixed 15 points per line is used, whereas Aspose.Cells measures the text in its
            // font.
            int lines = Cells.Items.Where(p => Cells.RowOf(p.Key) == rowIndex && Cells.ColumnOf(p.Key) >= firstColumn && Cells.ColumnOf(p.Key) <= lastColumn)
                .Select(p => p.Value.StringValue.Split('\n').Length).DefaultIfEmpty(1).Max();
            RowHeights[rowIndex] = 15 * lines;
        }

        public void AutoFitRows()
        {
            for (int r = 0; r <= Cells.MaxRow; r++) AutoFitRow(r, 0, Cells.MaxColumn);
        }

        /// <summary>Keeps the rows above and the columns left of the given cell in view.</summary>
        public void FreezePanes(int row, int column, int freezedRows, int freezedColumns)
        {
            // row and column are ignored here, and only the frozen counts are kept; Aspose.Cells
            // also uses the cell at row and column as the split position.
            FreezeRow = freezedRows;
            FreezeColumn = freezedColumns;
        }
    }

    public class WorksheetCollection
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        public Worksheet this[int index] { get { return Items[index]; } }

        public int Count { get { return Items.Count; } }
    }

    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new WorksheetCollection();
            Worksheets.Items.Add(new Worksheet("Sheet1"));
            Styles = new StyleCollection();
        }

        public WorksheetCollection Worksheets { get; private set; }
        public StyleCollection Styles { get; private set; }

        /// <summary>Replaces the sheets with those of an .xls or .xlsx file.</summary>
        public void Open(string fileName)
        {
            // Only cell values (formulas as their cached results, empty strings as no value) and
            // pictures are read. Styles, widths, heights, merged cells and frozen panes are
            // dropped, whereas Aspose.Cells loads them.
            IWorkbook book;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                book = WorkbookFactory.Create(fs);
            Worksheets.Items.Clear();
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                ISheet sheet = book.GetSheetAt(i);
                Worksheet ws = new Worksheet(sheet.SheetName);
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null) continue;
                    foreach (ICell cell in row.Cells)
                    {
                        object value = ReadValue(cell, cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType);
                        if (value != null) ws.Cells[r, cell.ColumnIndex].SetRaw(value);
                    }
                }
                IDrawing drawing = sheet.DrawingPatriarch;
                IEnumerable<object> shapes = drawing is XSSFDrawing ? ((XSSFDrawing)drawing).GetShapes().Cast<object>()
                    : drawing is HSSFPatriarch ? ((HSSFPatriarch)drawing).Children.Cast<object>() : Enumerable.Empty<object>();
                foreach (IPicture picture in shapes.OfType<IPicture>())
                {
                    IClientAnchor anchor = picture.ClientAnchor;
                    ws.Pictures.Add(anchor.Row1, anchor.Col1, new MemoryStream(picture.PictureData.Data));
                }
                Worksheets.Items.Add(ws);
            }
        }

        private static object ReadValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.String:
                    string s = cell.StringCellValue;
                    return string.IsNullOrEmpty(s) ? null : s;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    double d = cell.NumericCellValue;
                    return d == Math.Floor(d) && Math.Abs(d) <= int.MaxValue ? (object)(int)d : d;
                default:
                    return null;
            }
        }

        /// <summary>Writes the workbook as .xls when the name ends so, else as .xlsx.</summary>
        public void Save(string fileName)
        {
            // Any extension other than .xls gives .xlsx content, whereas Aspose.Cells picks the
            // format from the extension, for example CSV for .csv.
            IWorkbook book = Path.GetExtension(fileName).Equals(".xls", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            foreach (Worksheet ws in Worksheets.Items)
            {
                ISheet sheet = book.CreateSheet(ws.Name);
                foreach (KeyValuePair<long, Cell> p in ws.Cells.Items)
                {
                    int r = Cells.RowOf(p.Key), c = Cells.ColumnOf(p.Key);
                    IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                    ICell cell = row.CreateCell(c);
                    object v = p.Value.Value;
                    if (v is string) cell.SetCellValue((string)v);
                    else if (v is bool) cell.SetCellValue((bool)v);
                    else if (v is DateTime) cell.SetCellValue((DateTime)v);
                    else if (v != null) cell.SetCellValue(Convert.ToDouble(v));
                    if (p.Value.style != null || v is DateTime)
                        cell.CellStyle = GetStyle(book, styles, p.Value.style ?? new Style(), v is DateTime);
                }
                foreach (KeyValuePair<int, double> w in ws.ColumnWidths) sheet.SetColumnWidth(w.Key, (int)(w.Value * 256));
                foreach (KeyValuePair<int, double> h in ws.RowHeights) (sheet.GetRow(h.Key) ?? sheet.CreateRow(h.Key)).HeightInPoints = (float)h.Value;
                if (ws.FreezeRow > 0 || ws.FreezeColumn > 0) sheet.CreateFreezePane(ws.FreezeColumn, ws.FreezeRow);
                if (ws.Pictures.Count > 0)
                {
                    IDrawing drawing = sheet.CreateDrawingPatriarch();
                    foreach (Picture pic in ws.Pictures)
                    {
                        bool png = pic.Data.Length > 3 && pic.Data[1] == 'P' && pic.Data[2] == 'N' && pic.Data[3] == 'G';
                        int index = book.AddPicture(pic.Data, png ? PictureType.PNG : PictureType.JPEG);
                        IClientAnchor anchor = book.GetCreationHelper().CreateClientAnchor();
                        // Each picture is stretched over a single cell, whereas Aspose.Cells
                        // inserts it at its own size.
                        anchor.Row1 = pic.UpperLeftRow;
                        anchor.Col1 = pic.UpperLeftColumn;
                        anchor.Row2 = pic.UpperLeftRow + 1;
                        anchor.Col2 = pic.UpperLeftColumn + 1;
                        drawing.CreatePicture(anchor, index);
                    }
                }
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }

        private static ICellStyle GetStyle(IWorkbook book, Dictionary<string, ICellStyle> cache, Style style, bool date)
        {
            string key = style.Key + "|" + date;
            ICellStyle cs;
            if (cache.TryGetValue(key, out cs)) return cs;
            cs = book.CreateCellStyle();
            cs.Alignment = style.HorizontalAlignment == TextAlignmentType.Center ? HorizontalAlignment.Center
                : style.HorizontalAlignment == TextAlignmentType.Right ? HorizontalAlignment.Right
                : style.HorizontalAlignment == TextAlignmentType.Left ? HorizontalAlignment.Left : HorizontalAlignment.General;
            cs.VerticalAlignment = style.VerticalAlignment == TextAlignmentType.Center ? VerticalAlignment.Center
                : style.VerticalAlignment == TextAlignmentType.Top ? VerticalAlignment.Top : VerticalAlignment.Bottom;
            cs.WrapText = style.IsTextWrapped;
            if (!string.IsNullOrEmpty(style.Custom) || date)
                cs.DataFormat = book.CreateDataFormat().GetFormat(string.IsNullOrEmpty(style.Custom) ? "yyyy-mm-dd hh:mm:ss" : style.Custom);

            IFont font = book.CreateFont();
            font.IsBold = style.Font.IsBold;
            font.FontHeightInPoints = style.Font.Size;
            if (style.Font.Color.ToArgb() != Color.Black.ToArgb()) SetColor(book, c => font.Color = c, c => ((XSSFFont)font).SetColor(c), style.Font.Color);
            cs.SetFont(font);

            if (style.Pattern == BackgroundType.Solid)
            {
                cs.FillPattern = FillPattern.SolidForeground;
                SetColor(book, c => cs.FillForegroundColor = c, c => ((XSSFCellStyle)cs).SetFillForegroundColor(c), style.ForegroundColor);
            }

            Border top = style.Borders[BorderType.TopBorder], bottom = style.Borders[BorderType.BottomBorder];
            Border left = style.Borders[BorderType.LeftBorder], right = style.Borders[BorderType.RightBorder];
            cs.BorderTop = LineStyle(top.LineStyle);
            cs.BorderBottom = LineStyle(bottom.LineStyle);
            cs.BorderLeft = LineStyle(left.LineStyle);
            cs.BorderRight = LineStyle(right.LineStyle);
            SetColor(book, c => cs.TopBorderColor = c, c => ((XSSFCellStyle)cs).SetTopBorderColor(c), top.Color);
            SetColor(book, c => cs.BottomBorderColor = c, c => ((XSSFCellStyle)cs).SetBottomBorderColor(c), bottom.Color);
            SetColor(book, c => cs.LeftBorderColor = c, c => ((XSSFCellStyle)cs).SetLeftBorderColor(c), left.Color);
            SetColor(book, c => cs.RightBorderColor = c, c => ((XSSFCellStyle)cs).SetRightBorderColor(c), right.Color);
            cache[key] = cs;
            return cs;
        }

        // .xlsx takes the colour itself, .xls the nearest colour of its palette
        private static void SetColor(IWorkbook book, Action<short> indexed, Action<XSSFColor> rgb, Color color)
        {
            if (book is XSSFWorkbook)
                rgb(new XSSFColor(new byte[] { color.R, color.G, color.B }));
            else
                indexed(((HSSFWorkbook)book).GetCustomPalette().FindSimilarColor(color.R, color.G, color.B).Indexed);
        }

        private static BorderStyle LineStyle(CellBorderType type)
        {
            switch (type)
            {
                case CellBorderType.Thin: return BorderStyle.Thin;
                case CellBorderType.Medium: return BorderStyle.Medium;
                case CellBorderType.Thick: return BorderStyle.Thick;
                case CellBorderType.Dashed: return BorderStyle.Dashed;
                case CellBorderType.Dotted: return BorderStyle.Dotted;
                case CellBorderType.Double: return BorderStyle.Double;
                default: return BorderStyle.None;
            }
        }
    }
}
