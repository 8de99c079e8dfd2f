/*
 * Moves tabular data between Excel files and the client's objects and grids, and drives the file
 * dialogs and progress messages around those transfers. ImportExcel reads the first sheet of an
 * .xls workbook, matches header cells to ExcelMapper entries, and builds one T per data row;
 * Import wraps it with a file picker, a caller-supplied save callback and a result summary.
 * InitializeWorkbook fills a DataTable the same way, keyed by column names. Columns that need a
 * lookup go through ConvertOtherType, which asks the CRM, MDM or district services for code
 * tables. Export writes a DevExpress grid to .xls or .xlsx and can offer to open the result.
 */
using System;
using  System.Text;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;
using System.Data;
using System.Linq;
using System.Diagnostics;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Service;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace C5.CRM.Client.ComplaintConsult
{
    public class Util
    {
        /// <summary>
        /// Runs once before Util is first used and builds the shared read-only _options as XLS
        /// export options whose text export mode is Text.
        /// </summary>
        static Util()
        {
            _options = new XlsExportOptions(TextExportMode.Text, true);
        }

        /// <summary>
        /// Passing 0 as beginIndex makes the first row that the sheet enumerates the header row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<T> ImportExcel<T>(string path, IList<ExcelMapper> headMappers)
        {
            return ImportExcel<T>(path, headMappers, 0);
        }

        /// <summary>
        /// Reads the first sheet of an .xls file into a list of T and uses headMappers to tie
        /// header cells to T's properties. Any blank, unknown or unparsable mapped value stops the
        /// whole import with an exception, so a caller gets either every row or none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<T> ImportExcel<T>(string path, IList<ExcelMapper> headMappers, int beginIndex)
        {
            List<T> list = new List<T>();

            HSSFWorkbook workbook;
            // A missing, locked or non-.xls file is wrapped as OpenImportFileException, which
            // Import shows as a plain error box instead of the generic exception handler.
            try
            {
                // The stream closes as soon as the workbook is built, so the file is not held open
                // while rows are read.
                using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    workbook = new HSSFWorkbook(fileStream);
                }
            }
            catch (Exception ex)
            {
                throw new OpenImportFileException(ex.Message);
            }

            if (workbook != null)
            {
                var sheet = workbook.GetSheetAt(0);
                // The sheet enumerator yields only rows that exist in the file, and the loop below
                // advances it beginIndex + 1 times. With 0 it lands on the first row. With 2 it
                // skips two rows and stops on the third, which becomes the header. A sheet with
                // too few rows is reported as the wrong template.
                System.Collections.IEnumerator rows = sheet.GetEnumerator();
                //無效數據行數計數器
                while (beginIndex-- >= 0)
                {
                    if (rows.MoveNext() == false)
                    {
                        throw new OpenImportFileException("請使用正確的Excel範本導入數據.");
                    }
                }
                // This row is the header, and every row that the enumerator yields after it is
                // data.
                HSSFRow firstRow = ((HSSFRow)(rows.Current));

                var dealedExcelMappingList = new List<ExcelMapper>();
                // T needs a public parameterless constructor, because the same call makes one
                // object per data row below.
                var properties = Activator.CreateInstance<T>().GetType().GetProperties();

                for (int i = 0; i < firstRow.LastCellNum; i++)
                {
                    var cell = firstRow.GetCell(i);
                    if (cell == null)
                    {
                        continue;
                    }
                    // A header cell matches a mapper only if its text equals ExcelColumnName,
                    // ignoring case, and T has a property whose name equals PropertyName exactly.
                    // If two mappers share the same column name and both pass, SingleOrDefault
                    // throws InvalidOperationException.
                    var excelMapper =
                        headMappers.SingleOrDefault(
                            o =>
                            o.ExcelColumnName.Equals(cell.ToString(), StringComparison.OrdinalIgnoreCase) &&
                            properties.Any(p => p.Name.Equals(o.PropertyName)));

                    if (excelMapper != null)
                    {
                        // The match is written onto the caller's mapper objects, so the column
                        // position and PropertyInfo stay on headMappers after this call.
                        excelMapper.ExcelColumnIndex = i;
                        excelMapper.PropertyOfT = (properties.Single(p => p.Name.Equals(excelMapper.PropertyName)));
                        dealedExcelMappingList.Add(excelMapper);
                    }
                }

                //檢查列頭是否都存在
                if (!headMappers.ToList().TrueForAll(o => o.ExcelColumnIndex >= 0))
                {
                    // Reached when a mapper's ExcelColumnIndex is negative after the header scan.
                    // For a mapper this call matched, the index is its header position, so a
                    // negative value points to a mapper whose column or property was not found
                    // here.
                    throw new OpenImportFileException("請使用正確的Excel範本導入數據.");
                }

                int line = 0;
                while (rows.MoveNext())
                {
                    line++;
                    HSSFRow row = (HSSFRow)rows.Current;
                    var obj = Activator.CreateInstance<T>();
                    properties = obj.GetType().GetProperties();
                    foreach (var item in dealedExcelMappingList)
                    {
                        // A cell that is missing from the row reads as an empty string, so it
                        // follows the same blank-value rules as an empty cell.
                        var dataCell = row.GetCell(item.ExcelColumnIndex);
                        var cellString = dataCell == null ? String.Empty : dataCell.ToString();
                        object value = null;

                        // A converted column passes through two steps. First the lookup or
                        // converter maps the text to a value. Then ConvertValueType parses that
                        // value's text into the property type. For example, TimeToNumeric turns
                        // "00:01:30" into 90, which becomes the text "90" and then an int for an
                        // Int32 property.
                        if (item.Convert != ExcelMapper.ConvertType.None)
                        {
                            // A blank cell is never sent to a converter. It leaves value null, so
                            // the row fails below.
                            if (!String.IsNullOrWhiteSpace(cellString))
                            {
                                value = ConvertOtherType(item, cellString);
                            }
                            if (value != null)
                            {
                                value = ConvertValueType(item.PropertyOfT.PropertyType, value.ToString());
                                item.PropertyOfT.SetValue(obj, value, null);
                            }
                            else
                            {
                                // Raised when a converted cell is blank, or when its converter
                                // returns null because a lookup found no row, an enum text did not
                                // match, or a Customize mapper has no delegate.
                                throw new ImportInvalidDataException(item.ExcelColumnName, line);
                            }
                        }
                        else
                        {
                            // Parse failures here, such as "abc" for an Int32 property, surface as
                            // FormatException and not ImportInvalidDataException, so Import sends
                            // them to the generic handler.
                            value = ConvertValueType(item.PropertyOfT.PropertyType, cellString);
                            // For an unconverted column, an empty string result is rejected. That
                            // covers blank cells on properties kept as strings. For a numeric
                            // property, Parse throws on an empty cell instead.
                            if (value is String && String.IsNullOrEmpty(value.ToString()))
                            {
                                throw new ImportInvalidDataException(item.ExcelColumnName, line);
                            }
                            item.PropertyOfT.SetValue(obj, value, null);
                        }
                    }
                    // Each row, even one whose cells all parse to valid defaults, becomes one
                    // element, in sheet order.
                    list.Add(obj);
                }
            }
            // If the header is the last row, the result is an empty list and no exception is
            // thrown.
            return list;
        }

        /// <summary>
        /// A property type, or the inner type of a Nullable&lt;T&gt;, is parsed by its name; any
        /// other type gets the raw text. Example: int and int? with "12" both give 12. Parse uses
        /// the current culture, and malformed text throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConvertValueType(Type t, string value)
        {
            object convertedValue = null;

            string typeName = t.Name;

            if (t.Name == "Nullable`1")
            {
                typeName = t.GetGenericArguments()[0].Name;
            }
            switch (typeName)
            {
                case "Decimal":
                    convertedValue = Decimal.Parse(value);
                    break;
                case "Int32":
                    convertedValue = Int32.Parse(value);
                    break;
                case "Double":
                    convertedValue = Double.Parse(value);
                    break;
                case "Int16":
                    convertedValue = Int16.Parse(value);
                    break;
                case "Byte":
                    convertedValue = Byte.Parse(value);
                    break;
                case "Single":
                    convertedValue = Single.Parse(value);
                    break;
                case "Boolean":
                    convertedValue = Boolean.Parse(value);
                    break;
                case "DateTime":
                    convertedValue = DateTime.Parse(value);
                    break;
                default:
                    convertedValue = value;
                    break;
            }

            return convertedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConvertOtherType(ExcelMapper item, string cellString)
        {
            // The result is null when Convert names a type this switch has no case for.
            object value = null;

            switch (item.Convert)
            {
                case ExcelMapper.ConvertType.ComplaintSource:
                    value = ConvertComplaintSource(cellString);
                    break;
                case ExcelMapper.ConvertType.BigProblem:
                    value = ConvertBigProblem(cellString);
                    break;
                case ExcelMapper.ConvertType.SmallProblem:
                    value = ConvertSmallProblem(cellString);
                    break;
                case ExcelMapper.ConvertType.Station:
                    value = ConvertStation(cellString);
                    break;
                case ExcelMapper.ConvertType.Province:
                    value = ConvertProvince(cellString);
                    break;
                case ExcelMapper.ConvertType.City:
                    value = ConvertCity(cellString);
                    break;
                case ExcelMapper.ConvertType.TimeToNumeric:
                    value = ConvertTimeToNumeric(cellString);
                    break;
                case ExcelMapper.ConvertType.Customize:
                    // A Customize mapper without a delegate yields null, which ImportExcel reports
                    // as invalid data and InitializeWorkbook skips.
                    if (item.CustomizeConvert != null)
                    {
                        value = item.CustomizeConvert(cellString);
                    }
                    break;
                case ExcelMapper.ConvertType.ValidationStationCode:
                    value = ConvertStationCode(cellString);
                    break;
                case ExcelMapper.ConvertType.Enum:
                    // item.EnumType must be set on Enum mappers, because ConvertEnum reads the
                    // display texts of that type.
                    value = ConvertEnum(cellString, item.EnumType);
                    break;
            }


            return value;
        }

        /// <summary>
        /// Appends the first sheet's data rows to dt. A mapper matches a header cell only when dt
        /// already has a column named DataColumnName. Unlike ImportExcel, the header is always the
        /// first enumerated row, unmatched headers are ignored, and bad values do not stop the
        /// load. The caller has to handle file open errors, because they are not wrapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeWorkbook(string path, IList<ExcelMapper> headMappers, DataTable dt)
        {
            HSSFWorkbook workbook;
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                workbook = new HSSFWorkbook(fileStream);
            }

            if (workbook != null)
            {
                var sheet = workbook.GetSheetAt(0);
                System.Collections.IEnumerator rows = sheet.GetEnumerator();
                rows.MoveNext();
                HSSFRow firstRow = ((HSSFRow)(rows.Current));
                // Keyed by Excel column index, so each data cell can find its mapper directly
                // while the row is scanned. Each header index appears once, so Add cannot meet a
                // duplicate key.
                var dealedExcelMappingList = new Dictionary<Int32, ExcelMapper>();
                for (int i = 0; i < firstRow.LastCellNum; i++)
                {
                    var cell = firstRow.GetCell(i);
                    if (cell == null)
                    {
                        continue;
                    }
                    var excelMapper =
                        headMappers.SingleOrDefault(
                            o => o.ExcelColumnName.Equals(cell.ToString(), StringComparison.OrdinalIgnoreCase) && dt.Columns.Contains(o.DataColumnName));
                    if (excelMapper != null)
                    {
                        excelMapper.ExcelColumnIndex = i;
                        // The DataTable ordinal is cached here so that each cell write below can
                        // index the row by position.
                        excelMapper.DataColumnIndex = dt.Columns.IndexOf(excelMapper.DataColumnName);
                        dealedExcelMappingList.Add(i, excelMapper);
                    }
                }

                while (rows.MoveNext())
                {
                    HSSFRow row = (HSSFRow)rows.Current;

                    DataRow dr = dt.NewRow();
                    // Cells past row.LastCellNum and cells missing from the row leave their
                    // DataTable column at its default, which is DBNull unless dt defines another
                    // default.
                    for (int i = 0; i < row.LastCellNum; i++)
                    {
                        if (dealedExcelMappingList.ContainsKey(i))
                        {
                            var cell = row.GetCell(i);
                            if (cell == null)
                            {
                                continue;
                            }
                            var dtColumnIndex = dealedExcelMappingList[i].DataColumnIndex;

                            if (dealedExcelMappingList[i].Convert == ExcelMapper.ConvertType.None)
                            {
                                switch (cell.CellType)
                                {
                                    case NPOI.SS.UserModel.CellType.Blank:  //空值
                                        dr[dtColumnIndex] = DBNull.Value;
                                        break;
                                    case NPOI.SS.UserModel.CellType.Boolean: //TRUE or FALSE
                                        dr[dtColumnIndex] = cell.BooleanCellValue;
                                        break;
                                    case NPOI.SS.UserModel.CellType.Numeric: //數字
                                        // Numeric cells are stored as NPOI's text form of the cell
                                        // and not as a double, so the column's own type decides
                                        // the final value.
                                        dr[dtColumnIndex] = cell.ToString();
                                        break;
                                    case NPOI.SS.UserModel.CellType.String: //字符串
                                        dr[dtColumnIndex] = cell.StringCellValue;
                                        break;
                                    case NPOI.SS.UserModel.CellType.Error: //錯誤
                                        dr[dtColumnIndex] = cell.ErrorCellValue;
                                        break;
                                    default: //公式
                                        // Every other cell type is treated as a formula and stored
                                        // as its source text with a leading "=", not as the
                                        // computed result.
                                        dr[dtColumnIndex] = "=" + cell.CellFormula;
                                        break;
                                }
                            }
                            else
                            {
                                // A blank cell, or a lookup that finds nothing, leaves the column
                                // unset, so the row is still added with that field empty.
                                var cellString = cell.ToString();
                                if (!String.IsNullOrWhiteSpace(cellString))
                                {
                                    var value = ConvertOtherType(dealedExcelMappingList[i], cellString);
                                    if (value != null)
                                    {
                                        dr[dtColumnIndex] = value;
                                    }
                                }
                            }
                        }
                    }
                    // A row is added for every enumerated data row, even when none of its cells
                    // were set.
                    dt.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so that the value can sit inside a quoted DataView RowFilter
        /// literal. For example, O'Brien becomes O''Brien. Null passes through unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fetches the organisation table on every call, which means once per converted cell. It
        /// filters by name and returns the code of the first matching row, or null if the service
        /// returns no table or no row matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static object ConvertStation(string name)
        {
            DataTable orgTable = OrgDataService.FindOrg();
            if (orgTable != null)
            {
                DataView dv = new DataView(orgTable);
                dv.RowFilter = "name = '" + EscapeFilterValue(name) + "'";
                if (dv.Count > 0)
                {
                    return dv.ToTable().Rows[0]["code"];
                }
            }
            return null;
        }

        /// <summary>
        /// Filters on the code column and returns that same column, so it acts as an existence
        /// check. Known codes come back from the table, and unknown codes give null, so the import
        /// rejects that row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static object ConvertStationCode(string name)
        {
            DataTable orgTable = OrgDataService.FindOrg();
            if (orgTable != null)
            {
                DataView dv = new DataView(orgTable);
                dv.RowFilter = "code = '" + EscapeFilterValue(name) + "'";
                if (dv.Count > 0)
                {
                    return dv.ToTable().Rows[0]["code"];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the typeCode of the first complaint source whose name equals the cell text. If
        /// there is no table or no match, it returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static object ConvertComplaintSource(string name)
        {
            DataTable typeTable = CrmBaseDataService.FindComplaintSource();

            if (typeTable != null)
            {
                DataView dv = new DataView(typeTable);
                dv.RowFilter = "name = '" + EscapeFilterValue(name) + "'";
                if (dv.Count > 0)
                {
                    return dv.ToTable().Rows[0]["typeCode"];
                }
            }

            return null;
        }

        /// <summary>
        /// Matches the cell text against the content column and not name, then returns that row's
        /// typeCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static object ConvertBigProblem(string name)
        {
            DataTable typeTable = CrmBaseDataService.FindBigProblem();

            if (typeTable != null)
            {
                DataView dv = new DataView(typeTable);
                dv.RowFilter = "content = '" + EscapeFilterValue(name) + "'";

                if (dv.Count > 0)
                {
                    return dv.ToTable().Rows[0]["typeCode"];
                }
            }

            return null;
        }

        /// <summary>
        /// Works like ConvertBigProblem, but on the small-problem table from CrmBaseDataService.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static object ConvertSmallProblem(string name)
        {
            DataTable typeTable = CrmBaseDataService.FindSmallProblem();

            if (typeTable != null)
            {
                DataView dv = new DataView(typeTable);
                dv.RowFilter = "content = '" + EscapeFilterValue(name) + "'";

                if (dv.Count > 0)
                {
                    return dv.ToTable().Rows[0]["typeCode"];
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up a province by name and returns its typeCode, or null when nothing matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static object ConvertProvince(string name)
        {
            DataTable dic = DistrictService.FindProvince();
            if (dic != null)
            {
                DataView dv = new DataView(dic);
                dv.RowFilter = "name = '" + EscapeFilterValue(name) + "'";

                if (dv.Count > 0)
                {
                    return dv.ToTable().Rows[0]["typeCode"];
                }
            }

            return null;
        }

        /// <summary>
        /// Cities are matched by name alone, with no province filter, so the first city row with
        /// that name is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static object ConvertCity(string name)
        {
            DataTable dic = DistrictService.FindCity();
            if (dic != null)
            {
                DataView dv = new DataView(dic);
                dv.RowFilter = "name = '" + EscapeFilterValue(name) + "'";

                if (dv.Count > 0)
                {
                    return dv.ToTable().Rows[0]["typeCode"];
                }
            }

            return null;
        }

        /// <summary>
        /// Converts h:m:s text into total seconds. For example, "1:02:03" gives 3600 + 120 + 3 =
        /// 3723. Each part may have one or two digits, and no range check is made, so "99:99:99"
        /// gives 362439. Text that does not match, such as "1:02", returns 0 and not null, so this
        /// converter never marks a row invalid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConvertTimeToNumeric(string name)
        {
            int time = 0;

            var regex = new Regex(@"^\d{1,2}:\d{1,2}:\d{1,2}$");

            if (regex.IsMatch(name))
            {
                var timeSplits = name.Split(new char[] { ':' });
                time = Convert.ToInt32(timeSplits[0]) * 3600 + Convert.ToInt32(timeSplits[1]) * 60 + Convert.ToInt32(timeSplits[2]);
            }

            return time;
        }

        /// <summary>
        /// Finds the enum field whose display text equals the cell text exactly, with case and
        /// spaces significant, and returns its value. If there is no match, it returns null. If two
        /// fields share a display text, SingleOrDefault throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConvertEnum(string display, Type type)
        {
            var enumDescription = EnumDescription.GetFieldTexts(type).SingleOrDefault(o => o.EnumDisplayText == display);
            if (enumDescription == null)
            {
                return null;
            }
            return enumDescription.EnumValue;
        }

        /// <summary>
        /// 設置最佳寬度的Excel導出選項
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExportBestWith(DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            // With print styles and grid lines turned on, the print appearance settings below
            // apply when the grid is exported.
            gridView1.OptionsPrint.UsePrintStyles = true;
            gridView1.OptionsPrint.PrintHorzLines = true;
            gridView1.OptionsPrint.PrintVertLines = true;
            // 關閉自動適應寬度
            gridView1.OptionsPrint.AutoWidth = false;
            // 設置標題垂直居中
            gridView1.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            gridView1.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }

        /// <summary>
        /// Exports the grid's current data source as it stands, without a loader.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Export(string fileName, GridControl gridControl)
        {
            Util.Export(fileName, gridControl, null);
        }

        /// <summary>
        /// 導出數據到Excel
        /// </summary>
        /// <param name="fileName">Excel文件名稱</param>
        /// <param name="gridControl">Grid的實體，該方法將導出grid實體裡面的資料</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Export(string fileName, GridControl gridControl, Func<Object> loadData)
        {
            // The suggested file name is fileName followed by the value of CoreTime.GetSystemDate,
            // and the first filter entry makes .xls the default type.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "請指定需要保存的文件";
            saveFileDialog.FileName = fileName + CoreTime.GetSystemDate;
            saveFileDialog.Filter = "xls文件(*.xls)|*.xls|xlsx文件(*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK &&
                !String.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                // The current source is saved so that a loader can swap in other data for the
                // export only.
                object originDataSource = gridControl.DataSource;
                if (loadData != null)
                {
                    try
                    {
                        // If loadData throws, the method returns before exporting. The grid still
                        // holds its original source, because the assignment never happened.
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

                    // The format is chosen by whether the path contains ".xlsx" anywhere, not by
                    // the filter index the user picked. Any other path is written as .xls.
                    if (saveFileDialog.FileName.Contains(".xlsx"))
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
                    // When the export fails, the finally block restores the original data source
                    // before this return exits, and no open prompt is shown.
                    return;
                }
                finally
                {
                    // This runs on success and on failure, so the grid on screen always goes back
                    // to the data it showed before the export.
                    gridControl.DataSource = originDataSource;
                }

                if (CommonUI.ShowMessageBox("文件已導出,是否需要打開文件？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        // The saved file is opened through the shell's Open verb, which uses
                        // whichever program is registered for its extension.
                        Process process = new Process();
                        process.StartInfo.FileName = saveFileDialog.FileName;
                        process.StartInfo.Verb = "Open";
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        process.Start();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.ShowErrorMessageBox(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the header as the first row, and importData returns the row numbers that failed to
        /// save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, Func<IList<T>, IList<int>> importData)
        {
            Import<T>(form, headMappers, 0, importData);
        }

        /// <summary>
        /// Lets the user pick an .xls file, reads it with ImportExcel, hands the objects to
        /// importData, and shows a summary. The progress indicator is hidden on every path before a
        /// message box appears.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, int beginIndex, Func<IList<T>, IList<int>> importData)
        {
            OpenFileDialog saveFileDialog = new OpenFileDialog();
            saveFileDialog.Title = "請指定需要導入的文件";
            saveFileDialog.Filter = "xls文件(*.xls)|*.xls";

            if (saveFileDialog.ShowDialog() == DialogResult.OK &&
                !String.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                form.ShowProgress("文件導入中，請稍後......");
                try
                {
                    var result = ImportExcel<T>(saveFileDialog.FileName, headMappers, beginIndex);
                    // The callback gets the whole list at once. Each number it returns counts as
                    // one failure, so success is total minus the list's length. For example, 10
                    // rows with failures [3, 7] give 8 successes and 2 failures.
                    var failIndexs = importData(result);
                    var successCount = result.Count - failIndexs.Count;
                    var failCount = failIndexs.Count;
                    StringBuilder message = new StringBuilder();
                    message.AppendFormat("成功{0}條,失敗{1}條.", successCount, failCount);

                    if (failCount > 0)
                    {
                        message.AppendLine().Append("失敗行數為：");
                        foreach (var lineNumber in failIndexs)
                        {
                            message.Append(lineNumber).Append(",");
                        }
                        // Removes the comma after the last number, so [3, 7] prints as 3,7
                        // followed by the closing text.
                        message.Remove(message.Length - 1, 1);
                        message.Append("行.");
                    }

                    form.HideProgress();
                    CommonUI.ShowMessageBox(message.ToString());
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
        /// The callback returns a dictionary of failed row number to reason code, and failures are
        /// listed one line per code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Import<T>(FrmBase form, IList<ExcelMapper> headMappers, int beginIndex, Func<IList<T>, IDictionary<int, int>> importData)
        {
            OpenFileDialog saveFileDialog = new OpenFileDialog();
            saveFileDialog.Title = "請指定需要導入的文件";
            saveFileDialog.Filter = "xls文件(*.xls)|*.xls";

            if (saveFileDialog.ShowDialog() == DialogResult.OK &&
                !String.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                form.ShowProgress("文件導入中，請稍後......");
                try
                {
                    var result = ImportExcel<T>(saveFileDialog.FileName, headMappers, beginIndex);
                    var failIndexs = importData(result);
                    // Each dictionary entry counts as one failure, whatever its code.
                    var successCount = result.Count - failIndexs.Count;
                    var failCount = failIndexs.Count;
                    StringBuilder message = new StringBuilder();
                    message.AppendFormat("成功{0}條,失敗{1}條.", successCount, failCount);
                    if (failCount > 0)
                    {
                        // Rows are grouped by reason code in the order that GroupBy first meets
                        // each code. For example, {2:0, 5:1, 6:0} prints 2,6 with the
                        // user-not-found text, then 5. A code other than 0 or 1 gets its list of
                        // rows with no closing text.
                        foreach (var group in failIndexs.GroupBy(o => o.Value))
                        {
                            message.AppendLine().Append("失敗行數為：");
                            foreach (var item in group)
                            {
                                message.Append(item.Key).Append(",");
                            }
                            message.Remove(message.Length - 1, 1);
                            if (group.Key == 0)
                            {
                                message.Append("行用戶不存在.");
                            }
                            else if (group.Key == 1)
                            {
                                message.Append("行.");
                            }
                        }
                    }

                    form.HideProgress();
                    CommonUI.ShowMessageBox(message.ToString());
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
        /// 打開文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenFile(SaveFileDialog saveFileDialog)
        {
            // Asks the user whether to open the exported file and, if yes, opens the dialog's
            // FileName through the shell Open verb. Errors are shown in a message box instead of
            // being thrown.
            if (NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("文件已導出,是否需要打開文件？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = saveFileDialog.FileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch (Exception ex)
                {
                     NORRAREL.Framework.Client.CoreManager.CommonUI.ShowErrorMessageBox(ex.Message);
                }
            }
        }

        /// <summary>
        /// Set only in the static constructor.
        /// </summary>
        private static readonly XlsExportOptions _options;
    }
}
