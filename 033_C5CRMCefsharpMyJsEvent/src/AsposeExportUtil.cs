/*
 * Moves tabular data between Aspose.Cells workbooks and .NET collections. DataTables, arrays of
 * lists, and typed lists shown in a DevExpress GridView are written to a new workbook's first
 * worksheet, while ListsToExcelCells instead rewrites the third worksheet of an existing file. The
 * first worksheet of an existing file can be read back into a DataTable or into lists. Values
 * whose runtime type is Bitmap are saved as JPEG streams into the sheet's picture collection at
 * that cell's row and column, and every other value goes into the cell itself; when reading,
 * pictures are decoded and put back at their upper-left row and column. Most methods return a bool
 * and gather per-cell or per-picture exception messages in an out error string, so a true result
 * can still carry errors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using Aspose.Cells;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Holds only static helpers with no fields; each call builds its own Workbook, so calls share
    /// no state.
    /// </summary>
    public class AsposeExportUtil
    {
        #region DataTable转Excel

        /// <summary>
        /// DataTable转为Excel文件，建议在服务端操作
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="filePath"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool DataTableToExcel(DataTable dataTable, string filePath, out string error)
        {
            // Writes every row with no header row. The first data row lands in sheet row 1 because
            // count is incremented before the cells are written, so sheet row 0 stays empty; for
            // example, a 2-row table fills sheet rows 1 and 2.
            error = string.Empty;
            try
            {
                if (dataTable == null)
                {
                    error = "DataTableToExcel:dataTable is null";
                    return false;
                }
                Workbook book = new Workbook();
                Worksheet sheet = book.Worksheets[0];
                Cells cells = sheet.Cells;
                var count = 0; //使用一个count来换行
                foreach (DataRow row in dataTable.Rows)
                {
                    count++;
                    // An exception in any cell skips the rest of that row, appends its message to
                    // error and moves on to the next row; the method still returns true
                    // afterwards.
                    try
                    {
                        for (int j = 0; j < dataTable.Columns.Count; j++)
                        {
                            // Only values whose runtime type is exactly Bitmap become pictures;
                            // DBNull and every other value go through PutValue.
                            if (row[j].GetType().ToString() == "System.Drawing.Bitmap")
                            {
                                //向Excel中添加图片
                                Image img = (Image) row[j];
                                MemoryStream ms = new MemoryStream();
                                img.Save(ms, ImageFormat.Jpeg);
                                // The picture is anchored at the same row and column the value
                                // would otherwise occupy.
                                sheet.Pictures.Add(count, j, ms);
                            }
                            else
                            {
                                cells[count, j].PutValue(row[j]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        error = error + " DataTableToExcel: " + ex.Message;
                    }
                }
                // A failure while saving lands in the outer catch, which appends the message and
                // returns false.
                book.Save(filePath);
                return true;
            }
            catch (Exception e)
            {
                error = error + " DataTableToExcel: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Uses the same per-cell writing as DataTableToExcel, but count is incremented after each
        /// row, so data starts at sheet row 0. Column widths and row heights are auto-fitted before
        /// saving.
        /// </summary>
        public static bool DataTableToExcelNoTitle(DataTable dataTable, string filePath, out string error)
        {
            error = string.Empty;
            try
            {
                if (dataTable == null)
                {
                    error = "DataTableToExcel:dataTable is null";
                    return false;
                }
                Workbook book = new Workbook();
                Worksheet sheet = book.Worksheets[0];
                Cells cells = sheet.Cells;
                var count = 0; //使用一个count来换行
                foreach (DataRow row in dataTable.Rows)
                {
                    try
                    {
                        for (int j = 0; j < dataTable.Columns.Count; j++)
                        {
                            if (row[j].GetType().ToString() == "System.Drawing.Bitmap")
                            {
                                //向Excel中添加图片
                                Image img = (Image)row[j];
                                MemoryStream ms = new MemoryStream();
                                img.Save(ms, ImageFormat.Jpeg);
                                sheet.Pictures.Add(count, j, ms);
                            }
                            else
                            {
                                cells[count, j].PutValue(row[j]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        error = error + " DataTableToExcel: " + ex.Message;
                    }
                    count++;
                }

                sheet.AutoFitColumns();
                sheet.AutoFitRows();
                book.Save(filePath);
                return true;
            }
            catch (Exception e)
            {
                error = error + " DataTableToExcel: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Exports a 1-based range of rows. An end at or below start returns false, an end past the
        /// row count is clamped, and a start above 1 is lowered by one before the loop begins at
        /// start - 1. For example, start 3 and end 5 write table rows 1 to 4 into sheet rows 0 to
        /// 3; start 1 and start 2 both begin at table row 0.
        /// </summary>
        public static bool DataTableToExcelNoTitle(DataTable dataTable, string filePath, int start, int end, out string error)
        {
            error = string.Empty;
            try
            {
                if (end <= start)
                {
                    error = "DataTableToExcel:dataTable is null";
                    return false;
                }
                if (start > 1)
                {
                    start--;//由于预览DvGird 时 去掉第一行（序号）所以导出的时候也需要去掉这行
                }
                if (dataTable == null)
                {
                    error = "DataTableToExcel:dataTable is null";
                    return false;
                }
                // Clamping keeps the loop index below Rows.Count when the caller asks for more
                // rows than exist.
                if (end > dataTable.Rows.Count)
                {
                    end = dataTable.Rows.Count;
                }
                Workbook book = new Workbook();
                Worksheet sheet = book.Worksheets[0];
                Cells cells = sheet.Cells;
                var count = 0; //使用一个count来换行
                for (int i = start - 1; i < end; i++)
                {
                    try
                    {
                        for (int j = 0; j < dataTable.Columns.Count; j++)
                        {
                            if (dataTable.Rows[i][j].GetType().ToString() == "System.Drawing.Bitmap")
                            {
                                //向Excel中添加图片
                                Image img = (Image)dataTable.Rows[i][j];
                                MemoryStream ms = new MemoryStream();
                                img.Save(ms, ImageFormat.Jpeg);
                                sheet.Pictures.Add(count, j, ms);
                            }
                            else
                            {
                                cells[count, j].PutValue(dataTable.Rows[i][j]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        error = error + " DataTableToExcel: " + ex.Message;
                    }
                    count++;
                }
                book.Save(filePath);
                return true;
            }
            catch (Exception e)
            {
                error = error + " DataTableToExcel: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// DataTable转为Excel文件
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="filePath"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool DataTableToExcelHasTitle(DataTable dataTable, string filePath, out string error)
        {
            // Writes a bold, centred, solid-filled header of column captions at row 0, then every
            // data row from row 1. Cells are filled with ToString text, so numbers and dates end
            // up stored as strings.
            error = string.Empty;
            Workbook book = new Workbook();
            try
            {
                if (dataTable == null)
                {
                    error = "DataTableToExcel:dataTable is null";
                    return false;
                }

                var cellsstyle = book.Styles[book.Styles.Add()];//新增样式 
                cellsstyle.HorizontalAlignment = TextAlignmentType.Center;//文字水平居中 
                cellsstyle.ForegroundColor = Color.FromArgb(153, 204, 0); //设置背景色             
                cellsstyle.Pattern = BackgroundType.Solid;  //样式  
                cellsstyle.Font.IsBold = true;
                int count = 0;
                //单表头 
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    DataColumn dc = dataTable.Columns[i];
                    // Uses Caption for the header text, falling back to ColumnName only when
                    // Caption is null.
                    string caption = dc.Caption ?? dc.ColumnName;
                    book.Worksheets[0].Cells[count, i].PutValue(caption);
                    book.Worksheets[0].Cells[count, i].Style = cellsstyle;
                }
                count++; //单表头 
                foreach (DataRow dr in dataTable.Rows)
                {
                    //写入excle 
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        book.Worksheets[0].Cells[count, i].PutValue(dr[i].ToString());
                    }
                    count++;
                }
                //自适应列宽 
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    // Each column's width is fitted from the contents of rows 0 to 150 only.
                    book.Worksheets[0].AutoFitColumn(i, 0, 150);
                }

                //冻结首行 
                book.Worksheets[0].FreezePanes(1, 0, 1, dataTable.Columns.Count);
                // Only exceptions fail this method; unlike the plain exporters, no per-row errors
                // are collected.
                book.Save(filePath);
                return true;
            }
            catch (Exception e)
            {
                error = error + " DataTableToExcel: " + e.Message;
                return false;
            }
        }
        #endregion

        #region Excel转DataTable

        /// <summary>
        /// 读取excel文件转为DataTable,建议在服务端操作
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="dataTable"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ExcelFileToDataTable(string filePath, out DataTable dataTable, out string error)
        {
            // Fails with a message when the file does not exist; any exception from opening or
            // exporting is returned in error with a false result.
            error = string.Empty;
            dataTable = null;
            try
            {
                if (!File.Exists(filePath))
                {
                    error = "File is not exist";
                    return false;
                }
                Workbook book = new Workbook();
                book.Open(filePath);
                Worksheet sheet = book.Worksheets[0];
                // MaxDataRow and MaxDataColumn are zero-based indexes, so one is added to each to
                // get the counts. For example, data filling A1:C10 gives 9 and 2, so 10 rows and 3
                // columns are exported.
                dataTable = sheet.Cells.ExportDataTable(0, 0, sheet.Cells.MaxDataRow + 1, sheet.Cells.MaxDataColumn + 1);
                Pictures ps = sheet.Pictures;
                if (ps.Count > 0)
                {
                    string error2;
                    // Pictures are decoded into the same DataTable object at their upper-left
                    // cell; errors on individual pictures are appended to error instead of failing
                    // the read.
                    if (!InsertPicturesIntoDataTable(ps, dataTable, out dataTable, out error2))
                        error = error + error2;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// Produces one ArrayList per worksheet row, then overwrites entries with decoded images at
        /// each picture's upper-left row and column. The file is opened twice, once by
        /// ExcelFileToDataTable and once by GetPicturesFromExcelFile. The second call resets error,
        /// so only its messages and those from the loop below remain.
        /// </summary>
        public static bool ExcelFileToLists(string filePath, out ArrayList[] lists, out string error)
        {
            lists = null;
            DataTable dataTable;
            Pictures pictures;

            if (ExcelFileToDataTable(filePath, out dataTable, out error) && GetPicturesFromExcelFile(filePath, out pictures, out error))
            {
                lists = new ArrayList[dataTable.Rows.Count];
                int i = 0;
                foreach (DataRow dr in dataTable.Rows)
                {
                    lists[i] = new ArrayList(dataTable.Columns.Count);
                    for (int j = 0; j <= dataTable.Columns.Count - 1; j++)
                    {
                        lists[i].Add(dr[j]);
                    }
                    i++;
                }
                foreach (Picture pic in pictures)
                {
                    try
                    {
                        MemoryStream ms = new MemoryStream();
                        ms.Write(pic.Data, 0, pic.Data.Length);
                        Image image = System.Drawing.Image.FromStream(ms);
                        // Pictures anchored past the table's row or column count are not placed.
                        // Decode or placement failures are appended to error, and the remaining
                        // pictures are still processed.
                        if (!(pic.UpperLeftRow > dataTable.Rows.Count) && !(pic.UpperLeftColumn > dataTable.Columns.Count))
                        {
                            lists[pic.UpperLeftRow][pic.UpperLeftColumn] = image;
                        }
                    }
                    catch (Exception ex)
                    {
                        error = error + ex.Message;
                    }
                }
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// 读取excel文件中的图片信息，建议在服务端操作
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="pictures"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool GetPicturesFromExcelFile(string filePath, out Pictures pictures, out string error)
        {
            // Hands back the picture collection of the first worksheet of a freshly opened
            // workbook; pictures stays null when the file is missing or opening fails.
            error = "";
            pictures = null;
            try
            {
                if (!File.Exists(filePath))
                {
                    error = "文件不存在";
                    return false;
                }
                Workbook book = new Workbook();
                book.Open(filePath);
                pictures = book.Worksheets[0].Pictures;
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }

        }
        #endregion

        #region List
        /// <summary>
        /// 表格从List中取数据
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="lists">列表</param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ListsToExcelFile(string filePath, IList[] lists, out string error)
        {
            // Each list becomes one sheet row in array order, with element k in column k; Bitmap
            // elements become JPEG pictures at that cell. A null array or null inner list throws
            // out of the method. Failures on single elements are collected in error, and the file
            // is still saved and true returned.
            error = "";
            Workbook book = new Workbook();
            Worksheet sheet = book.Worksheets[0];
            Cells cells = sheet.Cells;
            int i;
            i = 0;
            sheet.Pictures.Clear();
            cells.Clear();
            for (int j = 0; j < lists.Length; j++)
            {
                for (int k = 0; k <= lists[j].Count - 1; k++)
                {
                    try
                    {
                        Console.WriteLine(k.ToString(CultureInfo.InvariantCulture) + "  " + lists[j][k].GetType());
                        if (lists[j][k].GetType().ToString() == "System.Drawing.Bitmap")
                        {
                            Image img = (Image)lists[j][k];
                            MemoryStream ms = new MemoryStream();
                            img.Save(ms, ImageFormat.Jpeg);
                            sheet.Pictures.Add(i, k, ms);

                        }
                        else
                        {
                            cells[i, k].PutValue(lists[j][k]);
                        }
                    }
                    catch (Exception ex)
                    {
                        error += ex.Message;
                    }
                }
                i++;
            }
            book.Save(filePath);
            return true;
        }
        /// <summary>
        /// Works in place: the out dataTable is the same object as fromdatatable. Each picture's
        /// bytes are decoded into an Image and stored at the row and column of its upper-left
        /// corner, using the row array from Select(). A picture that fails adds its message to
        /// error while the rest continue.
        /// </summary>
        private static bool InsertPicturesIntoDataTable(IEnumerable pictures, DataTable fromdatatable, out DataTable dataTable, out string error)
        {
            error = string.Empty;
            dataTable = fromdatatable;
            var rows = dataTable.Select();
            foreach (Picture pic in pictures)
            {
                try
                {
                    Console.WriteLine(pic.GetType().ToString());
                    MemoryStream ms = new MemoryStream();
                    ms.Write(pic.Data, 0, pic.Data.Length);
                    Image image = Image.FromStream(ms);
                    rows[pic.UpperLeftRow][pic.UpperLeftColumn] = image;
                }
                catch (Exception ex)
                {
                    error = error + " InsertPicturesIntoDataTable: " + ex.Message;
                }
            }
            return true;
        }
        /// <summary>
        /// 表格从List中取数据
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="lists">列表</param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ListsToExcelCells(string filePath, IList lists, out string error)
        {
            // Opens the existing file, empties its third worksheet (index 2) of pictures and
            // cells, and writes each item down column A from row 0. The first failing item returns
            // false before saving, so the file on disk is untouched. A null or empty list still
            // clears that sheet and saves.
            error = "";
            Workbook book = new Workbook();
            book.Open(filePath);
            Worksheet sheet = book.Worksheets[2];
            Cells cells = sheet.Cells;
            sheet.Pictures.Clear();
            cells.Clear();
            if (lists != null && lists.Count > 0)
            {
                for (int i = 0; i <= lists.Count - 1; i++)
                {
                    try
                    {
                        cells[i, 0].PutValue(lists[i]);
                    }
                    catch (Exception ex)
                    {
                        error += ex.Message;
                        return false;
                    }
                }
            }
            book.Save(filePath);
            return true;
        }
        #endregion

        #region 通用导出Excel方法
        /// <summary>
        /// 通用导出Excel方法
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="lstT">对象集合</param>
        /// <param name="gridView">要展示的对象</param>
        public static void Export<T>(IList<T> lstT, GridView gridView, string filePath)
        {
            // Builds a DataTable with one column per grid caption, skipping columns captioned
            // Mark, then fills one row per item. Each value is read through TypeDescriptor from
            // the property named by the column's FieldName, and the table is handed to
            // DataTableToExcelHasTitle. Two visible columns with the same caption make Columns.Add
            // throw.
            DataTable dtToExcel = new DataTable();
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView.Columns)
            {
                if (item.Caption.Equals("Mark")) continue;
                dtToExcel.Columns.Add(item.Caption);
            }

            //获取类型
            Type type = typeof(T);
            //反射对象所有属性 
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(type);
            for (int i = 0; i < lstT.Count; i++)
            {
                DataRow row = dtToExcel.NewRow();
                for (int j = 0; j < gridView.Columns.Count; j++)
                {
                    if (!gridView.Columns[j].Caption.Equals("Mark"))
                    {
                        // Grid columns without a FieldName stay DBNull in every row.
                        if (string.IsNullOrEmpty(gridView.Columns[j].FieldName))
                            continue;
                        object o = pdc[gridView.Columns[j].FieldName].GetValue(lstT[i]);
                        // For field names ending in time, only DateTime values later than 1
                        // January 2000 are kept and earlier ones become an empty string; a
                        // non-DateTime value leaves the cell DBNull.
                        if (gridView.Columns[j].FieldName.EndsWith("time"))
                        {
                            if (o is DateTime)
                            {
                                row[gridView.Columns[j].Caption] = ((DateTime)o) > new DateTime(2000, 1, 1) ? o : string.Empty;
                            }
                        }
                        else
                        {
                            row[gridView.Columns[j].Caption] = o;
                        }
                    }
                }
                dtToExcel.Rows.Add(row);
            }
            string errorInfo = "";
            // Any message left in errorInfo is rethrown as an Exception, even when the export
            // itself returned true.
            DataTableToExcelHasTitle(dtToExcel, filePath, out errorInfo);
            if (!string.IsNullOrEmpty(errorInfo))
            {
                throw new Exception(errorInfo);
            }
        }


        /// <summary>
        /// 通用导出Excel方法
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="lstT">对象集合</param>
        /// <param name="gridView">要展示的对象</param>
        public static void Export2<T>(IList<T> lstT, GridView gridView, string filePath)
        {
            // A null or empty list returns without creating any file.
            if (lstT == null || lstT.Count == 0)
                return;
            Workbook book = new Workbook();
            var cellsstyle = book.Styles[book.Styles.Add()];//新增样式 
            cellsstyle.HorizontalAlignment = TextAlignmentType.Center;//文字水平居中 
            cellsstyle.ForegroundColor = Color.FromArgb(153, 204, 0); //设置背景色             
            cellsstyle.Pattern = BackgroundType.Solid;  //样式  
            cellsstyle.Font.IsBold = true;
            //单表头 
            int count = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView.Columns)
            {
                if (item.Caption.Equals("Mark")) continue;
                string caption = item.Caption ?? item.FieldName;
                book.Worksheets[0].Cells[0, count].PutValue(caption);
                book.Worksheets[0].Cells[0, count].Style = cellsstyle;
                count++;
            }

            //获取类型
            Type type = typeof(T);

            //反射对象所有属性 
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(type);
            for (int i = 0; i < lstT.Count; i++)
            {
                int col = 0;
                for (int j = 0; j < gridView.Columns.Count; j++)
                {

                    if (!gridView.Columns[j].Caption.Equals("Mark"))
                    {
                        // c is taken before the null check, so a null value still consumes its
                        // column and later values stay under their headers. For example, with
                        // columns Name, Mark and Age, Name goes to column 0 and Age to column 1
                        // even when Name is null.
                        int c = col++;
                        object o = pdc[gridView.Columns[j].FieldName].GetValue(lstT[i]);
                        if (o == null) continue;

                        if (gridView.Columns[j].FieldName.EndsWith("time"))
                        {
                            if (o is DateTime)
                            {
                                if ((DateTime)o > new DateTime(2000, 1, 1))
                                {
                                    // Writes the value as text; row i + 1 leaves row 0 for the
                                    // header.
                                    book.Worksheets[0].Cells[i + 1, c].PutValue(o.ToString());
                                }
                            }
                        }
                        else
                        {
                            book.Worksheets[0].Cells[i + 1, c].PutValue(o.ToString());
                        }
                    }
                }

            }
            //自适应列宽 
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                // Fits column indexes up to the grid's column count using rows 0 to 150; the
                // freeze that follows keeps the header row visible while scrolling.
                book.Worksheets[0].AutoFitColumn(i, 0, 150);
            }

            //冻结首行 
            book.Worksheets[0].FreezePanes(1, 0, 1, gridView.Columns.Count);
            book.Save(filePath);
        }
        #endregion
    }



}
