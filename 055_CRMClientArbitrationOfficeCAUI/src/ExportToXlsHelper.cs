/*
 * Writes a list of objects to an Excel sheet with EPPlus, using reflection to choose and order the
 * columns. Properties carrying a custom attribute become columns, titled and sorted from that
 * attribute's named arguments. Row 1 holds the titles, and each list item fills one row below. The
 * stream is disposed when writing ends.
 */
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public class ExportToXlsHelper
    {
        /// <summary>
        /// 导出不同格式的EXEL
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="stream">流</param>
        /// <param name="list">集合</param>
        /// <param name="t">Type类型的集合元素</param>
        public static void ExportComplaintToXls<T>(Stream stream, IList<T> list, T t)
        {
            //通过反射获取对应属性
            PropertyInfo[] properties = t.GetType().GetProperties();
            List<DetailAttribute> details = new List<DetailAttribute>();
            string[] titleList = new string[properties.Length];
            try
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    //获取对应属性设置的特性
                    DetailAttribute detail = new DetailAttribute();

                    // Only the first attribute is read, and its named arguments are taken by
                    // position: 0 is the column title, 1 a default value and 2 the sort key. An
                    // attribute with fewer than three named arguments throws here.
                    if (properties[i].GetCustomAttributesData().Count > 0)
                    {
                        detail.AttrName = properties[i].GetCustomAttributesData()[0].NamedArguments[0].TypedValue.Value.ToString();
                        detail.DefaultValue = properties[i].GetCustomAttributesData()[0].NamedArguments[1].TypedValue.Value.ToString();
                        detail.Sort = (int)Convert.ToInt16(properties[i].GetCustomAttributesData()[0].NamedArguments[2].TypedValue.Value);
                        detail.DefaultName = properties[i].Name;
                        details.Add(detail);
                    }
                }
                //依次按照对应的特性进行排序
                details = details.OrderBy(o => o.Sort).ToList();
                //拼接成列标题属性集合
                for (int i = 0; i < details.Count; i++)
                {
                    titleList[i] = details[i].AttrName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The using disposes the caller's stream after saving, so the caller cannot reuse it
            // afterwards.
            using (stream)
            {
                using (ExcelPackage package = new ExcelPackage(stream))
                {
                    //创建Sheet1
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("Sheet");

                    //设置标题
                    if (titleList.Length > 0)
                    {
                        for (int i = 0; i < titleList.Length; i++)
                        {
                            worksheet.Cells[1, i + 1].Value = titleList[i];
                        }
                    }
                    //设置数据
                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            for (int j = 1, k = 0; k < details.Count; k++, j++)
                            {
                                // Item i goes to row i+2 and sorted property k to column k+1, so
                                // the first item's first property lands in A2. Each value is read
                                // by property name from the item's own runtime type.
                                worksheet.Cells[i + 2, j].Value = list[i].GetType().GetProperty(details[k].DefaultName).GetValue(list[i], null);
                            }
                        }
                    }
                    //关闭并释放资源
                    package.Save();
                }
            }
        }
    }
}
