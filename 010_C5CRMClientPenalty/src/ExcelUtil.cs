/*
 * Moves tabular data between Excel files and objects or DataTables. Export writes a typed list
 * through EPPlus, taking column headers and order from the first custom attribute on each
 * property. Import reads the first sheet of an .xls through NPOI and matches header cells to
 * ExcelMapper entries by column name. It then fills one T (or one DataRow) per following row,
 * turning cell text into lookup IDs, seconds or enum values, or parsing it by property type. The
 * Import and Export wrappers add the file dialogs, progress display and result messages around
 * this. Header scanning writes column indexes and PropertyOfT into the caller's mappers, and those
 * values stay on the mappers after the call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.IO;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Text;
using C5.Mdm.Client.Service;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Client.Service;
using NPOI.HSSF.UserModel;
using System.Collections;
using OfficeOpenXml;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
using NPOI.SS.UserModel;

namespace C5.CRM.Client.Penalty
{
    public class ExcelUtil
    {
        private static readonly XlsExportOptions _options
            = new XlsExportOptions(TextExportMode.Text, true);
        //导出数据通用方法 
        public static void ExportComplaintToXls<T>(Stream stream, IList<T> list, T t)
        {
            // Only t's runtime type is used; its property values are never read.
            PropertyInfo[] properties = t.GetType().GetProperties();
            List<DetailAttribute> columnAttributes = new List<DetailAttribute>();
            // Sized to every property, not only the attributed ones, so entries past the
            // attributed count stay null and are still written as header cells.
            string[] names = new string[properties.Length];
            try
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    DetailAttribute columnAttribute = new DetailAttribute();
                    // The first attribute must carry at least three named arguments, read by
                    // position as header text, default value and sort key; fewer throws, and the
                    // sort key must fit in an Int16.
                    if (properties[i].GetCustomAttributesData().Count > 0)
                    {
                        columnAttribute.AttrName = properties[i].GetCustomAttributesData()[0].NamedArguments[0].TypedValue.Value.ToString();
                        columnAttribute.DefaultValue = properties[i].GetCustomAttributesData()[0].NamedArguments[1].TypedValue.Value.ToString();
                        columnAttribute.Sort = Convert.ToInt16(properties[i].GetCustomAttributesData()[0].NamedArguments[2].TypedValue.Value);
                        columnAttribute.DefaultName = properties[i].Name;
                        columnAttributes.Add(columnAttribute);
                    }
                }

                //按Order由小到大排序；
                columnAttributes = columnAttributes.OrderBy(o => o.Sort).ToList();

                //获取次序排列后的属性集合；
                for (int i = 0; i < columnAttributes.Count; i++)
                {
                    // names[i] now holds the header of the i-th column in sort order, e.g. sorts
                    // 3,1,2 give headers ordered 1,2,3.
                    names[i] = columnAttributes[i].AttrName;
                }
            }
            catch (Exception e)
            {

                throw e;
            }

            // The caller's stream is disposed when the export ends, so the caller cannot use it
            // afterwards.
            using (stream)
            {
                using (ExcelPackage package = new ExcelPackage(stream))
                {
                    //如果文档中无工作表。则创建表1；
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("Sheet");
                    //写入列名
                    if (names.Length > 0)
                    {
                        for (int i = 0; i < names.Length; i++)
                        {
                            // Headers go in row 1 from column 1; EPPlus cell addresses are
                            // 1-based.
                            worksheet.Cells[1, i + 1].Value = names[i];
                        }
                    }

                    //写入数据
                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            // j runs alongside c as c+1, so column j holds the property of
                            // columnAttributes[c].
                            for (int j = 1, c = 0; c < columnAttributes.Count; c++)
                            {
                                // Item i goes to row i+2 below the header; for example, two items
                                // fill rows 2 and 3. Values are read by reflection on each item's
                                // own runtime type, using the stored property name.
                                worksheet.Cells[i + 2, j++].Value = list[i].GetType().GetProperty(columnAttributes[c].DefaultName).GetValue(list[i], null);
                            }
                        }
                    }
                    package.Save();
                }
            }
        }

        //从指定的excel文件中获取数据
        public static IList<T> ImportExcel<T>(string path, IList<ExcelMapper> headMappers)
        {
            // A beginIndex of 0 makes the first row of the sheet the header row.
            return ImportExcel<T>(path, headMappers, 0);
        }

        /// <summary>
        /// 解析Excel文件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path">Excel文件路径</param>
        /// <param name="headMappers">Excel中列与实体类的映射关系</param>
        /// <param name="beginIndex">Excel中数据的起始行索引，默认为0</param>
        /// <returns>一个泛型集合</returns>
        public static IList<T> ImportExcel<T>(string path, IList<ExcelMapper> headMappers, int beginIndex)
        {
            List<T> list = new List<T>();
            HSSFWorkbook book = null;
            #region 读取Excel

            try
            {
                using (System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // HSSFWorkbook reads only the binary .xls format; any open or parse failure is
                    // rethrown as OpenImportFileException carrying the original message.
                    book = new HSSFWorkbook(fileStream);
                }
            }
            catch (Exception ex)
            {
                throw new OpenImportFileException(ex.Message);
            }

            #endregion
            if (book != null)
            {
                #region 读取首行，第一个适用的Sheet

                HSSFSheet sheet = (HSSFSheet)book.GetSheetAt(0);

                // The skip loop calls MoveNext beginIndex+1 times, so Current ends on the header.
                // With beginIndex 0 it moves once, onto the first row; with beginIndex 2 it moves
                // three times. Running out of rows first raises "模板错误".
                var rowEnumerator = sheet.GetEnumerator();

                //略过行
                while (beginIndex-- >= 0)
                {
                    if (!rowEnumerator.MoveNext())
                    {
                        throw new OpenImportFileException("模板错误");
                    }
                }

                HSSFRow headRow = (HSSFRow)rowEnumerator.Current;

                #endregion
                #region 设置映射列表，以及导入出错时的返回信息

                List<ExcelMapper> mappers = new List<ExcelMapper>();
                PropertyInfo[] properties;
                // For a reference T, default is null, so an instance is created just to get its
                // properties; for a value type, the default value is used directly.
                T t = default(T);
                if (null == t)
                {
                    t = (T)(Activator.CreateInstance(typeof(T)));
                }
                properties = t.GetType().GetProperties();

                //建立Excel列与类属性的对应关系
                for (int cellIndex = 0; cellIndex < headRow.LastCellNum; cellIndex++)
                {
                    HSSFCell cell = (HSSFCell)headRow.GetCell(cellIndex);
                    if (cell == null)
                    {
                        continue;
                    }
                    // A header cell matches a mapper by its column name, ignoring case, but only
                    // if T has the property; SingleOrDefault throws when two mappers share a
                    // column name. A missing header cell is skipped.
                    ExcelMapper mapper = headMappers.SingleOrDefault(o => o.ExcelColumnName.Equals(cell.ToString(), StringComparison.OrdinalIgnoreCase) && properties.Any(p => p.Name.Equals(o.PropertyName)));
                    if (mapper != null)
                    {
                        // The matched mapper records where its column sits in the sheet and which
                        // property of T it fills; this mutates the caller's mapper objects.
                        mapper.ExcelColumnIndex = cellIndex;
                        mapper.PropertyOfT = properties.Single(p => p.Name.Equals(mapper.PropertyName));
                        mappers.Add(mapper);
                    }
                }

                //模板不符合要求时，id=-1的元素抛出异常
                if (!headMappers.ToList().TrueForAll(o => o.ExcelColumnIndex >= 0))
                {
                    // This check covers every mapper passed in, not only the matched ones; a
                    // mapper whose header was not found still has ExcelColumnIndex -1 from its
                    // constructor and stops the import.
                    throw new OpenImportFileException("模板错误");
                }

                #endregion
                //逐行读取数据
                int rowIndex = 0;

                // Each remaining row becomes one T. rowIndex counts data rows from 1 after the
                // header and is the number shown in ImportInvalidDataException messages.
                while (rowEnumerator.MoveNext())
                {
                    rowIndex++;

                    headRow = (HSSFRow)rowEnumerator.Current;
                    //初始化泛型
                    t = (T)(Activator.CreateInstance(typeof(T)));
                    // A fresh instance per row keeps values from one row out of the next.
                    properties = t.GetType().GetProperties();
                    #region 遍历每一列，将数据加入到t中

                    foreach (var mapper in mappers)
                    {
                        // Cell text comes from NPOI's ToString, so numeric and date cells arrive
                        // as their formatted strings.
                        string cell = headRow.GetCell(mapper.ExcelColumnIndex).ToString();
                        object obj = null;
                        // Converted columns are mandatory: a blank cell or a failed lookup leaves
                        // obj null and aborts the whole import with the column name and row
                        // number.
                        if (mapper.Convert != ExcelMapper.ConvertType.None)
                        {
                            //根据ExcelMapper.Convert的标识，做出相应的转换
                            if (!string.IsNullOrWhiteSpace(cell))
                            {
                                obj = ConvertOtherType(mapper, cell);
                            }
                            //根据ConvertXXX的返回值判断数据的正确性
                            if (null != obj)
                            {
                                // The converted value is turned back into text and parsed for the
                                // property type; for example, TimeToNumeric gives 36615, which
                                // becomes the int 36615 for an Int32 property.
                                obj = ConvertValueType(mapper.PropertyOfT.PropertyType, obj.ToString());
                                mapper.PropertyOfT.SetValue(t, obj, null);
                            }
                            else
                            {
                                throw new ImportInvalidDataException(mapper.ExcelColumnName, rowIndex);
                            }
                        }
                        else
                        {
                            //根据属性的类型，将Excel中读到的字符串，转为属性类型的值
                            obj = ConvertValueType(mapper.PropertyOfT.PropertyType, cell);
                            //属性类型为string且Excel中内容为空时抛出异常
                            if (obj is string && string.IsNullOrEmpty(obj.ToString()))
                            {
                                // For string properties an empty cell is rejected. For numeric
                                // properties an empty cell already failed inside Parse with a
                                // FormatException, which Import reports through its general
                                // handler.
                                throw new ImportInvalidDataException(mapper.ExcelColumnName, rowIndex);
                            }
                            mapper.PropertyOfT.SetValue(t, obj, null);
                        }
                    }

                    #endregion
                    list.Add(t);
                }
            }
            return list;
        }

        //将文本型转为强类型：int,string,DateTime，以及在实体类中的字符串型引用
        private static object ConvertValueType(Type t, string value)
        {
            object obj = null;
            string typeName = t.Name;

            // Nullable types are unwrapped so that, for example, an int? property with "12" takes
            // the Int32 branch and yields 12; an empty cell still goes to Parse and throws.
            if (t.Name == "Nullable`1")
            {
                typeName = t.GetGenericArguments()[0].Name;
            }

            switch (typeName)
            {
                case "Decimal":
                    obj = decimal.Parse(value);
                    break;
                case "Int32":
                    obj = int.Parse(value);
                    break;
                case "Double":
                    obj = double.Parse(value);
                    break;
                case "Int16":
                    obj = short.Parse(value);
                    break;
                case "Byte":
                    obj = byte.Parse(value);
                    break;
                case "Single":          // C#中，在数字后加"F“表示的是float类型，如3.2F;
                    // Parse calls use the current culture, so decimal separators and date formats
                    // follow the machine's settings; bool.Parse accepts only "True" or "False" in
                    // any letter case.
                    obj = (float)float.Parse(value);
                    break;
                case "Boolean":
                    obj = (bool)bool.Parse(value);
                    break;
                case "DateTime":
                    obj = DateTime.Parse(value);
                    break;
                default:
                    obj = value;
                    break;
            }
            return obj;
        }

        //将文本型转为值类型:枚举
        private static object ConvertOtherType(ExcelMapper item, string cellString)
        {
            // Returns null for None, for Customize without a delegate and for any lookup that
            // finds nothing; callers treat null as an invalid or skipped cell.
            object obj = null;
            switch (item.Convert)
            {
                case ExcelMapper.ConvertType.ComplaintSource:
                    obj = ConvertComplaintSource(cellString);
                    break;
                case ExcelMapper.ConvertType.BigProblem:
                    obj = ConvertBigProblem(cellString);
                    break;
                case ExcelMapper.ConvertType.SmallProblem:
                    obj = ConvertSmallProblem(cellString);
                    break;
                case ExcelMapper.ConvertType.Station:
                    obj = ConvertStation(cellString);
                    break;
                case ExcelMapper.ConvertType.Province:
                    obj = ConvertProvince(cellString);
                    break;
                case ExcelMapper.ConvertType.City:
                    obj = ConvertCity(cellString);
                    break;
                case ExcelMapper.ConvertType.TimeToNumeric:
                    obj = ConvertTimeToNumeric(cellString);
                    break;
                case ExcelMapper.ConvertType.Customize:
                    if (null != item.CustomizeConvert)
                    {
                        // The delegate receives the raw cell text.
                        obj = item.CustomizeConvert(cellString);
                    }
                    break;
                case ExcelMapper.ConvertType.ValidationStationCode:
                    obj = ConvertStationCode(cellString);
                    break;
                case ExcelMapper.ConvertType.Enum:
                    obj = ConvertEnum(cellString, item.EnumType);
                    break;
                default:
                    break;
            }
            return obj;
        }

        /// <summary>
        /// Appends one DataRow to dt for every sheet row after the first. Unlike ImportExcel, the
        /// header is always the first row, there is no template check, open errors are not wrapped,
        /// and mappers are matched on DataColumnName columns that exist in dt.
        /// </summary>
        public static void InitializeWorkbook(string path, IList<ExcelMapper> headMappers, DataTable dt)
        {

            HSSFWorkbook book;

            // STEP 1：读取Excel文件
            using (System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                book = new HSSFWorkbook(fileStream);
            }

            // STEP 2 : 遍历第一个sheet的所有行
            if (book != null)
            {
                HSSFSheet sheet = (HSSFSheet)book.GetSheetAt(0);
                List<HSSFRow> rows = new List<HSSFRow>();

                IEnumerator rowEnumerator = sheet.GetEnumerator();

                // STEP 4 遍历头行，建立映射关系
                rowEnumerator.MoveNext();

                HSSFRow headRow = (HSSFRow)rowEnumerator.Current;
                // Keyed by sheet column index so each data cell finds its mapper directly.
                Dictionary<int, ExcelMapper> mappers = new Dictionary<int, ExcelMapper>();
                for (int cellIndex = 0; cellIndex < headRow.LastCellNum; cellIndex++)
                {
                    HSSFCell cell = (HSSFCell)headRow.GetCell(cellIndex);
                    if (cell == null)
                    {
                        continue;
                    }
                    ExcelMapper mapper = headMappers.SingleOrDefault(o => o.ExcelColumnName.Equals(cell.ToString(), StringComparison.OrdinalIgnoreCase) && dt.Columns.Contains(o.DataColumnName));
                    if (mapper != null)
                    {
                        mapper.ExcelColumnIndex = cellIndex;
                        // Caches the DataTable column position for the mapper's column name, used
                        // when writing each row.
                        mapper.DataColumnIndex = dt.Columns.IndexOf(mapper.DataColumnName);
                        mappers.Add(cellIndex, mapper);
                    }
                }

                // 循环读取没行的数据源到sheet
                while (rowEnumerator.MoveNext())
                {
                    headRow = (HSSFRow)rowEnumerator.Current;

                    // Columns left unset by the loop keep the DataTable column's default value.
                    DataRow row = dt.NewRow();
                    for (int cellIndex = 0; cellIndex < headRow.LastCellNum; cellIndex++)
                    {
                        if (!mappers.ContainsKey(cellIndex))
                        {
                            continue;
                        }

                        HSSFCell cell = (HSSFCell)headRow.GetCell(cellIndex);
                        if (cell == null)
                        {
                            continue;
                        }

                        int dataColumnIndex = mappers[cellIndex].DataColumnIndex;

                        if (mappers[cellIndex].Convert == ExcelMapper.ConvertType.None)
                        {
                            // Unconverted cells are stored by cell type. Numeric cells are stored
                            // as text, error cells as NPOI's error byte, and formula or unknown
                            // cells as "=" plus the formula text rather than its computed result.
                            switch (cell.CellType)
                            {
                                case NPOI.SS.UserModel.CellType.Blank:
                                    row[dataColumnIndex] = DBNull.Value;
                                    break;
                                case NPOI.SS.UserModel.CellType.Boolean:
                                    row[dataColumnIndex] = cell.BooleanCellValue;
                                    break;
                                case NPOI.SS.UserModel.CellType.Numeric:
                                    row[dataColumnIndex] = cell.ToString();
                                    break;
                                case NPOI.SS.UserModel.CellType.String:
                                    row[dataColumnIndex] = cell.StringCellValue;
                                    break;
                                case NPOI.SS.UserModel.CellType.Error:
                                    row[dataColumnIndex] = cell.ErrorCellValue;
                                    break;
                                case NPOI.SS.UserModel.CellType.Unknown:
                                case NPOI.SS.UserModel.CellType.Formula:
                                default:
                                    row[dataColumnIndex] = "=" + cell.CellFormula;
                                    break;
                            }
                        }
                        else
                        {
                            // Converted columns are read as text, numeric cells too.
                            string cellString = cell.ToString();
                            // Blank converted cells and failed lookups leave the column unset
                            // instead of raising an error as ImportExcel does.
                            if (!string.IsNullOrWhiteSpace(cellString))
                            {
                                object obj = ConvertOtherType(mappers[cellIndex], cellString);
                                if (null != obj)
                                {
                                    row[dataColumnIndex] = obj;
                                }
                            }
                        }
                    }
                    // A row is added even when every mapped cell was empty or missing.
                    dt.Rows.Add(row);
                }
            }
        }

        private static string EscapeRowFilterValue(string value)
        {
            // Doubles single quotes so the value stays inside the quoted RowFilter literal; for
            // example, a'b becomes a''b. Null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        protected static object ConvertStation(string name)
        {
            // The whole organisation table is fetched on every call, once per converted cell.
            DataTable data = OrgDataService.FindOrg();
            if (null != data)
            {
                DataView view = new DataView(data);
                view.RowFilter = " NAME = '" + EscapeRowFilterValue(name) + "'";
                if (view.Count > 0)
                {
                    // Returns CODE from the first row whose NAME equals the cell text exactly;
                    // returns null when the service gives null or nothing matches.
                    return view.ToTable().Rows[0]["CODE"];
                }
            }
            return null;
        }
        //站点编号的验证
        protected static object ConvertStationCode(string name)
        {
            DataTable data = OrgDataService.FindOrg();
            if (null != data)
            {
                DataView view = new DataView(data);
                // Looks the value up by CODE and returns that same code, so this acts as an
                // existence check that yields null for unknown codes.
                view.RowFilter = " CODE = '" + EscapeRowFilterValue(name) + "'";
                if (view.Count > 0)
                {
                    return view.ToTable().Rows[0]["CODE"];
                }
            }
            return null;
        }

        protected static object ConvertComplaintSource(string name)
        {
            DataTable data = CrmBaseDataService.FindComplaintSource();
            if (null != data)
            {
                DataView view = new DataView(data);
                view.RowFilter = " NAME = '" + EscapeRowFilterValue(name) + "'";
                if (view.Count > 0)
                {
                    // Maps a complaint-source name to its ID, taken from the first exact NAME
                    // match.
                    return view.ToTable().Rows[0]["ID"];
                }
            }
            return null;
        }

        protected static object ConvertBigProblem(string name)
        {
            DataTable data = CrmBaseDataService.FindBigProblem();
            if (null != data)
            {
                DataView view = new DataView(data);
                // Matches on PROBLEM_NAME and returns the ID of the first hit.
                view.RowFilter = " PROBLEM_NAME = '" + EscapeRowFilterValue(name) + "'";
                if (view.Count > 0)
                {
                    return view.ToTable().Rows[0]["ID"];
                }
            }
            return null;
        }

        protected static object ConvertSmallProblem(string name)
        {
            DataTable data = CrmBaseDataService.FindSmallProblem();
            if (null != data)
            {
                DataView view = new DataView(data);
                // Same lookup as ConvertBigProblem, but against the small-problem table.
                view.RowFilter = " PROBLEM_NAME = '" + EscapeRowFilterValue(name) + "'";
                if (view.Count > 0)
                {
                    return view.ToTable().Rows[0]["ID"];
                }
            }
            return null;
        }

        protected static object ConvertProvince(string name)
        {
            DataTable data = DistrictService.FindProvince();
            if (null != data)
            {
                DataView view = new DataView(data);
                view.RowFilter = " NAME = '" + EscapeRowFilterValue(name) + "'";
                if (view.Count > 0)
                {
                    // Returns the ID of the first province whose NAME matches the cell text.
                    return view.ToTable().Rows[0]["ID"];
                }
            }
            return null;
        }

        protected static object ConvertCity(string name)
        {
            DataTable data = DistrictService.FindCity();
            if (null != data)
            {
                DataView view = new DataView(data);
                view.RowFilter = " NAME = '" + EscapeRowFilterValue(name) + "'";
                if (view.Count > 0)
                {
                    // City lookup is by name only, so the first city with that name wins whatever
                    // its province.
                    return view.ToTable().Rows[0]["ID"];
                }
            }
            return null;
        }

        private static object ConvertTimeToNumeric(string name)
        {
            // Text that does not match the pattern yields 0 rather than null, so ConvertOtherType
            // never reports a malformed time as invalid.
            int obj = 0;
            Regex r = new Regex(@"^\d+:\d{1,2}:\d{1,2}$");   // 定义匹配规则
            if (r.IsMatch(name))
            {
                string[] times = name.Split(':');
                // Hours times 3600 plus minutes times 60 plus seconds: "10:10:15" gives
                // 36000+600+15 = 36615. Minutes and seconds are not range checked, so "1:99:99"
                // gives 9639, and an hours value too large for Int32 throws OverflowException.
                obj = (Convert.ToInt32(times[0]) * 3600) + (Convert.ToInt32(times[1]) * 60) + Convert.ToInt32(times[2]);
            }
            return obj;
        }

        private static object ConvertEnum(string display, Type type)
        {
            // Exact, case-sensitive match on display text; SingleOrDefault throws if two fields
            // share that text.
            EnumDescription desc = EnumDescription.GetFieldTexts(type).SingleOrDefault(o => o.EnumDisplayText == display);
            if (null == desc)
            {
                return null;
            }
            else
            {
                return desc.EnumValue;
            }
        }

        #region Excel 导出方法

        //设置GridView适应屏幕宽度
        public static void ExportBestWith(GridView gridView1)
        {
            gridView1.OptionsPrint.UsePrintStyles = true;
            gridView1.OptionsPrint.PrintHorzLines = true;
            gridView1.OptionsPrint.PrintVertLines = true;
            // With AutoWidth off, exported columns keep their grid widths instead of being
            // squeezed to page width.
            gridView1.OptionsPrint.AutoWidth = false;
            gridView1.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            gridView1.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }

        public static void Export(string fileName, GridControl gridControl)
        {
            // Without a loader, the grid exports whatever it currently shows.
            Export(fileName, gridControl, null);
        }

        public static void Export(string fileName, DevExpress.XtraGrid.GridControl gridControl, Func<object> loadData)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出到Excel";
            saveFileDialog.FileName = fileName + CoreTime.GetSystemDate;
            saveFileDialog.Filter = "Microsoft Excel(*.xls)|*.xls|Microsoft Excel(*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                // When loadData is given, its result is bound only for the export; the finally
                // block puts the saved data source back even if the export fails. If loadData
                // throws, the method returns before exporting and the data source is left
                // untouched.
                object oldDataSource = gridControl.DataSource;
                if (null != loadData)
                {
                    try
                    {
                        gridControl.DataSource = loadData();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                }
                try
                {
                    // The format is chosen by whether "xlsx" appears anywhere in the path, not
                    // only in the extension.
                    if (saveFileDialog.FileName.Contains("xlsx"))
                    {
                        gridControl.ExportToXlsx(saveFileDialog.FileName);
                    }
                    else
                    {
                        gridControl.ExportToXls(saveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    // An export failure skips the open-file prompt; the finally block still
                    // restores the data source.
                    return;
                }
                finally
                {
                    gridControl.DataSource = oldDataSource;
                }
                DialogResult result = CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        p.StartInfo.FileName = saveFileDialog.FileName;
                        p.StartInfo.Verb = "Open";
                        p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                        // Opens the file with the shell's "Open" verb, i.e. the program associated
                        // with the extension.
                        p.Start();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.ShowErrorMessageBox(ex.Message);
                    }
                }
            }
        }

        #endregion

        #region 导入

        /// <summary>
        /// Uses beginIndex 0, so the header is the first row of the sheet.
        /// </summary>
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, Func<IList<T>, IList<int>> importData)
        {
            Import<T>(form, headMappers, 0, importData);
        }

        /// <summary>
        /// Wraps ImportExcel with a file dialog and progress display. importData receives every
        /// parsed item and returns the identifiers of rejected ones, reported as "已存在". Any parse
        /// error aborts before importData is called.
        /// </summary>
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, int beginIndex, Func<IList<T>, IList<int>> importData)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "导入Excel";
            openFileDialog.Filter = "Microsoft Excel|*.xls";
            if (openFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(openFileDialog.FileName))
            {
                form.ShowProgress("导入中，请稍后……");
                try
                {
                    IList<T> list = ImportExcel<T>(openFileDialog.FileName, headMappers, beginIndex);
                    IList<int> wrongList = importData(list);
                    StringBuilder message = new StringBuilder();
                    // The success count is total parsed minus rejected; for example, 10 items with
                    // 2 rejected gives "共导入8,失败2".
                    message.AppendFormat("共导入{0},失败{1}", list.Count - wrongList.Count, wrongList.Count);
                    if (wrongList.Count > 0)
                    {
                        message.AppendLine().Append("第");
                        foreach (int index in wrongList)
                        {
                            message.Append(index).Append(",");
                        }
                        // Drops the trailing comma, so rejected identifiers 3 and 5 produce
                        // "第3,5条已存在".
                        message.Remove(message.Length - 1, 1);

                        message.Append("条已存在");
                    }
                    // Progress is hidden on every exit path before the message box appears.
                    form.HideProgress();
                    CommonUI.ShowMessageBox(message.ToString());
                }
                catch (OpenImportFileException openEx)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(openEx.Message);
                }
                catch (ImportInvalidDataException invalidEx)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(invalidEx.Message);
                }
                catch (Exception ex)
                {
                    form.HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// importData returns a map from an item identifier to a failure kind: 0 is reported as
        /// "条错误" and 1 as "条已存在". Any other kind gets its identifier list with no suffix.
        /// </summary>
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, int beginIndex, Func<IList<T>, IDictionary<int, int>> importData)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "导入Excel";
            openFileDialog.Filter = "Microsoft Excel|*.xls";
            if (openFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(openFileDialog.FileName))
            {
                form.ShowProgress("导入中，请稍后……");
                try
                {
                    IList<T> list = ImportExcel<T>(openFileDialog.FileName, headMappers, beginIndex);
                    IDictionary<int, int> wrongDictionary = importData(list);

                    StringBuilder message = new StringBuilder();
                    message.AppendFormat("共导入{0},失败{1}", list.Count - wrongDictionary.Count, wrongDictionary.Count);
                    if (wrongDictionary.Count > 0)
                    {
                        // One message line per failure kind, e.g. {2:0, 4:1, 7:0} gives "第2,7条错误"
                        // and "第4条已存在".
                        var group = wrongDictionary.GroupBy(o => o.Value);
                        foreach (var g in group)
                        {
                            message.AppendLine().Append("第");
                            foreach (var pair in g)
                            {
                                message.Append(pair.Key).Append(",");
                            }
                            message.Remove(message.Length - 1, 1);

                            if (g.Key == 0)
                            {
                                message.Append("条错误");
                            }
                            else if (g.Key == 1)
                            {
                                message.Append("条已存在");
                            }
                        }
                    }
                    form.HideProgress();
                    CommonUI.ShowMessageBox(message.ToString());
                }
                catch (OpenImportFileException openEx)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(openEx.Message);
                }
                catch (ImportInvalidDataException invalidEx)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(invalidEx.Message);
                }
                catch (Exception ex)
                {
                    form.HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        #endregion

        /// <summary>
        /// Asks the user, then opens the dialog's chosen file with its associated program; launch
        /// errors are shown rather than thrown.
        /// </summary>
        public static void OpenFile(SaveFileDialog saveFileDialog)
        {
            bool result = CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes;
            if (result)
            {
                try
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = saveFileDialog.FileName;
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch (Exception ex)
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowErrorMessageBox(ex.Message);
                }
            }
        }
    }

    /// <summary>
    /// EXCEL到实体类属性的映射关系
    /// 如果用于从DataTable到Excel的映射关系，也使用ExcelMapper，只需要把PropertyName重新定位到列名；
    /// </summary>
    public class ExcelMapper
    {
        /// <summary>
        /// -1 marks a column not yet located in the sheet; ImportExcel's template check relies on
        /// it, and header matching overwrites it.
        /// </summary>
        public ExcelMapper()
        {
            ExcelColumnIndex = -1;
            DataColumnIndex = -1;
        }

        public ExcelMapper(string propertyName, string excelColumnName)
            : this()
        {
            this.PropertyName = propertyName;
            this.ExcelColumnName = excelColumnName;
        }

        public ExcelMapper(string propertyName, string excelColumnName, ConvertType convert)
            : this(propertyName, excelColumnName)
        {
            Convert = convert;
        }

        public int ExcelColumnIndex { get; set; }
        public int DataColumnIndex { get; set; }
        /// <summary>
        /// Used only by InitializeWorkbook to pick the DataTable column.
        /// </summary>
        public string DataColumnName { get; set; }
        public string ExcelColumnName { get; set; }
        public string PropertyName { get; set; }
        /// <summary>
        /// Filled by ImportExcel during header matching and used to set values on each row's
        /// instance.
        /// </summary>
        public PropertyInfo PropertyOfT { get; set; }
        public ConvertType Convert { get; set; }
        /// <summary>
        /// Receives the cell text and must return null to mark the cell invalid.
        /// </summary>
        public Func<object, object> CustomizeConvert { get; set; }
        /// <summary>
        /// The type whose field display texts ConvertEnum searches when Convert is Enum.
        /// </summary>
        public Type EnumType { get; set; }//枚举类型

        public enum ConvertType
        {
            /// <summary>
            /// No lookup: the cell text is parsed by the target property's type only.
            /// </summary>
            None,
            Customize,//自定义转换
            Station,//单位
            ComplaintSource,//投诉来源
            BigProblem,//投诉大类
            SmallProblem,//投诉小类
            Province,//省
            City,//市
            TimeToNumeric,//   10:10:15转36615
            ValidationStationCode,//站点编号的验证
            Enum,//枚举,如生成渠道
        }
    }

    /// <summary>
    /// 扩展异常：验证无效
    /// </summary>
    public class ImportInvalidDataException : Exception
    {
        /// <summary>
        /// rowIndex is the 1-based data row after the header, as counted by ImportExcel.
        /// </summary>
        public ImportInvalidDataException(string columnName, int rowIndex)
            : base(string.Format("第{0}条记录{1}无效", rowIndex, columnName))
        {

        }
    }

    /// <summary>
    /// 扩展异常：打开导入导出文件错误
    /// </summary>
    public class OpenImportFileException : Exception
    {
        public OpenImportFileException(string message)
            : base(message)
        {

        }
    }
}
