/*
 * Builds .xls templates, saves them, and reads .xls sheets into DataTables, all with NPOI's HSSF
 * classes. A template is built by calling CreateCell once per caption, which appends a bold header
 * cell to row 0 of the first sheet at the column held in the shared static indexColumn. That
 * counter must therefore be reset to 0 before each new template, and calls for different workbooks
 * must not interleave. Import reads one header row into column names and the rows below it into
 * trimmed string values.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// Excel（xls）模板的生成、导出与导入
    /// </summary>
    public static class ExcelImportExportBiz
    {
        /// <summary>
        /// 下一个表头单元格的列号（生成新模板前置 0）
        /// </summary>
        public static int indexColumn;

        /// <summary>
        /// 在第一个工作表的首行加一个表头单元格
        /// </summary>
        public static void CreateCell(HSSFWorkbook workbook, string caption)
        {
            // Black text with the automatic background, which the other overload treats as no
            // fill.
            CreateCell(workbook, caption, IndexedColors.Black.Index, IndexedColors.Automatic.Index);
        }

        /// <summary>
        /// 在第一个工作表的首行加一个有颜色的表头单元格
        /// </summary>
        public static void CreateCell(HSSFWorkbook workbook, string caption, short foreColor, short backColor)
        {
            // Reuses sheet 0 if present, otherwise creates one, so all headers land on the same
            // sheet.
            ISheet sheet = workbook.NumberOfSheets > 0 ? workbook.GetSheetAt(0) : workbook.CreateSheet();
            IRow row = sheet.GetRow(0) ?? sheet.CreateRow(0);
            // CreateCell replaces any cell already at indexColumn. If the counter is not reset, a
            // second template starts where the previous one ended, for example at column 5.
            ICell cell = row.CreateCell(indexColumn);
            // Each header cell gets its own style and font objects, so the colours of one header
            // do not affect another.
            ICellStyle style = workbook.CreateCellStyle();
            IFont font = workbook.CreateFont();
            font.Color = foreColor;
            font.IsBold = true;
            style.SetFont(font);
            if (backColor != IndexedColors.Automatic.Index)
            {
                style.FillForegroundColor = backColor;
                style.FillPattern = FillPattern.SolidForeground;
            }
            cell.CellStyle = style;
            cell.SetCellValue(caption);
            // Width is in 1/256 of a character: at least 10 characters, otherwise twice the
            // caption length plus 2. A 6-character caption gives 14 characters, or 3584 units.
            sheet.SetColumnWidth(indexColumn, Math.Max(10, caption.Length * 2 + 2) * 256);
            // Advances only after the cell is written, so the next caption goes one column to the
            // right.
            indexColumn++;
        }

        /// <summary>
        /// 选择保存位置并保存
        /// </summary>
        public static void ExportExecl(HSSFWorkbook workbook, string defaultName)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel文件(*.xls)|*.xls", FileName = defaultName })
            {
                // Cancelling returns before any file is written and without the notice.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                // FileMode.Create overwrites an existing file of the chosen name.
                using (var stream = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(stream);
                }
            }
            CommonUI.ShowNoticeMessageBox("导出成功");
        }

        /// <summary>
        /// 选择 xls 文件，读取第一个工作表（首行为表头）；未选择时为 null
        /// </summary>
        public static DataTable Import()
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel文件(*.xls)|*.xls" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;
                using (var stream = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read))
                {
                    // startRow 1 makes row 0 the header and reads data from row 1 of sheet 0.
                    return Import(new HSSFWorkbook(stream), 1, 0);
                }
            }
        }

        /// <summary>
        /// 读取工作表：startRow 的上一行为表头，从 startRow 起为数据，整行为空的跳过
        /// </summary>
        public static DataTable Import(HSSFWorkbook workbook, int startRow, int sheetIndex)
        {
            ISheet sheet = workbook.GetSheetAt(sheetIndex);
            var table = new DataTable(sheet.SheetName);
            // A startRow of 0 is clamped so that row 0 serves as the header and is also read as
            // data.
            IRow header = sheet.GetRow(Math.Max(0, startRow - 1));
            if (header == null)
                return table;
            var formatter = new DataFormatter();
            for (int i = 0; i < header.LastCellNum; i++)
            {
                string name = formatter.FormatCellValue(header.GetCell(i)).Trim();
                // Blank or repeated header texts get a positional name, so headers Name, blank,
                // Name give Name, Column2, Column3.
                if (name.Length == 0 || table.Columns.Contains(name))
                    name = "Column" + (i + 1);
                table.Columns.Add(name);
            }
            for (int r = startRow; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                    continue;
                DataRow dataRow = table.NewRow();
                bool empty = true;
                // Only as many cells as there are header columns are read, so data beyond the
                // header's last cell is ignored.
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    string value = formatter.FormatCellValue(row.GetCell(i)).Trim();
                    dataRow[i] = value;
                    // A row counts as empty only if every cell read is blank after trimming, and
                    // such rows are dropped.
                    empty &= value.Length == 0;
                }
                if (!empty)
                    table.Rows.Add(dataRow);
            }
            return table;
        }
    }
}
