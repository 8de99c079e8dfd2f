/*
 * Parses a JSON reply into PhoneResponse and moves data between .xls files, grids and the client
 * UI. PhoneResponse copies event, result, msg and errorcode into read-only strings that default to
 * empty. Import shows a file dialog, calls ImportExcel to turn the first sheet into objects of T,
 * hands them to a caller callback and reports the failed rows it returns. ImportExcel finds
 * columns by matching header text to ExcelMapper entries and writes the found indexes onto those
 * mapper objects before converting each later row; InitializeWorkbook does the same into a
 * DataTable. Export writes a grid to xls or xlsx.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// Unlike PhoneCallResponse, fields start as empty strings, so a key absent from the reply
    /// reads back as empty rather than null.
    /// </summary>
    public class PhoneResponse
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        private readonly string _strErrCode ="";

        /// <summary>
        /// 事件
        /// </summary>
        private readonly string _strEvent ="";

        /// <summary>
        /// 结果信息
        /// </summary>
        private readonly string _strMsg="";

        /// <summary>
        /// 响应结果 succ成功/fail失败
        /// </summary>
        private readonly string _strResult="";

        /// <summary>
        /// Json文本解析
        /// </summary>
        /// <param name="jsonString"></param>
        public PhoneResponse(string jsonString)
        {
            // The text must be non-empty and deserialize to a JSON object; the as-cast gives null
            // for anything else, and the lookups below index the result directly.
            var jo = JsonConvert.DeserializeObject(jsonString) as JObject;

            if (jo["event"] != null)
            {
                _strEvent = jo["event"].Value<string>();
            }

            if (jo["result"] != null)
            {
                _strResult = jo["result"].Value<string>();
            }

            if (jo["msg"] != null)
            {
                _strMsg = jo["msg"].Value<string>();
            }

            if (jo["errorcode"] != null)
            {
                _strErrCode = jo["errorcode"].Value<string>();
            }
        }

        /// <summary>
        /// 请求api类型
        /// </summary>
        public string Event
        {
            get { return _strEvent; }
        }

        /// <summary>
        /// 响应结果 succ成功/fail失败
        /// </summary>
        public string Result
        {
            get { return _strResult; }
        }

        /// <summary>
        /// 错误代码
        /// </summary>
        public string ErrCode
        {
            get { return _strErrCode; }
        }

        /// <summary>
        /// 结果信息
        /// </summary>
        public string Msg
        {
            get { return _strMsg; }
        }
    }

    /// <summary>
    /// Holds static helpers only. The one piece of state shared between calls is kept on the
    /// ExcelMapper objects that callers pass in, whose column indexes and property info are written
    /// during import.
    /// </summary>
    public class ExeclUtil
    {
        #region Import

        /// <summary>
        /// Treats the first row of the sheet as the header.
        /// </summary>
        public static IList<T> ImportExcel<T>(string path, IList<ExcelMapper> headMappers)
        {
            return ImportExcel<T>(path, headMappers, 0);
        }

        /// <summary>
        /// beginIndex is the zero-based position of the header row on the first sheet; rows before
        /// it are skipped and every row after it is data. Only the binary .xls format is read,
        /// through HSSFWorkbook.
        /// </summary>
        public static IList<T> ImportExcel<T>(string path, IList<ExcelMapper> headMappers, int beginIndex)
        {
            var result = new List<T>();

            HSSFWorkbook workbook;
            try
            {
                using (var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    workbook = new HSSFWorkbook(fileStream);
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or parsing the file, such as a missing path, a locked
                // file or an .xlsx workbook, is rethrown as OpenImportFileException that keeps
                // only the original message.
                throw new OpenImportFileException(ex.Message);
            }

            if (workbook != null)
            {
                var enumerator = workbook.GetSheetAt(0).GetEnumerator();
                // The loop body runs beginIndex + 1 times and leaves the enumerator on the header.
                // With beginIndex 0 it stops on the first row; with 2 it skips two rows and stops
                // on the third. Running out of rows first means the sheet is shorter than the
                // template expects.
                while (beginIndex-- >= 0)
                {
                    if (!enumerator.MoveNext())
                    {
                        throw new OpenImportFileException("模板错误");
                    }
                }
                var row = (HSSFRow)enumerator.Current;
                var mappers = new List<ExcelMapper>();

                T model;
                // An instance is made only to read T's public properties. For a reference type
                // default(T) is null, so one is created; a value type keeps its default value. T
                // needs a public parameterless constructor, because CreateInstance is also used
                // for each data row.
                model = default(T);
                if (model == null)
                {
                    model = Activator.CreateInstance<T>();
                }
                PropertyInfo[] properties = model.GetType().GetProperties();

                for (var i = 0; i < row.LastCellNum; i++)
                {
                    var cell = row.GetCell(i);
                    if (cell == null)
                    {
                        continue;
                    }
                    // A header cell maps to a mapper when the cell text equals ExcelColumnName
                    // ignoring case and PropertyName names a property of T exactly, case included.
                    // SingleOrDefault throws if two mappers match the same header, and header
                    // cells with no mapper are ignored.
                    var mapper = headMappers.SingleOrDefault(o => o.ExcelColumnName.Equals(cell.ToString(), StringComparison.OrdinalIgnoreCase) && properties.Any(p => p.Name.Equals(o.PropertyName)));
                    if (mapper != null)
                    {
                        // The caller's mapper object is updated in place, so the index and
                        // PropertyInfo remain on it after this call returns.
                        mapper.ExcelColumnIndex = i;
                        mapper.PropertyOfT = properties.Single(p => p.Name.Equals(mapper.PropertyName));
                        mappers.Add(mapper);
                    }
                }

                // Every mapper must have found its column, not only the ones matched above.
                // Because the constructor starts indexes at -1, a mapped header that is missing
                // from the sheet raises the template error. Indexes left on the mappers by an
                // earlier call also count as found.
                if (!headMappers.ToList().TrueForAll(o => o.ExcelColumnIndex >= 0))
                {
                    throw new OpenImportFileException("模板错误");
                }

                // rowIndex is 1 for the first data row after the header, and it is the number
                // reported in ImportInvalidDataException.
                var rowIndex = 0;
                while (enumerator.MoveNext())
                {
                    rowIndex++;
                    row = (HSSFRow)enumerator.Current;
                    model = Activator.CreateInstance<T>();
                    properties = model.GetType().GetProperties();
                    foreach (var mapper in mappers)
                    {
                        var cellString = row.GetCell(mapper.ExcelColumnIndex).ToString();

                        object value = null;
                        // A column with a conversion must be non-blank and must convert to a
                        // non-null value; otherwise the row is rejected with the column name and
                        // rowIndex. The converted value is turned back into text and parsed for
                        // the property type. For TimeToNumeric, "1:02:03" becomes 3723 and then an
                        // int 3723 on an int property.
                        if (mapper.Convert != ExcelMapper.ConvertType.None)
                        {
                            if (!string.IsNullOrWhiteSpace(cellString))
                            {
                                value = ConvertOtherType(mapper, cellString);
                            }
                            if (value != null)
                            {
                                value = ConvertValueType(mapper.PropertyOfT.PropertyType, value.ToString());
                                mapper.PropertyOfT.SetValue(model, value, null);
                            }
                            else
                            {
                                throw new ImportInvalidDataException(mapper.ExcelColumnName, rowIndex);
                            }
                        }
                        else
                        {
                            // Unconverted columns are parsed straight from the cell text. An empty
                            // string that stays a string, for string properties or for types
                            // ConvertValueType does not list, rejects the row. An empty cell on a
                            // numeric property instead fails inside Parse with a FormatException,
                            // which propagates to the caller.
                            value = ConvertValueType(mapper.PropertyOfT.PropertyType, cellString);
                            if (value is string && string.IsNullOrEmpty(value.ToString()))
                            {
                                throw new ImportInvalidDataException(mapper.ExcelColumnName, rowIndex);
                            }
                            mapper.PropertyOfT.SetValue(model, value, null);
                        }
                    }
                    // Rows are returned in sheet order. A rejected cell aborts the whole import,
                    // so no partial list is returned.
                    result.Add(model);
                }
            }

            return result;
        }

        /// <summary>
        /// Dispatches on Type.Name and unwraps Nullable&lt;T&gt; to its inner type, so int and int?
        /// both parse with int.Parse; for example "42" on an int? property gives a boxed 42 that
        /// SetValue accepts. Parsing uses the current culture and throws on malformed text. Any
        /// type not listed gets the string unchanged, so such a property must accept a string.
        /// </summary>
        private static object ConvertValueType(Type t, string value)
        {
            object result = null;
            string typeName = t.Name;
            if (t.Name == "Nullable`1")
            {
                typeName = t.GetGenericArguments()[0].Name;
            }

            switch (typeName)
            {
                case "Decimal":
                    result = decimal.Parse(value);
                    break;
                case "Int32":
                    result = int.Parse(value);
                    break;
                case "Double":
                    result = double.Parse(value);
                    break;
                // Type.Name of short is "Int16" and of float is "Single".
                case "Int16":
                    result = short.Parse(value);
                    break;
                case "Byte":
                    result = byte.Parse(value);
                    break;
                case "Single":
                    result = float.Parse(value);
                    break;
                case "Boolean":
                    result = bool.Parse(value);
                    break;
                case "DateTime":
                    result = DateTime.Parse(value);
                    break;
                default:
                    result = value;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Only Customize, TimeToNumeric and Enum produce a value here. Customize without a
        /// delegate, and every other non-None ConvertType, return null; ImportExcel treats that
        /// null as invalid data, and InitializeWorkbook leaves the column unset.
        /// </summary>
        private static object ConvertOtherType(ExcelMapper item, string cellString)
        {
            object result = null;
            switch (item.Convert)
            {
                case ExcelMapper.ConvertType.TimeToNumeric:
                    result = ConvertTimeToNumeric(cellString);
                    break;
                case ExcelMapper.ConvertType.Customize:
                    if (item.CustomizeConvert != null)
                    {
                        result = item.CustomizeConvert(cellString);
                    }
                    break;
                case ExcelMapper.ConvertType.Enum:
                    result = ConvertEnum(cellString, item.EnumType);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Loads the first sheet of an .xls file into dt, always taking the first row as the header
        /// and adding one DataRow for each later row. Unlike ImportExcel, file errors are not
        /// wrapped here. Headers with no matching mapper, or mapped headers missing from the sheet,
        /// are simply not filled, and cells are not rejected row by row.
        /// </summary>
        public static void InitializeWorkbook(string path, IList<ExcelMapper> headMappers, DataTable dt)
        {
            HSSFWorkbook workbook;
            using (var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                workbook = new HSSFWorkbook(fileStream);
            }

            if (workbook != null)
            {
                var enumerator = workbook.GetSheetAt(0).GetEnumerator();
                enumerator.MoveNext();

                var row = (HSSFRow)enumerator.Current;
                var mappingDictionary = new Dictionary<int, ExcelMapper>();

                for (var i = 0; i < row.LastCellNum; i++)
                {
                    var cell = row.GetCell(i);
                    if (cell == null)
                    {
                        continue;
                    }
                    // Here a mapper matches when its header text equals the cell ignoring case and
                    // its DataColumnName exists in dt. The dictionary is keyed by Excel column
                    // index for the lookup done on each row.
                    var mapper = headMappers.SingleOrDefault(o => o.ExcelColumnName.Equals(cell.ToString(), StringComparison.OrdinalIgnoreCase) && dt.Columns.Contains(o.DataColumnName));
                    if (mapper != null)
                    {
                        mapper.ExcelColumnIndex = i;
                        mapper.DataColumnIndex = dt.Columns.IndexOf(mapper.DataColumnName);
                        mappingDictionary.Add(i, mapper);
                    }
                }

                while (enumerator.MoveNext())
                {
                    row = (HSSFRow)enumerator.Current;
                    var dataRow = dt.NewRow();
                    // Cells past a row's LastCellNum, unmapped columns and null cells are skipped,
                    // so those columns keep the value NewRow gave them.
                    for (var i = 0; i < row.LastCellNum; i++)
                    {
                        if (mappingDictionary.ContainsKey(i))
                        {
                            var cell = row.GetCell(i);
                            if (cell == null)
                            {
                                continue;
                            }
                            var columnIndex = mappingDictionary[i].DataColumnIndex;

                            if (mappingDictionary[i].Convert == ExcelMapper.ConvertType.None)
                            {
                                // Cell types are kept where possible: a blank cell becomes DBNull,
                                // a number is stored as its ToString text, and formula cells fall
                                // to the default branch, which stores the formula text prefixed
                                // with '='.
                                switch (cell.CellType)
                                {
                                    case NPOI.SS.UserModel.CellType.Blank:
                                        dataRow[columnIndex] = DBNull.Value;
                                        break;
                                    case NPOI.SS.UserModel.CellType.Boolean:
                                        dataRow[columnIndex] = cell.BooleanCellValue;
                                        break;
                                    case NPOI.SS.UserModel.CellType.Numeric:
                                        dataRow[columnIndex] = cell.ToString();
                                        break;
                                    case NPOI.SS.UserModel.CellType.String:
                                        dataRow[columnIndex] = cell.StringCellValue;
                                        break;
                                    case NPOI.SS.UserModel.CellType.Error:
                                        dataRow[columnIndex] = cell.ErrorCellValue;
                                        break;
                                    default:
                                        dataRow[columnIndex] = "=" + cell.CellFormula;
                                        break;
                                }
                            }
                            else
                            {
                                // Converted columns are read as cell text; a non-empty value
                                // that fails conversion leaves the column unset instead of
                                // failing.
                                var cellString = cell.ToString();
                                if (!string.IsNullOrWhiteSpace(cellString))
                                {
                                    var value = ConvertOtherType(mappingDictionary[i], cellString);
                                    if (value != null)
                                    {
                                        dataRow[columnIndex] = value;
                                    }
                                }
                            }
                        }
                    }
                    // Every data row is added, even when none of its mapped cells had a value.
                    dt.Rows.Add(dataRow);
                }
            }
        }

        /// <summary>
        /// Converts H:M:S text to total seconds, so "1:02:03" gives 3600 + 120 + 3 = 3723. Hours
        /// may have any number of digits and minutes or seconds one or two, with no range check, so
        /// "0:75:00" gives 4500. Text that does not match returns 0, not null, so ImportExcel does
        /// not report a malformed time as invalid.
        /// </summary>
        private static object ConvertTimeToNumeric(string name)
        {
            int result = 0;
            var reg = new Regex(@"^\d+:\d{1,2}:\d{1,2}$");
            if (reg.IsMatch(name))
            {
                var sl = name.Split(new char[] { ':' });
                result = Convert.ToInt32(sl[0]) * 3600 + Convert.ToInt32(sl[1]) * 60 + Convert.ToInt32(sl[2]);
            }
            return result;
        }

        /// <summary>
        /// Finds the item whose display text equals the cell text exactly, case and spacing
        /// included, among EnumDescription.GetFieldTexts(type), and returns its EnumValue. No match
        /// gives null, and two items with the same text make SingleOrDefault throw.
        /// </summary>
        private static object ConvertEnum(string display, Type type)
        {
            var enumDescription = EnumDescription.GetFieldTexts(type).SingleOrDefault(o => o.EnumDisplayText == display);
            if (enumDescription == null)
            {
                return null;
            }
            return enumDescription.EnumValue;
        }

        #endregion

        #region export

        /// <summary>
        /// Only adjusts print settings: it turns grid lines on, turns AutoWidth off so columns keep
        /// their own widths instead of being fitted to the page, and centers header text
        /// vertically. It exports nothing itself.
        /// </summary>
        public static void ExportBestWith(GridView gridView1)
        {
            gridView1.OptionsPrint.UsePrintStyles = true;
            gridView1.OptionsPrint.PrintHorzLines = true;
            gridView1.OptionsPrint.PrintVertLines = true;
            gridView1.OptionsPrint.AutoWidth = false;
            gridView1.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            gridView1.AppearancePrint.HeaderPanel.TextOptions.VAlignment = VertAlignment.Center;
        }

        public static void Export(string fileName, GridControl gridControl)
        {
            Export(fileName, gridControl, null);
        }

        /// <summary>
        /// When loadData is given, it supplies the data to export. The grid's current DataSource is
        /// saved and put back in the finally block whether the export succeeds or fails. If
        /// loadData throws, the error is handled and nothing is written.
        /// </summary>
        public static void Export(string fileName, GridControl gridControl, Func<object> loadData)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = @"导出到Excel";
            saveFileDialog.FileName = fileName + CoreTime.GetSystemDate;
            saveFileDialog.Filter = @"Microsoft Excel(*.xlsx)|*.xlsx|Microsoft Excel(*.xls)|*.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                var dataSource = gridControl.DataSource;
                if (loadData != null)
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
                    // The format depends on whether the chosen path contains "xlsx" anywhere;
                    // otherwise the older XLS format is written.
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
                    // After a failed export the finally block still restores the data source, and
                    // the open-file prompt is skipped.
                    return;
                }
                finally
                {
                    gridControl.DataSource = dataSource;
                }

                // Opens the saved file with its associated application through the shell "Open"
                // verb; a launch error is shown instead of thrown.
                if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                        DialogResult.Yes)
                {
                    try
                    {
                        var proc = new Process
                                   {
                                       StartInfo =
                                           {
                                               FileName = saveFileDialog.FileName,
                                               Verb = "Open",
                                               WindowStyle = ProcessWindowStyle.Normal
                                           }
                                   };
                        proc.Start();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.ShowErrorMessageBox(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Shorthand that uses the first row as the header.
        /// </summary>
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, Func<IList<T>, IList<int>> importData)
        {
            Import<T>(form, headMappers, 0, importData);
        }

        /// <summary>
        /// Reads the chosen file with ImportExcel, passes the objects to importData and shows a
        /// summary. importData returns the indexes of the rows it could not save, and the imported
        /// count is the list size minus those failures. For example, 10 rows with failures [3, 7]
        /// give 8 imported and 2 failed, then a line listing 3,7 as already existing.
        /// </summary>
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, int beginIndex, Func<IList<T>, IList<int>> importData)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Title = @"导入Excel";
            // Only .xls is offered, because ImportExcel reads the binary format only.
            openFileDialog.Filter = @"Microsoft Excel|*.xls";

            if (openFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(openFileDialog.FileName))
            {
                // The progress display is hidden on every path below, after success or any
                // exception, before a message box appears.
                form.ShowProgress("导入中，请稍后……");
                try
                {
                    var list = ExeclUtil.ImportExcel<T>(openFileDialog.FileName, headMappers, beginIndex);
                    var failedRowIndexs = importData(list);

                    var stringBuilder = new StringBuilder();
                    stringBuilder.AppendFormat("共导入{0},失败{1}", list.Count - failedRowIndexs.Count, failedRowIndexs.Count);
                    if (failedRowIndexs.Count > 0)
                    {
                        stringBuilder.AppendLine().Append("第");
                        foreach (var index in failedRowIndexs)
                        {
                            stringBuilder.Append(index).Append(",");
                        }
                        // Drops the comma left after the last index.
                        stringBuilder.Remove(stringBuilder.Length - 1, 1);
                        stringBuilder.Append("条已存在");
                    }

                    form.HideProgress();
                    CommonUI.ShowMessageBox(stringBuilder.ToString());
                }
                catch (OpenImportFileException ex)
                {
                    // File and template problems and rejected cells carry a message meant for the
                    // user; any other exception goes to the general UI exception handler.
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(ex.Message);
                }
                catch (ImportInvalidDataException ex)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(ex.Message);
                }
                catch (Exception ex)
                {
                    form.HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// In this variant the callback maps each failed row index to a reason code: 0 is reported
        /// as an error and 1 as already existing, and any other code lists its rows with no suffix.
        /// Failures are grouped by code in the order the codes first appear while the dictionary is
        /// enumerated, so {2:0, 5:1, 6:0} gives one line for rows 2,6 as errors and one for row 5
        /// as existing.
        /// </summary>
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, int beginIndex, Func<IList<T>, IDictionary<int, int>> importData)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Title = @"导入Excel";
            openFileDialog.Filter = @"Micr-osoft Excel|*.xls";

            if (openFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(openFileDialog.FileName))
            {
                form.ShowProgress("导入中，请稍后……");
                try
                {
                    var list = ImportExcel<T>(openFileDialog.FileName, headMappers, beginIndex);
                    var failedRowIndexs = importData(list);

                    var stringBuilder = new StringBuilder();
                    stringBuilder.AppendFormat("共导入{0},失败{1}", list.Count - failedRowIndexs.Count, failedRowIndexs.Count);
                    if (failedRowIndexs.Count > 0)
                    {
                        foreach (var group in failedRowIndexs.GroupBy(o => o.Value))
                        {
                            stringBuilder.AppendLine().Append("第");
                            foreach (var index in group)
                            {
                                stringBuilder.Append(index.Key).Append(",");
                            }
                            stringBuilder.Remove(stringBuilder.Length - 1, 1);

                            if (group.Key == 0)
                            {
                                stringBuilder.Append("条错误");
                            }
                            else if (group.Key == 1)
                            {
                                stringBuilder.Append("条已存在");
                            }
                        }
                    }

                    form.HideProgress();
                    CommonUI.ShowMessageBox(stringBuilder.ToString());
                }
                catch (OpenImportFileException ex)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(ex.Message);
                }
                catch (ImportInvalidDataException ex)
                {
                    form.HideProgress();
                    CommonUI.ShowErrorMessageBox(ex.Message);
                }
                catch (Exception ex)
                {
                    form.HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Gives the same open prompt as the end of Export, for callers that write the file
        /// themselves; the dialog's FileName must already hold the saved path.
        /// </summary>
        public static void OpenFile(SaveFileDialog saveFileDialog)
        {
            if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
            {
                try
                {
                    var proc = new Process
                    {
                        StartInfo =
                            {
                                FileName = saveFileDialog.FileName,
                                Verb = "Open",
                                WindowStyle = ProcessWindowStyle.Normal
                            }
                    };
                    proc.Start();
                }
                catch (Exception ex)
                {
                    CommonUI.ShowErrorMessageBox(ex.Message);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Describes one mapped column and also carries the results of header matching, so an instance
    /// holds the indexes from the import that last used it.
    /// </summary>
    public class ExcelMapper
    {
        /// <summary>
        /// -1 marks a column as not yet found, and ImportExcel relies on this to detect mapped
        /// headers that are missing from the sheet.
        /// </summary>
        public ExcelMapper()
        {
            this.ExcelColumnIndex = -1;
            this.DataColumnIndex = -1;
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
            this.Convert = convert;
        }

        /// <summary>
        /// Set by ImportExcel or InitializeWorkbook to the zero-based sheet column of the matching
        /// header.
        /// </summary>
        public int ExcelColumnIndex { get; set; }

        /// <summary>
        /// Position of DataColumnName in the target DataTable; only InitializeWorkbook sets it.
        /// </summary>
        public int DataColumnIndex { get; set; }

        public string DataColumnName { get; set; }

        public string ExcelColumnName { get; set; }

        public string PropertyName { get; set; }

        /// <summary>
        /// Filled during ImportExcel header matching and used to set each row's property; it is
        /// null until then.
        /// </summary>
        public PropertyInfo PropertyOfT { get; set; }

        /// <summary>
        /// Defaults to None, the first member, which means the cell text is parsed directly for the
        /// property type.
        /// </summary>
        public ConvertType Convert { get; set; }

        /// <summary>
        /// Receives the cell text and returns the converted value; a null return rejects the cell
        /// in ImportExcel.
        /// </summary>
        public Func<object, object> CustomizeConvert { get; set; }

        /// <summary>
        /// Needed only with ConvertType.Enum, as the type passed to EnumDescription.GetFieldTexts.
        /// </summary>
        public Type EnumType { get; set; }

        public enum ConvertType
        {
            None,
            Customize,
            Station,
            ComplaintSource,
            BigProblem,
            SmallProblem,
            Province,
            City,
            TimeToNumeric,
            ValidationStationCode,
            Enum
        }
    }
    /// <summary>
    /// The message gives the data row number, counted from 1 at the row after the header, and the
    /// header name of the column.
    /// </summary>
    public class ImportInvalidDataException : Exception
    {
        public ImportInvalidDataException(string columnName, int rowIndex)
            : base(string.Format("第{0}条记录{1}无效", rowIndex, columnName))
        {
        }
    }
    /// <summary>
    /// Signals a file that cannot be opened or whose layout does not match the mappers; Import
    /// shows its message directly.
    /// </summary>
    public class OpenImportFileException : Exception
    {

        public OpenImportFileException(string message)
            : base(message)
        {
        }

    }
}
