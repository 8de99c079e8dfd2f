/*
 * Writes a list of objects to an Excel worksheet with EPPlus. The columns come from the runtime
 * type of the sample t: each property whose first custom attribute has named arguments is read in
 * order as title, default value and sort key. Row 1 holds the titles in sort order, and each item
 * fills the next row by reading those same properties by name. The given stream is disposed when
 * the export ends.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace C5.CRM.Client.ComplaintConsult
{
    public static class ExportToXlsHelper
    {
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <typeparam name="T">模板类</typeparam>
        /// <param name="stream">流</param>
        /// <param name="list">对象集合</param>
        /// <param name="t">监控列班属性对象</param>
        public static void ExportComplaintToXls<T>(Stream stream, IList<T> list, T t)
        {
            // t must not be null. Its runtime type, not T, decides which columns exist.
            System.Reflection.PropertyInfo[] infos = t.GetType().GetProperties();

            List<DetailAttribute> detailAttributeList = new List<DetailAttribute>();

            string[] titleArry = new string[infos.Length];

            try
            {
                for (int i = 0; i < infos.Length; i++)
                {
                    DetailAttribute detailAttribute = new DetailAttribute();
                    // Properties without any attribute are left out of the export.
                    if (infos[i].GetCustomAttributesData().Count > 0)
                    {
                        // Named arguments are read by position, so the attribute must be applied
                        // with at least three of them in the order title, default value, sort.
                        detailAttribute.AttrName = infos[i].GetCustomAttributesData()[0].NamedArguments[0].TypedValue.Value.ToString();
                        detailAttribute.DefaultValue = infos[i].GetCustomAttributesData()[0].NamedArguments[1].TypedValue.Value.ToString();
                        detailAttribute.Sort = Convert.ToInt16(infos[i].GetCustomAttributesData()[0].NamedArguments[2].TypedValue.Value);
                        detailAttribute.DefaultName = infos[i].Name;
                        detailAttributeList.Add(detailAttribute);
                    }
                }

                // OrderBy is stable, so equal sort keys keep declaration order. For example, A
                // with sort 2 and B with sort 1 puts B in column 1 and A in column 2.
                detailAttributeList = detailAttributeList.OrderBy(o => o.Sort).ToList();

                for (int i = 0; i < detailAttributeList.Count; i++)
                {
                    titleArry[i] = detailAttributeList[i].AttrName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            #region 写DATA

            // Disposing the caller's stream means it cannot be reused after the export.
            using (stream)
            {
                using (ExcelPackage package = new ExcelPackage(stream))
                {
                    // Reuses the sheet at index 1 when the stream already holds a workbook, and
                    // otherwise adds one named "sheet".
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("sheet");
                    #region 列表头
                    if (titleArry.Length > 0)
                    {
                        for (int i = 0; i < titleArry.Length; i++)
                        {
                            worksheet.Cells[1, i + 1].Value = titleArry[i];
                        }
                    }

                    #endregion
                    #region 列数据体

                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            int j = 1;
                            for (int k = 0; k < detailAttributeList.Count; k++)
                            {
                                // Row i+2 sits below the header row. Each item must have every
                                // property named in the list, because it is looked up on that
                                // item's own type.
                                worksheet.Cells[i + 2, j++].Value = list[i].GetType().GetProperty(detailAttributeList[k].DefaultName).GetValue(list[i], null);
                            }
                        }
                    }

                    #endregion

                    package.Save();
                }
            }
            #endregion

        }
    }
}
