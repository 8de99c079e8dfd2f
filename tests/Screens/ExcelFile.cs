/*
 * Builds an old-format Excel workbook in memory with NPOI and saves it under the temp folder, so a
 * screen test can give a real file to an import dialog.
 */
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Tests.Screens
{
    /// <summary>
    /// 测试辅助：把各行文字从第一行第一格起写进一个临时 .xls 文件（界面按 HSSF 读第一张表），返回其路径
    /// </summary>
    internal static class ExcelFile
    {
        public static string Write(params string[][] rows)
        {
            var workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            // The random part keeps files from repeated tests apart. Nothing here deletes the file
            // afterwards.
            string path = Path.Combine(Path.GetTempPath(), "import-" + Path.GetRandomFileName() + ".xls");
            using (var stream = File.Create(path)) workbook.Write(stream);
            return path;
        }
    }
}
