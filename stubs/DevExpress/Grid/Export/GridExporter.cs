// Stand-in for DevExpress written for this project (not the vendor's code): writes what a grid view shows (band and column headers, rows) to an .xls or .xlsx file with NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid.Export
{
    internal static class GridExporter
    {
        /// <summary>Writes the view's visible columns and rows (after filter and sort) to <paramref name="path"/>.</summary>
        public static void Export(BaseView view, string path, bool xlsx, bool asText, bool gridLines)
        {
            var cv = view as ColumnView;
            if (cv == null) throw new NotSupportedException("Only column views can be exported.");
            var cols = cv.VisibleColumnsInternal;
            var gv = cv as GridView;
            var header = new List<string[]>();
            var merges = new List<CellRangeAddress>();
            var bv = cv as BandedGridView;
            if (bv != null && bv.OptionsView.ShowBands)
            {
                int levels = bv.GetBandLevelCount();
                for (int l = 0; l < levels; l++) header.Add(new string[cols.Count]);
                foreach (var entry in bv.GetBandLayout())
                {
                    var idx = entry.Value.Select(c => cols.IndexOf(c)).Where(i => i >= 0).ToList();
                    if (idx.Count == 0) continue;
                    int level = entry.Key.Level, bottom = entry.Key.Children.Count == 0 ? levels - 1 : level;
                    header[level][idx.Min()] = entry.Key.Caption;
                    if (idx.Max() > idx.Min() || bottom > level) merges.Add(new CellRangeAddress(level, bottom, idx.Min(), idx.Max()));
                }
            }
            // Only the band captions and column captions are written as header lines. There is no
            // footer row with column summaries, and there are no group rows, both of which
            // DevExpress can export.
            if (gv == null || gv.OptionsPrint.PrintHeader && gv.OptionsView.ShowColumnHeaders || header.Count == 0)
                header.Add(cols.Select(c => c.GetCaption()).ToArray());
            var rows = Enumerable.Range(0, cv.RowCount).Select(h => cols.Select(c => CellValue(cv, h, c, asText)).ToArray());
            Write(path, xlsx, gridLines, header, merges, rows, cols.Select(c => c.Width).ToArray());
        }

        /// <summary>A cell as exported: the shown text, or the typed value when the column shows its value as is.</summary>
        private static object CellValue(ColumnView view, int rowHandle, GridColumn column, bool asText)
        {
            string text = view.GetRowCellDisplayText(rowHandle, column);
            var item = column.ColumnEdit;
            if (asText || item is RepositoryItemLookUpEditBase || item is RepositoryItemCheckEdit || item is RepositoryItemImageComboBox) return text;
            object value = view.GetRowCellValue(rowHandle, column);
            if (value is DBNull || value == null) return text;
            return GridDataController.IsNumber(value) || value is DateTime || value is bool ? value : (object)text;
        }

        /// <summary>Writes header lines (with merged ranges) and rows to a new workbook file.</summary>
        public static void Write(string path, bool xlsx, bool gridLines, IList<string[]> header, IList<CellRangeAddress> merges, IEnumerable<object[]> rows, int[] widths)
        {
            IWorkbook wb = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet1");
            sheet.DisplayGridlines = gridLines;
            var headStyle = wb.CreateCellStyle();
            var bold = wb.CreateFont();
            bold.IsBold = true;
            headStyle.SetFont(bold);
            headStyle.Alignment = HorizontalAlignment.Center;
            headStyle.VerticalAlignment = VerticalAlignment.Center;
            var dateStyle = wb.CreateCellStyle();
            // Every date cell gets this one fixed format, whatever the column's display format is,
            // while DevExpress can carry the column's own format into the file.
            dateStyle.DataFormat = wb.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
            int r = 0;
            foreach (var line in header)
            {
                var row = sheet.CreateRow(r++);
                for (int i = 0; i < line.Length; i++)
                {
                    var cell = row.CreateCell(i);
                    cell.CellStyle = headStyle;
                    if (line[i] != null) cell.SetCellValue(line[i]);
                }
            }
            foreach (var m in merges) sheet.AddMergedRegion(m);
            foreach (var values in rows)
            {
                var row = sheet.CreateRow(r++);
                for (int i = 0; i < values.Length; i++)
                {
                    var cell = row.CreateCell(i);
                    object v = values[i];
                    if (v is DateTime) { cell.SetCellValue((DateTime)v); cell.CellStyle = dateStyle; }
                    else if (v is bool) cell.SetCellValue((bool)v);
                    else if (GridDataController.IsNumber(v)) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(Convert.ToString(v) ?? "");
                }
            }
            for (int i = 0; i < widths.Length; i++) sheet.SetColumnWidth(i, Math.Min(255, Math.Max(4, widths[i] / 7 + 2)) * 256);
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
        }
    }
}
