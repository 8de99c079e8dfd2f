/*
 * Writes a list of objects to an Excel worksheet through EPPlus, one row per item. Columns come
 * from the properties of the sample object t that carry a custom attribute, whose first three
 * named arguments supply the header text, a default value and a sort key. Headers are sorted by
 * that key and written to row 1. Each item's values are then read by property name in the same
 * column order, and the stream is disposed when the export ends.
 */
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 仲裁投诉导出
    /// </summary>
    public class ExportToXlsHelper
    {
        /// <summary>
        /// 仲裁投诉导出
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="stream"></param>
        /// <param name="list"></param>
        /// <param name="t"></param>
        public static void ExportComplaintToXls<T>(Stream stream, IList<T> list, T t)
        {
            // Only t's runtime type decides the columns, so t must be non-null and of the same
            // shape as the items in list.
            System.Reflection.PropertyInfo[] pros = t.GetType().GetProperties();
            List<DetailAttribute> columns = new List<DetailAttribute>();
            string[] propertys = new string[pros.Length];
            try
            {
                for (int i = 0; i < pros.Length; i++)
                {
                    DetailAttribute detail = new DetailAttribute();

                    if (pros[i].GetCustomAttributesData().Count > 0)
                    {

                        // Assumes the first attribute has at least three named arguments in the
                        // order header, default value, sort key; fewer of them throws here.
                        detail.AttrName = pros[i].GetCustomAttributesData()[0].NamedArguments[0].TypedValue.Value.ToString();

                        detail.DefaultValue = pros[i].GetCustomAttributesData()[0].NamedArguments[1].TypedValue.Value.ToString();

                        detail.Sort = (int)Convert.ToInt16(pros[i].GetCustomAttributesData()[0].NamedArguments[2].TypedValue.Value);

                        detail.DefaultName = pros[i].Name;

                        columns.Add(detail);

                    }
                }

                // For example, property A with sort 2 and B with sort 1 puts B in column 1 and A
                // in column 2; ties keep their reflected order.
                columns = columns.OrderBy(o => o.Sort).ToList();

                for (int i = 0; i < columns.Count; i++)
                {
                    propertys[i] = columns[i].AttrName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Disposing the caller's stream here means it cannot be used after the export.
            using (stream)
            {
                using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage(stream))
                {
                    var ws = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("Sheet");
                    //设置列名
                    if (propertys.Length > 0)
                    {
                        for (int i = 0; i < propertys.Length; i++)
                        {
                            ws.Cells[1, i + 1].Value = propertys[i];
                        }
                    }
                    if (list != null && list.Count > 0)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {

                            for (int k = 1, l = 0; l < columns.Count; l++, k++)
                            {
                                // Item j goes to row j + 2 because row 1 holds the headers; the
                                // value is looked up by property name on each item's own runtime
                                // type.
                                ws.Cells[j + 2, k].Value = list[j].GetType().GetProperty(columns[l].DefaultName).GetValue(list[j], null);
                            }
                        }
                    }

                    package.Save();
                }
            }
        }
    }
}
