/*
 * Writes a list of objects to a one-sheet .xlsx workbook. The columns are the template object's
 * properties that carry DetailAttribute, ordered by Sort and titled by AttrName. Row 0 holds the
 * titles, each object fills one row below, and every cell is written as text.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using C5.CRM.Service.Contract.Model;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 按模板类属性上的 Detail 特性（列名、顺序）把对象集合写成 Excel（.xlsx）
    /// </summary>
    public static class ExportToXlsHelper
    {
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <typeparam name="T">模板类</typeparam>
        /// <param name="stream">流，写完后关闭</param>
        /// <param name="list">对象集合</param>
        /// <param name="t">模板对象，取其带 Detail 特性的属性为列</param>
        public static void ExportComplaintToXls<T>(Stream stream, IList<T> list, T t)
        {
            // Columns come from t's runtime type, so t must not be null and every list item must
            // have these properties. Equal Sort values keep the order that GetProperties returns.
            var columns = t.GetType().GetProperties()
                .Select(p => new { Property = p, Detail = p.GetCustomAttribute<DetailAttribute>() })
                .Where(o => o.Detail != null)
                .OrderBy(o => o.Detail.Sort)
                .ToList();

            // The using block disposes the caller's stream once the workbook has been written.
            using (stream)
            {
                IWorkbook workbook = new XSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("sheet");
                IRow head = sheet.CreateRow(0);
                for (int i = 0; i < columns.Count; i++)
                {
                    head.CreateCell(i).SetCellValue(columns[i].Detail.AttrName);
                }
                if (list != null)
                {
                    for (int r = 0; r < list.Count; r++)
                    {
                        // Data rows start below the header, so 3 items fill rows 1 to 3. A null
                        // list yields a sheet with only the header.
                        IRow row = sheet.CreateRow(r + 1);
                        for (int i = 0; i < columns.Count; i++)
                        {
                            object value = columns[i].Property.GetValue(list[r], null);
                            row.CreateCell(i).SetCellValue(value == null ? string.Empty : value.ToString());
                        }
                    }
                }
                workbook.Write(stream);
            }
        }
    }
}
