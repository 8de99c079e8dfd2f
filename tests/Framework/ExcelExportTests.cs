/*
 * Builds a DevExpress grid view with four captioned columns typed by the Row properties. It
 * exports a DataTable of plain strings through ExcelHelper.ExportToExcel, keyed by those captions,
 * then reopens the written .xlsx with NPOI and checks each cell. The captions are the only link
 * between table and grid, so the extra fifth table column, which has no dictionary entry, is
 * expected to come out blank. The file name is random under the temp folder, and the file is
 * deleted only after the read stream has been closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Midero.Client.Common;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests.Framework
{
    /// <summary>
    /// 061 ExcelHelper.ExportToExcel（Midero 各查询界面的导出）经 Aspose.Cells 替身写出工作簿，再用 NPOI 读回比对
    /// </summary>
    public class ExcelExportTests
    {
        /// <summary>
        /// Only the property names and types matter: AddField binds columns by these names, and the
        /// grid takes each column's type from them.
        /// </summary>
        public class Row
        {
            public string Name { get; set; }
            public int Count { get; set; }
            public DateTime Date { get; set; }
            public decimal Amount { get; set; }
        }

        // Each value goes in as the grid column's type: numbers as numbers (unreadable ones as 0), dates in the
        // column's display format and blank up to 2000-01-01; a table column with no grid column stays blank.
        [Fact]
        public void GridTableIsWrittenByColumnTypeAndReadsBack()
        {
            var view = new GridView();
            // An empty List<Row> data source gives the view its field types without rows; the
            // exported rows come from the DataTable passed to ExportToExcel, not from the grid.
            var grid = new GridControl { MainView = view, DataSource = new List<Row>() };
            view.GridControl = grid;
            var columns = new Dictionary<string, GridColumn>();
            foreach (var c in new[] { new[] { "客户", "Name" }, new[] { "票数", "Count" }, new[] { "日期", "Date" }, new[] { "金额", "Amount" } })
            {
                // Each caption is both the column's header text and its key in the dictionary
                // handed to the export.
                GridColumn column = view.Columns.AddField(c[1]);
                column.Caption = c[0];
                column.Visible = true;
                columns.Add(c[0], column);
            }
            // Only the date column gets a display format, so the first row's 2024-03-05 10:00 is
            // expected back as the text 2024-03-05, without the time.
            columns["日期"].DisplayFormat.FormatType = FormatType.DateTime;
            columns["日期"].DisplayFormat.FormatString = "yyyy-MM-dd";

            var table = new DataTable();
            // All five table columns are untyped strings, so any numeric cell in the workbook must
            // come from the grid column's type, not the table's.
            foreach (string caption in new[] { "客户", "票数", "日期", "金额", "备注" }) table.Columns.Add(caption);
            table.Rows.Add("甲", "12", "2024-03-05 10:00", "3.50", "x");
            // The second row carries the edge cases: abc in the int column is expected as 0, the
            // 1999 date as empty text, and the empty amount as 0.
            table.Rows.Add("乙", "abc", "1999-12-31", "", "y");
            string path = Path.Combine(Path.GetTempPath(), "export-" + Path.GetRandomFileName() + ".xlsx");
            string error;

            Assert.True(ExcelHelper.ExportToExcel(table, columns, path, out error), error);

            using (var stream = File.OpenRead(path))
            {
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                // Row 0 holds the four captions in grid-column order.
                Assert.Equal(new[] { "客户", "票数", "日期", "金额" }, new[] { 0, 1, 2, 3 }.Select(i => sheet.GetRow(0).GetCell(i).StringCellValue));
                IRow first = sheet.GetRow(1), second = sheet.GetRow(2);
                Assert.Equal("甲", first.GetCell(0).StringCellValue);
                Assert.Equal(12, first.GetCell(1).NumericCellValue);
                Assert.Equal("2024-03-05", first.GetCell(2).StringCellValue);
                Assert.Equal(3.5, first.GetCell(3).NumericCellValue);
                Assert.True(first.GetCell(4) == null || first.GetCell(4).CellType == CellType.Blank);
                Assert.Equal(0, second.GetCell(1).NumericCellValue);
                Assert.Equal("", second.GetCell(2).StringCellValue);
                Assert.Equal(0, second.GetCell(3).NumericCellValue);
            }
            File.Delete(path);
        }
    }
}
