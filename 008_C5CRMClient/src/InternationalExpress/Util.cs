/*
 * Reads Excel 97-2003 (.xls) sheets through NPOI and exports DevExpress grids back to .xls files
 * for the CRM client. On import, each row becomes either an object of a caller-given type or a row
 * of a caller-given DataTable. The header row is matched against ExcelMapper entries, and each
 * matched mapper has its column index stored on it. The row loop then reads each cell by that
 * index and converts it. A mapper can also send its cell through a lookup that turns a display
 * name into a code from a service table. The Import and Export methods wrap these steps in file
 * dialogs, progress display and message boxes.
 */
using System;
using System.IO;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using System.Diagnostics;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;
using C5.CRM.Client.Service;
using C5.Mdm.Client.Service;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.Common;
namespace C5.CRM.Client.InternationalExpress
{
    /// <summary>
    ///批量检测工具类
    /// </summary>
    public class Util
    {
        #region 私有成员
        
        /// <summary>
        /// Excel导出格式设置
        /// </summary>
        private static readonly XlsExportOptions _options = new XlsExportOptions(DevExpress.XtraPrinting.TextExportMode.Text, true);
        #endregion

        #region Excel导入,不指定开始数据行
        /// <summary>
        /// Excel导入
        /// </summary>
        /// <typeparam name="T">导入数据类型</typeparam>
        /// <param name="path">文件路径</param>
        /// <param name="headMappers">Excel头文件映射</param>
        /// <returns>返回储存导入数据类型的集合</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<T> ImportExcel<T>(string path, IList<ExcelMapper> headMappers)
        {
            // Passing 0 makes the first row the enumerator yields the header row.
            return ImportExcel<T>(path, headMappers, 0);
        }


        #endregion

        #region Excel导入,指定开始数据行
        /// <summary>
        /// Excel导入
        /// </summary>
        /// <typeparam name="T">导入数据类型</typeparam>
        /// <param name="path">文件路径</param>
        /// <param name="headMappers">Excel头文件映射</param>
        /// <param name="beginIndex">开始数据行</param>
        /// <returns>返回储存导入数据类型的集合</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<T> ImportExcel<T>(string path, IList<ExcelMapper> headMappers, int beginIndex)
        {
            // Rows are collected here and returned together, so any exception thrown partway
            // through leaves the caller with no rows.
            List<T> list = new List<T>();
            HSSFWorkbook workbook;
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    workbook = new HSSFWorkbook(fs);
                }
            }
            catch (Exception e)
            {
                //Excel文件无法打开
                throw new OpenImportFileException(e.Message);
            }
            if (workbook != null)
            {
                //获取第一个Sheet
                IEnumerator sheet = workbook.GetSheetAt(0).GetEnumerator();
                // The loop calls MoveNext beginIndex + 1 times and leaves Current on the header
                // row. For example, beginIndex 2 makes three calls, so the third row yielded is
                // the header. If the sheet runs out of rows first, the template is rejected.
                while (beginIndex-- >= 0)
                {
                    if (!sheet.MoveNext())
                    {
                        throw new OpenImportFileException("导入模板有误");
                    }
                }
                //获取表头列
                HSSFRow rowHead = (HSSFRow)sheet.Current;
                // Only mappers whose header was found go into this list, and the row loop reads
                // cells through this list alone.
                List<ExcelMapper> headList = new List<ExcelMapper>();
                T tTest = default(T);
                // A reference type has a null default, so an instance is made with the
                // parameterless constructor; a value type's default is used as it is. The instance
                // is needed only for GetType.
                if (tTest == null)
                {
                    tTest = Activator.CreateInstance<T>();
                }
                PropertyInfo[] properties = tTest.GetType().GetProperties();
                // LastCellNum bounds the header scan, so header cells beyond the last physical
                // cell of that row are never seen.
                for (int i = 0; i < rowHead.LastCellNum; i++)
                {
                    HSSFCell cell = (HSSFCell)rowHead.GetCell(i); //根据索引获得列
                    // A mapper matches when its ExcelColumnName equals the header text, ignoring
                    // case, and its PropertyName is a public property of T, compared
                    // case-sensitively. SingleOrDefault throws if two mappers match the same
                    // header.
                    ExcelMapper excelMapper = headMappers.SingleOrDefault(o => (o.ExcelColumnName.Equals(cell.ToString(), StringComparison.OrdinalIgnoreCase)
                       && properties.Any(p => p.Name.Equals(o.PropertyName)))); //根据Excel列名，匹配对应的类
                    if (excelMapper != null)
                    {

                        // The index is written onto the caller's mapper object, so the same
                        // mapping list carries it into the row loop below.
                        excelMapper.ExcelColumnIndex = i; //存储Excel索引，方便后面直接索引
                        //反射取数                  
                        excelMapper.PropertyOfT = properties.Single(p => p.Name.Equals(excelMapper.PropertyName));
                        headList.Add(excelMapper);
                    }

                }
                // Every mapper in headMappers must end up with a column index of zero or more, or
                // the whole file is rejected. This holds whether or not its header was seen in
                // this pass.
                if (!headMappers.ToList().TrueForAll(o => o.ExcelColumnIndex >= 0)) //判断是否导入模板有误
                    throw new OpenImportFileException("导入模板有误");
                //表内容
                int dataIndex = 0; //(加入空行计数器)
                // Each remaining row yielded by the enumerator becomes one T, blank rows included.
                while (sheet.MoveNext())
                {
                    // dataIndex counts data rows from 1 after the header, and it is the row number
                    // reported in ImportInvalidDataException.
                    dataIndex++;
                    HSSFRow row = (HSSFRow)sheet.Current;
                    // A fresh T is made per row, so values left unset keep the constructor's
                    // defaults.
                    T t = Activator.CreateInstance<T>();
                    properties = t.GetType().GetProperties();
                    foreach (ExcelMapper em in headList)
                    {
                        string cellString = row.GetCell(em.ExcelColumnIndex).ToString(); //根据Excel列的索引获得每一个格子的数据
                        //配置化标识
                        object cellValue = null;
                        //赋值
                        if (em.Convert != ExcelMapper.ConvertType.None)
                        {
                            //配置化判断
                            if (!String.IsNullOrWhiteSpace(cellString))
                            {
                                // A blank cell skips the lookup, which leaves cellValue null and
                                // raises the invalid-data exception below.
                                cellValue = ConvertOtherType(em, cellString);
                            }
                            //判断转换是否成功
                            if (cellValue != null)
                            {
                                // The looked-up value goes back through its text form so that it
                                // fits the property type. For example, TimeToNumeric turns
                                // "01:02:03" into 3723, and this call then parses "3723" for an
                                // Int32 property.
                                cellValue = ConvertValueType(em.PropertyOfT.PropertyType, cellValue.ToString());
                                em.PropertyOfT.SetValue(t, cellValue, null);
                            }
                            else
                            {
                                // A failed lookup aborts the whole import at the first bad cell
                                // rather than skipping the row.
                                throw new ImportInvalidDataException(em.ExcelColumnName, dataIndex);
                            }
                        }
                        else
                        {
                            // Without a conversion, the text is parsed straight into the property
                            // type. Numeric, Boolean and DateTime properties throw from Parse on
                            // empty or unreadable text, and that exception propagates uncaught by
                            // this method.
                            cellValue = ConvertValueType(em.PropertyOfT.PropertyType, cellString);
                            // Only string properties reach this check, so an empty text cell is
                            // rejected for them, while a whitespace-only cell passes.
                            if (cellValue is string && String.IsNullOrEmpty(cellValue.ToString()))
                            {
                                throw new ImportInvalidDataException(em.ExcelColumnName, dataIndex);
                            }


                            em.PropertyOfT.SetValue(t, cellValue, null);
                        }

                    }


                    list.Add(t);
                }

            }
            return list;
        }
        #endregion

        #region 转型
        /// <summary>
        ///转型
        /// </summary>
        /// <param name="t">数据类型</param>
        /// <param name="value">值</param>
        /// <returns>返回指定的结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConvertValueType(Type t, string value)
        {
            // Only a Nullable<T> property has its type name read from the generic argument. Any
            // other property type is matched by its own name. Parsing
            // uses the current culture, and Parse throws on text it cannot read.
            object cellValue = null;
            //配置化标识
            string protertyType = "String";
            //赋值
            if (t.Name == "Nullable`1")
            {
                // For a Nullable<T> property such as int?, the switch sees "Int32", so both int
                // and int? columns parse alike.
                protertyType = t.GetGenericArguments()[0].Name;
            }
            else
            {
                protertyType = t.Name;
            }
            // Type names are compared as plain strings. Any type not listed below, String
            // included, keeps the raw cell text.
            switch (protertyType)
            {
                case "Decimal":
                    cellValue = Decimal.Parse(value);
                    break;
                case "Int32":
                    cellValue = Int32.Parse(value);
                    break;
                case "Double":
                    cellValue = Double.Parse(value);
                    break;
                case "Int16":
                    cellValue = Int16.Parse(value);
                    break;
                case "Byte":
                    cellValue = Byte.Parse(value);
                    break;
                case "Single":
                    cellValue = Single.Parse(value);
                    break;
                case "Boolean":
                    cellValue = Boolean.Parse(value);
                    break;
                case "DateTime":
                    cellValue = DateTime.Parse(value);
                    break;
                default:
                    cellValue = value;
                    break;
            }
            return cellValue;
        }
        #endregion

        #region 进行配置化的转型
        /// <summary>
        /// 进行配置化的转型
        /// </summary>
        /// <param name="item">配置化数据类型</param>
        /// <param name="cellString">单元格数据</param>
        /// <returns>返回指定的结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConvertOtherType(ExcelMapper item, string cellString)
        {
            object cellValue = null;
            //判断是否扩展了配置
            switch (item.Convert)
            {
                // Each case returns a code or value on success and null when nothing matches. The
                // two callers treat null differently: ImportExcel throws, while InitializeWorkbook
                // leaves the column unset.
                case ExcelMapper.ConvertType.ComplaintSource:
                    cellValue = ConvertComplaintSource(cellString); //配置化转换
                    break;
                case ExcelMapper.ConvertType.BigProblem:
                    cellValue = ConvertBigProblem(cellString); //配置化转换
                    break;
                case ExcelMapper.ConvertType.SmallProblem:
                    cellValue = ConvertSmallProblem(cellString); //配置化转换
                    break;
                case ExcelMapper.ConvertType.Station:
                    cellValue = ConvertStation(cellString); //配置化转换
                    break;
                case ExcelMapper.ConvertType.Province:
                    cellValue = ConvertProvince(cellString); //配置化转换
                    break;
                case ExcelMapper.ConvertType.City:
                    cellValue = ConvertCity(cellString); //配置化转换
                    break;
                case ExcelMapper.ConvertType.TimeToNumeric:
                    cellValue = ConvertTimeToNumeric(cellString); //配置化转换
                    break;
                case ExcelMapper.ConvertType.Customize:
                    // A Customize mapper with no delegate yields null, which counts as a failed
                    // conversion.
                    if (item.CustomizeConvert != null)
                    {
                        cellValue = item.CustomizeConvert(cellString);
                    }
                    break;
                case ExcelMapper.ConvertType.ValidationStationCode:
                    cellValue = ConvertStationCode(cellString);
                    break;
                case ExcelMapper.ConvertType.Enum:
                    cellValue = ConvertEnum(cellString, item.EnumType);
                    break;
                default:
                    break;
            }

            // Any ConvertType without a case here also yields null.
            return cellValue;
        }
        #endregion

        #region Excel表格数据初始化到Datable
        /// <summary>
        /// Excel表格数据初始化到Datable
        /// </summary>
        /// <param name="path">Excel文件路径</param>
        /// <param name="headMappers">头映射</param>
        /// <param name="dt">加载Excel数据到dt</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeWorkbook(string path, IList<ExcelMapper> headMappers, DataTable dt)
        {
            // Unlike ImportExcel, open failures here are not wrapped, so the IO or NPOI exception
            // reaches the caller as it is.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                HSSFWorkbook workbook = new HSSFWorkbook(fs);
                if (workbook != null)
                {
                    //获取第一个Sheet
                    IEnumerator sheet = workbook.GetSheetAt(0).GetEnumerator();
                    // The first row yielded is always taken as the header, and no start row can be
                    // chosen.
                    sheet.MoveNext();
                    //获取表头列
                    HSSFRow rowHead = (HSSFRow)sheet.Current;
                   // The key is the Excel column index, and it maps to the mapper, which now holds
                   // both that index and the target DataTable column index.
                   Dictionary<int, ExcelMapper> dic = new Dictionary<int,ExcelMapper>();
                    for (int i = 0; i < rowHead.LastCellNum; i++)
                    {
                        HSSFCell cell = (HSSFCell)rowHead.GetCell(i); //根据索引获得列
                        // A mapper matches when its ExcelColumnName equals the header text,
                        // ignoring case, and its DataColumnName names an existing column of dt.
                        // Two matching mappers make SingleOrDefault throw.
                        ExcelMapper excelMapper = headMappers.SingleOrDefault(o => (o.ExcelColumnName.Equals(cell.ToString(), StringComparison.OrdinalIgnoreCase)
                            && dt.Columns.Contains(o.DataColumnName))); //根据Excel列名，匹配对应的数据表列名，加入映射
                      
                        if (excelMapper != null)
                        {

                            excelMapper.ExcelColumnIndex = i; //存储Excel索引，方便后面直接索引
                            excelMapper.DataColumnIndex = dt.Columns.IndexOf(excelMapper.DataColumnName); //存储映射在DataTable中存储的index， 方便后面直接索引。
                            dic.Add(i, excelMapper);
                         }
                    }
                    while (sheet.MoveNext())
                    {
                        HSSFRow row = (HSSFRow)sheet.Current; //获得EXCEL Row
                        // NewRow starts every column at its default, so an unmapped column, or a
                        // cell past this row's last cell, keeps that default.
                        DataRow dr = dt.NewRow();
                        // Each row is scanned only up to its own LastCellNum. A row shorter than
                        // the header therefore leaves its trailing mapped columns at their
                        // defaults.
                        for (int i = 0; i < row.LastCellNum; i++)
                        {
                            if (dic.ContainsKey(i))
                            {
                                HSSFCell cell = (HSSFCell)row.GetCell(i);
                                int index = dic[i].DataColumnIndex;
                                if (dic[i].Convert == ExcelMapper.ConvertType.None)
                                {
                                    // A missing cell object counts as blank and becomes DBNull.
                                    switch (cell == null ? NPOI.SS.UserModel.CellType.Blank : cell.CellType)
                                    {
                                        case NPOI.SS.UserModel.CellType.Blank:
                                            dr[index] = System.DBNull.Value;
                                            break;
                                        case NPOI.SS.UserModel.CellType.Boolean:
                                            dr[index] = cell.BooleanCellValue;
                                            break;
                                        case NPOI.SS.UserModel.CellType.Numeric:
                                            // Numeric cells are stored as NPOI's text rendering,
                                            // not as a number, so the DataTable column type
                                            // decides any further conversion.
                                            dr[index] = cell.ToString();
                                            break;
                                        case NPOI.SS.UserModel.CellType.String:
                                            dr[index] = cell.StringCellValue;
                                            break;
                                        case NPOI.SS.UserModel.CellType.Error:
                                            dr[index] = cell.ErrorCellValue;
                                            break;
                                        case NPOI.SS.UserModel.CellType.Formula:
                                        default:
                                            // Formula cells keep their formula text with a leading
                                            // "=", not the computed result, and any unlisted cell
                                            // type takes the same path.
                                            dr[index] = "=" + cell.CellFormula;
                                            break;
                                    }
                                }else{
                                    // A converted column reads the cell's text. A blank cell or a
                                    // value that does not resolve leaves the column unset, with no
                                    // error.
                                    string cellString = cell == null ? null : cell.ToString(); //根据Excel列的索引获得每一个格子的数据
                                    if (!String.IsNullOrWhiteSpace(cellString))
                                    {
                                        // Mapped conversions here never throw for a failed lookup;
                                        // a null result simply leaves the default value in place.
                                        object cellValue = ConvertOtherType(dic[i], cellString);
                                        //判断转换是否成功
                                        if (cellValue != null)
                                        {
                                            dr[index] = cellValue;
                                        }
                                        
                                    }
                                }
 
                            }
                        }
                        // Every data row is added, even one whose mapped cells were all blank.
                        dt.Rows.Add(dr);
                    }
                }
            }
        }
        #endregion

        #region 过滤条件转义
        /// <summary>
        /// 转义过滤条件中的单引号
        /// </summary>
        /// <param name="value">过滤值</param>
        /// <returns>转义后的过滤值</returns>
        private static String EscapeFilterValue(String value)
        {
            // DataView RowFilter literals are wrapped in single quotes, so each quote inside the
            // value is doubled. For example, O'Neil becomes 'O''Neil'.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 转换站点名称到编码
        /// <summary>
        /// 转换站点名称到编码
        /// </summary>
        /// <param name="name">站点名称</param>
        /// <returns>正确返回站点编码，反之，返回null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static protected Object ConvertStation(String name)
        {
            
            // The organisation table is requested on every call, which means once per converted
            // cell during an import.
            DataTable dt = OrgDataService.FindOrg();  //获取组织架构表
            if (dt != null)
            {
                // The filter is an exact match on the name, so spacing or case differences in the
                // cell text find nothing.
                DataView dataView = new DataView(dt) { RowFilter = "ORG_NAME='" + EscapeFilterValue(name) + "'" };  //站点名称筛选
                if (dataView.Count > 0)
                {
                    // When several rows share the name, the first row of the view decides the
                    // code.
                    return dataView.ToTable().Rows[0]["ORG_CODE"];
                }
            }
            return null;
        }
        #endregion

        #region 校验站点编码
        /// <summary>
        /// 校验站点编码
        /// </summary>
        /// <param name="name">站点编码</param>
        /// <returns>正确返回站点编码，反之，返回null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static protected Object ConvertStationCode(String name)
        {

            // The code is filtered against ORG_CODE and, when it is found, is returned as stored
            // in the table, so this checks that a code exists rather than translating a name.
            DataTable dt = OrgDataService.FindOrg();  //获取组织架构表
            if (dt != null)
            {
                DataView dataView = new DataView(dt) { RowFilter = "ORG_CODE='" + EscapeFilterValue(name) + "'" };  //站点编码筛选
                if (dataView.Count > 0)
                {
                    return dataView.ToTable().Rows[0]["ORG_CODE"];
                }
            }
            return null;
        }
        #endregion
        #region 转换客户来源名称到编码
        /// <summary>
        /// 转换客户来源名称到编码
        /// </summary>
        /// <param name="name">客户来源名称</param>
        /// <returns>正确返回客户来源编码，反之，返回null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static protected Object ConvertComplaintSource(String name)
        {
            
            // The complaint-source table is filtered on ORG_NAME, and the ItemCode of the first
            // matching row is returned.
            DataTable dt = CrmBaseDataService.FindComplaintSource();  //获取客户来源表
            if (dt != null)
            {
                DataView dataView = new DataView(dt) { RowFilter = "ORG_NAME='" + EscapeFilterValue(name) + "'" };  //客户来源名称筛选
                if (dataView.Count > 0)
                {
                    return dataView.ToTable().Rows[0]["ItemCode"];
                }
            }
            return null;
        }
        #endregion

        #region 转换一级问题名称到编码
        /// <summary>
        /// 转换一级问题名称到编码
        /// </summary>
        /// <param name="name">一级问题名称</param>
        /// <returns>正确返回一级问题编码，反之，返回null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static protected Object ConvertBigProblem(String name)
        {
            
            DataTable dt = CrmBaseDataService.FindBigProblem(); //获取一级问题表
            if (dt != null)
            {
                // Problem categories are matched on TypeALLName, and the ItemCode column is
                // returned.
                DataView dataView = new DataView(dt) { RowFilter = "TypeALLName='" + EscapeFilterValue(name) + "'" };
                if (dataView.Count > 0)
                {
                    return dataView.ToTable().Rows[0]["ItemCode"];
                }
            }
            return null;
        }
        #endregion

        #region 转换二级问题名称到编码
        /// <summary>
        /// 转换二级问题名称到编码
        /// </summary>
        /// <param name="name">二级问题名称</param>
        /// <returns>正确返回二级问题编码，反之，返回null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static protected Object ConvertSmallProblem(String name)
        {
            
            DataTable dt = CrmBaseDataService.FindSmallProblem(); //获取二级问题表
            if (dt != null)
            {
                DataView dataView = new DataView(dt) { RowFilter = "TypeALLName='" + EscapeFilterValue(name) + "'" };
                if (dataView.Count > 0)
                {
                    return dataView.ToTable().Rows[0]["ItemCode"];
                }
            }
            return null;
        }
        #endregion

        #region 转化省份名称到编码
        /// <summary>
        /// 转化省份名称到编码
        /// </summary>
        /// <param name="name">省份名称</param>
        /// <returns>正确返回省份编码，反之，返回null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static protected Object ConvertProvince(String name)
        {
            DataTable dt = DistrictService.FindProvince();  //获取省份/城市表
            if (dt != null)
            {
                DataView dataView = new DataView(dt) { RowFilter = "ORG_NAME='" + EscapeFilterValue(name) + "'" };
                if (dataView.Count > 0)
                {
                    return dataView.ToTable().Rows[0]["ItemCode"];
                }
            }
            return null;
        }
        #endregion

        #region 转化城市名称到编码
        /// <summary>
        /// 转化城市名称到编码
        /// </summary>
        /// <param name="name">城市名称</param>
        /// <returns>正确返回城市编码，反之，返回null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static protected Object ConvertCity(String name)
        {
            DataTable dt = DistrictService.FindCity();  //获取省份/城市表
            if (dt != null)
            {
                DataView dataView = new DataView(dt) { RowFilter = "ORG_NAME='" + EscapeFilterValue(name) + "'" };
                if (dataView.Count > 0)
                {
                    return dataView.ToTable().Rows[0]["ItemCode"];
                }
            }
            return null;
        }
        #endregion 

        #region 转换时间为数值
        /// <summary>
        /// 转换时间为数值
        /// </summary>
        /// <param name="name">时间</param>
        /// <returns>数值</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Object ConvertTimeToNumeric(String name)
        {
            // Text that does not match the pattern returns 0 rather than null, so a TimeToNumeric
            // column never fails its conversion.
            Int32 value = 0;
            // The pattern is not anchored, so it can match inside longer text, for example
            // "100:00:00" through its "00:00:00" part.
            Regex r = new Regex("[0-9]{2}:[0-9]{2}:[0-9]{2}");
            if (r.IsMatch(name))  //以时间的正则进行匹配
            {
                // The split works on the whole text, not only the matched part. "100:00:00" gives
                // 100*3600 = 360000, and "01:02:03" gives 3600 + 120 + 3 = 3723. A piece that is
                // not a number makes Convert.ToInt32 throw.
                String[] ss = name.Split(new[] { ':' });
                value = Convert.ToInt32(ss[0]) * 60 * 60 + Convert.ToInt32(ss[1]) * 60 +
                        Convert.ToInt32(ss[2]);
            }
            return value;
        }
        #endregion

        #region 枚举转换

        /// <summary>
        /// 枚举转换
        /// </summary>
        /// <param name="display">枚举描述</param>
        /// <param name="type">枚举类型</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Object ConvertEnum(String display, Type type)
        {
            // The display text must equal one field's description exactly. No match yields null,
            // and two fields with the same text make SingleOrDefault throw.
            EnumDescription item = NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(type).SingleOrDefault(o => o.EnumDisplayText == display);
            if(item == null)
            {
                return null;
            }
            return item.EnumValue;
        }
        #endregion

        #region 通用的Excel导出工具方法
        //对输出格式进行配置，"最佳显示比例"，"包含标题"

        /// <summary>
        /// 导出最佳显示比例
        /// </summary>
        /// <param name="gridView1"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExportBestWith(GridView gridView1)
        {
            //使用打印样式作为导出样式
            gridView1.OptionsPrint.UsePrintStyles = true;
            //打印水平线
            gridView1.OptionsPrint.PrintHorzLines = true;
            //打印垂直线
            gridView1.OptionsPrint.PrintVertLines = true;
            //属性的使用是自动调整列的大小，使其适合窗口中的可用宽度
            gridView1.OptionsPrint.AutoWidth = false;
            //列标题文本的处理，默认情况下找到列标题使用多行模式（自动换行）   
            gridView1.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            //属性被设置为垂直居中对齐
            gridView1.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

        }


        /// <summary>
        /// 通用的Excel导出工具方法
        /// </summary>
        /// <param name="fileName">导出的Excel文件名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Export(string fileName, GridControl gridControl)
        {
            // With no loader, the grid exports whatever it currently shows.
            Export(fileName, gridControl, null);
        }

        //导出Excel
        /// <summary>
        /// 通用的Excel导出工具方法
        /// </summary>
        /// <param name="fileName">导出的Excel文件名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Export(string fileName, GridControl gridControl, Func<Object> loadData)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Excel文件导出";
            // The suggested file name is the given name followed by CoreTime.GetSystemDate.
            saveFileDialog.FileName = fileName + CoreTime.GetSystemDate;
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*";
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                // The current data source is saved so that the grid shows its old data again after
                // a loader swaps in export-only data.
                Object data = gridControl.DataSource;
                if (loadData != null)
                {
                    try
                    {
                        // If the loader throws, the method returns before the data source is
                        // replaced, so nothing needs restoring.
                        gridControl.DataSource = loadData();
                    }
                    catch (Exception e)
                    {
                        CommonUI.HandleUIException(e);
                        return;
                    }
                }
                try
                {
                    // ExportToXls writes the file at the path the user chose in the dialog.
                    gridControl.ExportToXls(saveFileDialog.FileName);
                }
                catch (Exception e)
                {
                    CommonUI.ShowErrorMessageBox(e.Message);
                    return;
                }
                finally
                {
                    // This finally restores the grid's data source after success and failure
                    // alike, including the early return in the catch above.
                    gridControl.DataSource = data;
                }
                // The file is offered for opening only after a successful export.
                if (CommonUI.ShowMessageBox("导出数据成功，是否要直接打开该Excel文档？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The "Open" verb hands the file to whatever program the shell associates with
                    // its extension.
                    Process process = new Process()
                    {
                        StartInfo = 
                        {
                            FileName = saveFileDialog.FileName,
                            Verb = "Open",
                            WindowStyle = ProcessWindowStyle.Normal
                        }
                    };
                    try
                    {
                        process.Start();
                    }
                    catch (Exception e)
                    {
                        CommonUI.ShowErrorMessageBox(e.Message);
                    }
                }
            }
        }

        #endregion

        #region 通用的Excel导入工具方法
        /// <summary>
        /// 通用的Excel导入
        /// </summary>
        /// <typeparam name="T">导入数据类型</typeparam>
        /// <param name="form">ViewBase窗口</param>
        /// <param name="headMappers">Excel头文件映射</param>
        /// <param name="importData">回调方法,执行后返回错误的数据的索引信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, Func<IList<T>, IList<int>> importData)
        {
            // beginIndex 0 makes the first row of the sheet the header.
            Import<T>(form, headMappers, 0, importData);
        }

        //按模板导入Excel
        /// <summary>
        /// 按模板导入Excel,且可以设定开始的行
        /// </summary>
        /// <typeparam name="T">导入数据类型</typeparam>
        /// <param name="form">ViewBase窗口</param>
        /// <param name="headMappers">Excel头文件映射</param>
        /// <param name="beginIndex">开始数据行</param>
        /// <param name="importData">回调方法,执行后返回错误的数据的索引信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, int beginIndex, Func<IList<T>, IList<int>> importData)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Excel文件导入";
            openFileDialog.Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*";
            // Cancelling the dialog, or leaving the file name blank, returns without any import or
            // message.
            if (openFileDialog.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(openFileDialog.FileName))
            {
                // Each path below, success or any caught exception, hides the progress display
                // before showing its message.
                form.ShowProgress("正在导入请稍候...");
                try
                {
                    IList<T> inputList = ImportExcel<T>(openFileDialog.FileName, headMappers, beginIndex);
                    // The callback receives every parsed row and returns the numbers of the rows
                    // it could not save. Its count is taken as the number of failures.
                    var indexs = importData(inputList);
                    StringBuilder message = new StringBuilder();
                    // The success count is the parsed total minus the failed count. For example,
                    // 10 rows with 2 failures reports 8 succeeded and 2 failed.
                    message.AppendFormat("成功导入{0}行数据,失败{1}行数据.", inputList.Count - indexs.Count, indexs.Count);
                    if (indexs.Count > 0)
                    {
                        message.AppendLine().Append("错误的行数[不包含Excel文件头]:");
                        foreach (var num in indexs)
                        {
                            // Each row number is followed by a separator, so [3, 7] builds "3、7、".
                            message.Append(num).Append("、");
                        }
                        // The trailing separator is removed before the full stop is added, so [3,
                        // 7] ends as "3、7.".
                        message.Remove(message.Length - 1, 1).Append(".");
                    }
                    form.HideProgress();
                    CommonUI.ShowMessageBox(message.ToString());
                }
                catch (OpenImportFileException e)
                {
                    // Template and invalid-cell errors show their own message, while any other
                    // exception goes to the shared UI handler.
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(e.Message);  
                }
                catch (ImportInvalidDataException e)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(e.Message);                      
                }
                catch (Exception e)
                {
                    form.HideProgress();
                    CommonUI.HandleUIException(e);
                }
            }
        }

        //按模板导入Excel
        /// <summary>
        /// 按模板导入Excel,且可以设定开始的行
        /// </summary>
        /// <typeparam name="T">导入数据类型</typeparam>
        /// <param name="form">ViewBase窗口</param>
        /// <param name="headMappers">Excel头文件映射</param>
        /// <param name="beginIndex">开始数据行</param>
        /// <param name="importData">回调方法,执行后返回错误的数据的索引信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, int beginIndex, Func<IList<T>, IDictionary<int,int>> importData)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Excel文件导入";
            openFileDialog.Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(openFileDialog.FileName))
            {
                form.ShowProgress("正在导入请稍候...");
                try
                {
                    IList<T> inputList = ImportExcel<T>(openFileDialog.FileName, headMappers, beginIndex);
                    // The callback returns a map from failed row number to an error kind. Only
                    // kinds 0 and 1 get their own suffix in the message.
                    var result = importData(inputList);
                    StringBuilder message = new StringBuilder();
                    // Failures are counted per map entry, so each row number is counted once
                    // whatever its kind.
                    message.AppendFormat("成功导入{0}行数据,失败{1}行数据.", inputList.Count - result.Count, result.Count);
                    if (result.Count > 0)
                    {
                        // One message line is built per error kind, listing that kind's row
                        // numbers in the order they come from the map.
                        var items = result.GroupBy(k => k.Value);
                        foreach (var item in items)
                        {
                            message.AppendLine().Append("错误的行数[不包含Excel文件头]:");
                            foreach(var kvp in item)
                            {
                                message.Append(kvp.Key).Append("、");
                            }
                            // This drops the separator after the last row number of the group.
                            message.Remove(message.Length - 1, 1);
                            // Kind 0 is marked with the data-type suffix in parentheses, and kind
                            // 1 ends with a full stop. For example, {2:0, 9:0, 5:1} gives one line
                            // "2、9(…)" and one line "5.". Any other kind gets no suffix.
                            if(item.Key == 0)
                            {
                                 message.Append("(数据类型错误)");
                            }
                            else if(item.Key == 1)
                            {                     
                                message.Append(".");
                                
                            }
                        }
                    }
                    form.HideProgress();
                    CommonUI.ShowMessageBox(message.ToString());
                }
                catch (OpenImportFileException e)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(e.Message);
                }
                catch (ImportInvalidDataException e)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(e.Message);
                }
                catch (Exception e)
                {
                    form.HideProgress();
                    CommonUI.HandleUIException(e);
                }
            }
        }
        #endregion
    }
}
