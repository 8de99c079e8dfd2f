/*
 * Converts between Excel files and DataTables using NPOI. Reading loads every non-null row of the
 * first sheet into string columns named Column1, Column2 and so on. Writing creates an .xlsx
 * workbook when the path ends in .xlsx (any case) and an .xls workbook otherwise. Both directions
 * catch exceptions and report failure through a message string. The two write methods share one
 * private Write, which differs only in whether a header row of column names comes first.
 */
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// Excel 文件与 DataTable 互转（xls 与 xlsx，按扩展名）
    /// </summary>
    public static class AsposeUtil
    {
        /// <summary>
        /// 读取第一个工作表的所有行（含首行的表头）为 DataTable，列名为 Column1、Column2…
        /// </summary>
        public static bool ExcelFileToDataTable(string path, out DataTable table, out string message)
        {
            // Both out parameters are assigned before the try, so they are set even when opening
            // or parsing the file fails.
            table = new DataTable();
            message = string.Empty;
            try
            {
                IWorkbook workbook;
                // The file handle is released as soon as the workbook is created; the rows are
                // then read from the workbook object.
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    workbook = WorkbookFactory.Create(stream);
                }
                ISheet sheet = workbook.GetSheetAt(0);
                table.TableName = sheet.SheetName;
                var formatter = new DataFormatter();
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // GetRow gives null for rows that never held a cell. Such rows are skipped, so
                    // table row positions can differ from sheet row numbers.
                    if (row == null)
                        continue;
                    // LastCellNum is one past the last used cell index, or -1 for an empty row, so
                    // columns only ever grow. A row reaching the fifth cell makes five columns,
                    // and shorter rows leave their trailing fields as DBNull.
                    while (table.Columns.Count < row.LastCellNum)
                        table.Columns.Add("Column" + (table.Columns.Count + 1));
                    DataRow dataRow = table.NewRow();
                    for (int c = 0; c < row.LastCellNum; c++)
                        dataRow[c] = formatter.FormatCellValue(row.GetCell(c)).Trim();
                    table.Rows.Add(dataRow);
                }
                return true;
            }
            catch (Exception ex)
            {
                message = "读取Excel文件失败：" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 只写数据行（表头已在数据中时用）
        /// </summary>
        public static bool DataTableToExcelNoTitle(DataTable table, string path, ref string message)
        {
            // Returns false with message set when building or saving the workbook throws.
            return Write(table, path, false, ref message);
        }

        /// <summary>
        /// 首行写列名，其后写数据行
        /// </summary>
        public static void DataTableToExcelHasTitle(DataTable table, string path, ref string message)
        {
            // The bool result of Write is dropped, so callers learn of a failure only from
            // message.
            Write(table, path, true, ref message);
        }

        private static bool Write(DataTable table, string path, bool title, ref string message)
        {
            try
            {
                // The format is chosen by extension alone. Anything other than .xlsx, including no
                // extension, gives the older HSSF format.
                IWorkbook workbook = path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
                // An unnamed table gets the sheet name Sheet1.
                ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(table.TableName) ? "Sheet1" : table.TableName);
                // r is the next sheet row to create. When title is true the header takes row 0, so
                // data begins at row 1.
                int r = 0;
                if (title)
                {
                    IRow header = sheet.CreateRow(r++);
                    for (int c = 0; c < table.Columns.Count; c++)
                        header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
                }
                foreach (DataRow dataRow in table.Rows)
                {
                    IRow row = sheet.CreateRow(r++);
                    for (int c = 0; c < table.Columns.Count; c++)
                        row.CreateCell(c).SetCellValue(Convert.ToString(dataRow[c]));
                }
                // The whole workbook is built before the file is opened, so an exception while
                // filling it leaves any existing file untouched. FileMode.Create then overwrites
                // it.
                using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(stream);
                }
                return true;
            }
            catch (Exception ex)
            {
                message = "写入Excel文件失败：" + ex.Message;
                return false;
            }
        }
    }
}
