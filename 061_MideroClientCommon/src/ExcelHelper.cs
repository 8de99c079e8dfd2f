/*
 * Writes the rows of a DataTable into Excel worksheets by two routes. ExportToExcel and
 * ExportToExcelCustomization build a new Aspose.Cells workbook, with captions in row 0 and one
 * data row per later row. Each value is converted by a column type taken from DevExpress
 * GridColumn objects or from GridColumnsInfo type tags. The private Match* helpers restyle one
 * shared header style and one shared cell style before each cell, driven by the static
 * DataGridHelper.ExportStyle, which both methods set back to null just before saving. The Billing*
 * methods instead open the existing workbook at filePath with EPPlus, write into fixed cells of
 * one worksheet chosen by index, and save it in place.
 */
using Midero.Entity;
using Aspose.Cells;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Midero.Client.Common
{
    /// <summary>
    /// Holds only static members; the styling state the exports depend on lives in
    /// DataGridHelper.ExportStyle, not in this class.
    /// </summary>
    public class ExcelHelper
    {  public static bool ExportToExcel(DataTable dataTable, Dictionary<string, GridColumn> columnInfos, string filePath, out string error)
   {
       // Exports dataTable to a new workbook at filePath, keeping only columns whose caption is a
       // key of columnInfos; the GridColumn under that key supplies the value type, date display
       // format and appearance. It returns true after saving, and returns false with error set on
       // a null table or on any exception inside the try, in which case nothing is saved.
       error = string.Empty;
       Workbook book = new Workbook();
       try
       {
           if (dataTable == null)
           {
               error = "导出数据为空";
               return false;
           }
           // Both styles are added to the workbook once and then mutated in place by the Match*
           // helpers before being assigned to each cell, so a cell gets whatever the style object
           // holds at assignment time.
           Aspose.Cells.Style styleHead = book.Styles[book.Styles.Add()];
           Aspose.Cells.Style styleCell = book.Styles[book.Styles.Add()];
           // Index is the worksheet row being written: 0 for captions, then 1 for the first data
           // row, so data row i lands on worksheet row i + 1.
           int Index = 0;
           for (int j = 0; j < dataTable.Columns.Count; j++)
           {
               DataColumn column = dataTable.Columns[j];
               // The caption is the dictionary key. A column absent from columnInfos gets no
               // header cell but keeps its position j, so skipped columns leave blank columns
               // instead of shifting later ones left.
               string columnName = column.Caption ?? column.ColumnName;
               if (columnInfos.ContainsKey(columnName))
               {
                   // The shared header style is reconfigured for each column before it is
                   // assigned, because its font color and alignment come from that column's grid
                   // settings.
                   MatchHeadStyle(styleHead, columnInfos, columnName);
                   book.Worksheets[0].Cells[Index, j].PutValue(columnName);
                   book.Worksheets[0].Cells[Index, j].Style = styleHead;
               }
           }
           Index++;
           for (int i = 0; i < dataTable.Rows.Count; i++)
           {
               // Data cells look the column up by Caption directly, without the ColumnName
               // fallback used for the header row.
               for (int h = 0; h < dataTable.Columns.Count; h++)
               {
                   styleHead.Custom = "";
                   // Cells of columns missing from columnInfos are neither written nor styled.
                   if (columnInfos.ContainsKey(dataTable.Columns[h].Caption))
                   {
                       Type type = columnInfos[dataTable.Columns[h].Caption].ColumnType;
                       // String and object columns are written as trimmed text; an entry longer
                       // than 1000 characters turns text wrapping on in the header style object.
                       if (type == typeof(string) || type == typeof(object))
                       {
                           styleHead.IsTextWrapped = dataTable.Rows[i][h].ToString().Length > 1000;
                           book.Worksheets[0].Cells[Index, h].PutValue(dataTable.Rows[i][h].ToString().Trim());
                       }
                       else if (type == typeof(DateTime) || type == typeof(DateTime?))
                       {
                           // Dates are parsed from the cell's string form, so DBNull or any text
                           // that does not parse writes an empty cell.
                           DateTime date = new DateTime();
                           if (DateTime.TryParse(dataTable.Rows[i][h].ToString(), out date))
                           {
                               // Dates on or before 1 January 2000 are treated as placeholders and
                               // written as empty strings.
                               if (date <= new DateTime(2000, 1, 1))
                               {
                                   book.Worksheets[0].Cells[Index, h].PutValue("");
                               }
                               else
                               {
                                   // With a non-empty DateTime display format on the grid column,
                                   // the date is written as text formatted by that pattern, so the
                                   // cell holds a string rather than an Excel date; otherwise the
                                   // DateTime value itself is written.
                                   DevExpress.Utils.FormatInfo format = columnInfos[dataTable.Columns[h].Caption].DisplayFormat;
                                   if (!string.IsNullOrEmpty(format.FormatString)
                                        && format.FormatType == DevExpress.Utils.FormatType.DateTime)
                                   {
                                       styleHead.Custom = format.FormatString;
                                       book.Worksheets[0].Cells[Index, h].PutValue(date.ToString(format.FormatString));
                                   }
                                   else
                                   {
                                       book.Worksheets[0].Cells[Index, h].PutValue(date);
                                   }
                               }
                           }
                           else
                           {
                               book.Worksheets[0].Cells[Index, h].PutValue("");
                           }
                       }
                       else if (type == typeof(int) || type == typeof(int?))
                       {
                           // Numeric columns parse the cell's string form, and an empty or
                           // unparseable value becomes 0 instead of a blank cell, so DBNull in an
                           // int column is exported as 0.
                           int val = 0;
                           book.Worksheets[0].Cells[Index, h].PutValue(int.TryParse(dataTable.Rows[i][h].ToString(), out val) ? val : 0);
                       }
                       else if (type == typeof(decimal) || type == typeof(decimal?))
                       {
                           decimal val = new decimal();
                           // The literal 0 converts to decimal in the conditional, so the cell
                           // receives a decimal either way; the float and long branches below work
                           // the same way.
                           book.Worksheets[0].Cells[Index, h].PutValue(decimal.TryParse(dataTable.Rows[i][h].ToString(), out val) ? val : 0);
                       }
                       else if (type == typeof(double) || type == typeof(double?))
                       {
                           double val = 0;
                           book.Worksheets[0].Cells[Index, h].PutValue(double.TryParse(dataTable.Rows[i][h].ToString(), out val) ? val : 0);
                       }
                       else if (type == typeof(float) || type == typeof(float?))
                       {
                           float val = 0;
                           book.Worksheets[0].Cells[Index, h].PutValue(float.TryParse(dataTable.Rows[i][h].ToString(), out val) ? val : 0);
                       }
                       else if (type == typeof(long) || type == typeof(long?))
                       {
                           long val = 0;
                           book.Worksheets[0].Cells[Index, h].PutValue(long.TryParse(dataTable.Rows[i][h].ToString(), out val) ? val : 0);
                       }
                       else
                       {
                           // Any other column type, such as bool or Guid, is exported as an empty
                           // string rather than its value.
                           book.Worksheets[0].Cells[Index, h].PutValue("");
                       }
                       // The shared cell style is rebuilt from column h's appearance for every
                       // cell and then assigned.
                       MatchCellStyle(styleCell, columnInfos, dataTable, h);
                       book.Worksheets[0].Cells[Index, h].Style = styleCell;
                   }
               }
               Index++;
           }
           try
           {
               // Auto-fit measures rows 0 to 150 only, and any exception it raises is swallowed so
               // the export still reaches the save.
               for (var j = 0; j < dataTable.Columns.Count; j++)
               {
                   book.Worksheets[0].AutoFitColumn(j, 0, 150);
               }
           }
           catch { }
           // Fits the height of the caption row across columns 0 through the column count.
           book.Worksheets[0].AutoFitRow(0, 0, dataTable.Columns.Count);
           // The split is placed at row 1, column 0, so the caption row stays visible while
           // scrolling.
           book.Worksheets[0].FreezePanes(1, 0, 1, dataTable.Columns.Count);
           // The caller must set ExportStyle again before the next export to get styled output; an
           // exception earlier in the try skips this reset and leaves the previous value in place.
           DataGridHelper.ExportStyle = null;
           // Aspose picks the saved file format from the extension of filePath.
           book.Save(filePath);
           return true;
       }
       catch (Exception exp)
       {
           // error is still empty at this point, so the result is the prefix followed by the
           // exception message.
           error += " 导出Excel出错: " + exp.Message;
           return false;
       }

   }
        /// <summary>
        /// 匹配导出表头样式
        /// </summary>
        /// <param name="style"></param>
        /// <param name="columnInfos"></param>
        /// <param name="columnName"></param>
        private static void MatchHeadStyle(global::Aspose.Cells.Style style, Dictionary<string, GridColumn> columnInfos, string columnName)
        {
            // In the null and mode 2 cases only centering is applied, and every other property
            // keeps whatever the shared style already held.
            if (DataGridHelper.ExportStyle == null)//默认情况下和编辑器保持一致
            {
                style.HorizontalAlignment = TextAlignmentType.Center;
                return;
            }
            if (DataGridHelper.ExportStyle.ExportStyle == 2)//表示是标题导出不设置
            {
                style.HorizontalAlignment = TextAlignmentType.Center;
                return;
            }
            // Only an explicit Center header alignment is kept; every other value, including
            // Default, Near and Far, maps to Left.
            style.HorizontalAlignment = columnInfos[columnName].AppearanceHeader.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Center ? TextAlignmentType.Center : TextAlignmentType.Left;
            style.ForegroundColor = Color.FromArgb(153, 204, 0);//背景颜色
            style.Pattern = BackgroundType.Solid;
            style.Font.IsBold = true;
            style.Font.Size = 10;
            // The font color follows the grid header's ForeColor, which differs per column; this
            // is why the header style is matched again for every column.
            style.Font.Color = columnInfos[columnName].AppearanceHeader.ForeColor;
            //设置边框  上下左右  
            style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.TopBorder].Color = Color.Black;
            style.Borders[BorderType.LeftBorder].Color = Color.Black;
            style.Borders[BorderType.RightBorder].Color = Color.Black;
            style.Borders[BorderType.BottomBorder].Color = Color.Black;
            style.VerticalAlignment = TextAlignmentType.Bottom;//原来是Center
        }
        /// <summary>
        /// 匹配导出单元格样式
        /// </summary>
        /// <param name="styleCell"></param>
        /// <param name="columnInfos"></param>
        /// <param name="dataTable"></param>
        /// <param name="i"></param>
        private static void MatchCellStyle(global::Aspose.Cells.Style styleCell, Dictionary<string, GridColumn> columnInfos, DataTable dataTable, int i)
        {
            // Configures the shared cell style for column i, looked up in columnInfos by that
            // column's caption.
            if (DataGridHelper.ExportStyle == null)//默认情况下只需要设置为居中效果
            {
                styleCell.HorizontalAlignment = TextAlignmentType.Center;
                return;
            }
            if (DataGridHelper.ExportStyle.ExportStyle == 2)//表示是标题导出不设置
            {
                styleCell.HorizontalAlignment = TextAlignmentType.Center;
                return;
            }
            styleCell.Font.IsBold = false;
            styleCell.Font.Size = 10;
            //设置边框  上下左右  
            styleCell.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            styleCell.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            styleCell.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            styleCell.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            styleCell.Borders[BorderType.TopBorder].Color = Color.Black;
            styleCell.Borders[BorderType.LeftBorder].Color = Color.Black;
            styleCell.Borders[BorderType.RightBorder].Color = Color.Black;
            styleCell.Borders[BorderType.BottomBorder].Color = Color.Black;
            styleCell.VerticalAlignment = TextAlignmentType.Bottom;//原来是Center
            if (DataGridHelper.ExportStyle.ExportStyle == 3)//表格导出
            {
                styleCell.Pattern = BackgroundType.Solid;
                // Mode 3 fills the background: new Color() is the empty color, meaning the grid
                // column has no back color set, and then the fixed light green 204,232,207 is used
                // instead.
                if (columnInfos[dataTable.Columns[i].Caption].AppearanceCell.BackColor == new Color())
                {
                    styleCell.ForegroundColor = Color.FromArgb(204, 232, 207);
                }
                else
                {
                    styleCell.ForegroundColor = columnInfos[dataTable.Columns[i].Caption].AppearanceCell.BackColor;
                }
            }
            // Because one style object serves every cell, a setting made for one column carries
            // over to the next unless overwritten; font color and alignment are overwritten on
            // each call, while the fill is set only in the mode 3 branch.
            styleCell.Font.Color = columnInfos[dataTable.Columns[i].Caption].AppearanceCell.ForeColor;
            // As with the header, only Center is kept and every other alignment becomes Left.
            styleCell.HorizontalAlignment = columnInfos[dataTable.Columns[i].Caption].AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Center ? TextAlignmentType.Center : TextAlignmentType.Left;
        }
        /// <summary>
        /// 客户化导出
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="columnsLst"></param>
        /// <param name="filePath"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ExportToExcelCustomization(DataTable dataTable, List<GridColumnsInfo> columnsLst, string filePath, out string error)
        {
            // Same layout as ExportToExcel, but column types come from columnsLst entries whose
            // name equals the column caption, every column gets a header, and cell styling does
            // not depend on grid appearance.
            error = string.Empty;
            global::Aspose.Cells.Workbook book = new global::Aspose.Cells.Workbook();
            try
            {
                if (dataTable == null)
                {
                    error = "导出数据为空";
                    return false;
                }
                Aspose.Cells.Style styleHead = book.Styles[book.Styles.Add()];
                Aspose.Cells.Style styleCell = book.Styles[book.Styles.Add()];
                int Index = 0;
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    DataColumn column = dataTable.Columns[j];
                    string columnName = column.Caption ?? column.ColumnName;
                    // Every column gets a header cell here, with no check against columnsLst.
                    MatchHeadStyleCustomization(styleHead, columnName);
                    book.Worksheets[0].Cells[Index, j].PutValue(columnName);
                    book.Worksheets[0].Cells[Index, j].Style = styleHead;
                }
                Index++;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    for (int h = 0; h < dataTable.Columns.Count; h++)
                    {
                        styleHead.Custom = "";
                        string type = null;
                        // Matching is exact and case-sensitive on Caption versus name; when
                        // several entries share a name the first one wins, and an unmatched column
                        // leaves type null.
                        var tem = columnsLst
                            .Where(c => dataTable.Columns[h].Caption.Equals(c.name))
                            .ToList();
                        if (tem != null && tem.Count > 0)
                        {
                            type = tem[0].type;
                        }
                        // Type tags are compared case-sensitively: only "String", "date" and
                        // "Double" are recognized, so a tag like "string" or "int" falls through
                        // to an empty cell.
                        if ("String".Equals(type))
                        {
                            styleHead.IsTextWrapped = dataTable.Rows[i][h].ToString().Length > 1000;
                            // Unlike ExportToExcel, the text is written without trimming.
                            book.Worksheets[0].Cells[Index, h].PutValue(dataTable.Rows[i][h].ToString());
                        }
                        else if ("date".Equals(type))
                        {
                            // timeType selects the text layout of the date; every case writes a
                            // string, never a DateTime value.
                            var format = tem[0].timeType;
                            System.DateTime date = new DateTime();
                            if (DateTime.TryParse(dataTable.Rows[i][h].ToString(), out date))
                            {
                                if (date <= new DateTime(2000, 1, 1))
                                {
                                    book.Worksheets[0].Cells[Index, h].PutValue("");
                                }
                                else
                                {
                                    // Codes 1 to 5 choose a pattern and any other code, including
                                    // 0, uses the same pattern as code 4; code 3 gives eight
                                    // digits with no separators, and code 5 separates the
                                    // milliseconds with a colon.
                                    switch (format)
                                    {
                                        case 1:
                                            book.Worksheets[0].Cells[Index, h].PutValue(date.ToString(@"yyyy-MM-dd"));
                                            break;
                                        case 2:
                                            book.Worksheets[0].Cells[Index, h].PutValue(date.ToString(@"yyyy/MM/dd"));
                                            break;
                                        case 3:
                                            book.Worksheets[0].Cells[Index, h].PutValue(date.ToString("yyyyMMdd"));
                                            break;
                                        case 4:
                                            book.Worksheets[0].Cells[Index, h].PutValue(date.ToString(@"yyyy-MM-dd HH:mm:ss"));
                                            break;
                                        case 5:
                                            book.Worksheets[0].Cells[Index, h].PutValue(date.ToString(@"yyyy-MM-dd HH:mm:ss:fff"));
                                            break;
                                        default:
                                            book.Worksheets[0].Cells[Index, h].PutValue(date.ToString(@"yyyy-MM-dd HH:mm:ss"));
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                book.Worksheets[0].Cells[Index, h].PutValue("");
                            }
                        }
                        else if ("Double".Equals(type))
                        {
                            double val = 0;
                            // An empty or unparseable value becomes 0.
                            book.Worksheets[0].Cells[Index, h].PutValue(double.TryParse(dataTable.Rows[i][h].ToString(), out val) ? val : 0);
                        }
                        else
                        {
                            book.Worksheets[0].Cells[Index, h].PutValue("");
                        }
                        //导出style
                        MatchCellStyleCustomization(styleCell, dataTable, h);
                        book.Worksheets[0].Cells[Index, h].Style = styleCell;
                    }
                    Index++;
                }
                try
                {
                    for (var j = 0; j < dataTable.Columns.Count; j++)
                    {
                        book.Worksheets[0].AutoFitColumn(j, 0, 150);
                    }
                }
                catch { }
                book.Worksheets[0].AutoFitRow(0, 0, dataTable.Columns.Count);
                book.Worksheets[0].FreezePanes(1, 0, 1, dataTable.Columns.Count);
                // Cleared on the success path exactly as in ExportToExcel.
                DataGridHelper.ExportStyle = null;
                book.Save(filePath);
                return true;
            }
            catch (Exception exp)
            {
                error += " 导出Excel出错: " + exp.Message;
                return false;
            }
        }

        /// <summary>
        /// 设置单元格样式为体现model情况
        /// </summary>
        /// <param name="styleCell"></param>
        private static void MatchCellStyleCustomization(Style styleCell, DataTable dataTable, int i)
        {
            // Outside the null and mode 2 cases every cell gets thin black borders and the fixed
            // light green fill; horizontal alignment is not set on that path, so it stays at
            // whatever the style held before.
            if (DataGridHelper.ExportStyle == null)//默认情况下只需要设置为居中效果
            {
                styleCell.HorizontalAlignment = TextAlignmentType.Center;
                return;
            }
            if (DataGridHelper.ExportStyle.ExportStyle == 2)//表示是标题导出不设置
            {
                styleCell.HorizontalAlignment = TextAlignmentType.Center;
                return;
            }
            styleCell.Font.IsBold = false;
            styleCell.Font.Size = 10;
            //设置边框  上下左右  
            styleCell.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            styleCell.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            styleCell.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            styleCell.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            styleCell.Borders[BorderType.TopBorder].Color = Color.Black;
            styleCell.Borders[BorderType.LeftBorder].Color = Color.Black;
            styleCell.Borders[BorderType.RightBorder].Color = Color.Black;
            styleCell.Borders[BorderType.BottomBorder].Color = Color.Black;
            styleCell.VerticalAlignment = TextAlignmentType.Bottom;//原来是Center
            styleCell.Pattern = BackgroundType.Solid;
            styleCell.ForegroundColor = Color.FromArgb(204, 232, 207);
        }

        /// <summary>
        /// 匹配导出表头样式
        /// </summary>
        /// <param name="style"></param>
        /// <param name="columnName"></param>
        private static void MatchHeadStyleCustomization(global::Aspose.Cells.Style style, string columnName)
        {
            // Header counterpart with fixed values: centered in every case and, when styled, the
            // same green fill as MatchHeadStyle but with a black font instead of the grid's header
            // color; columnName is not read.
            if (DataGridHelper.ExportStyle == null)//默认情况下和编辑器保持一致
            {
                style.HorizontalAlignment = TextAlignmentType.Center;
                return;
            }

            if (DataGridHelper.ExportStyle.ExportStyle == 2)//表示是标题导出不设置
            {
                style.HorizontalAlignment = TextAlignmentType.Center;
                return;
            }
            style.HorizontalAlignment = TextAlignmentType.Center;
            style.ForegroundColor = Color.FromArgb(153, 204, 0);//背景颜色
            style.Pattern = BackgroundType.Solid;
            style.Font.IsBold = true;
            style.Font.Size = 10;
            style.Font.Color = Color.FromArgb(0, 0, 0);
            //设置边框  上下左右  
            style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.TopBorder].Color = Color.Black;
            style.Borders[BorderType.LeftBorder].Color = Color.Black;
            style.Borders[BorderType.RightBorder].Color = Color.Black;
            style.Borders[BorderType.BottomBorder].Color = Color.Black;
            style.VerticalAlignment = TextAlignmentType.Bottom;//原来是Center
        }


        /// <summary>
        /// Fills the detail sheet of the existing workbook at filePath and saves it in place: code
        /// goes to D3, name to G3, dataStr to D4 and amount to G4, captions to row 7 from column B,
        /// and data rows start at row 8. If the worksheet lookup yields null, it returns false with
        /// error left empty.
        /// </summary>
        public static bool BillingDetailToExcel(DataTable dataTable, List<GridColumnsInfo> columnsLst, string filePath, string code,string name,decimal amount,string dataStr, out string error)
        {
            error = string.Empty;
            try
            {
                FileInfo existingFile = new FileInfo(filePath);
                using (var p = new ExcelPackage(existingFile))
                {
                    // The sheet is chosen by position, not by name, so the workbook's sheet order
                    // must match the indexes used by the Billing methods.
                    ExcelWorksheet ws = p.Workbook.Worksheets[2];//子表 
                    if (ws == null)
                        return false;
                    ws.Cells[3, 4].Value = code;
                    ws.Cells[3, 7].Value = name;
                    ws.Cells[4, 7].Value = amount;
                    ws.Cells[4, 4].Value = dataStr;

                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        DataColumn column = dataTable.Columns[i];
                        string columnName = column.Caption ?? column.ColumnName;
                        // EPPlus rows and columns start at 1, so i + 2 puts table column 0 in
                        // column B and leaves column A free.
                        ws.Cells[7, i + 2].Value = columnName;
                        StyleTemplate(ws.Cells[7, i + 2]);
                        // Header cells get the border and centering template plus the gray bold
                        // fill; data cells get only the template.
                        StyleColor(ws.Cells[7, i + 2]);
                    }
                    int k = 8;
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        for (int h = 0; h < dataTable.Columns.Count; h++)
                        {
                            string type = null;
                            // Same first-match lookup by caption as ExportToExcelCustomization,
                            // with "int" added as a recognized tag.
                            var tem = columnsLst.Where(c => dataTable.Columns[h].Caption.Equals(c.name)).ToList();
                            if (tem != null && tem.Count > 0)
                            {
                                type = tem[0].type;
                            }
                            var val = dataTable.Rows[i][h];
                            if ("String".Equals(type))
                            {
                                ws.Cells[k, h + 2].Value = dataTable.Rows[i][h].ToString();
                            }
                            else if ("date".Equals(type))
                            {
                                // Dates follow the same timeType codes and the same cutoff of 1
                                // January 2000 as ExportToExcelCustomization.
                                var format = tem[0].timeType;
                                System.DateTime date = new DateTime();
                                if (DateTime.TryParse(dataTable.Rows[i][h].ToString(), out date))
                                {
                                    if (date <= new DateTime(2000, 1, 1))
                                    {
                                        ws.Cells[k, h + 2].Value = "";
                                    }
                                    else
                                    {
                                        switch (format)
                                        {
                                            case 1:
                                                ws.Cells[k, h + 2].Value = date.ToString(@"yyyy-MM-dd");
                                                break;
                                            case 2:
                                                ws.Cells[k, h + 2].Value = date.ToString(@"yyyy/MM/dd");
                                                break;
                                            case 3:
                                                ws.Cells[k, h + 2].Value = date.ToString("yyyyMMdd");
                                                break;
                                            case 4:
                                                ws.Cells[k, h + 2].Value = date.ToString(@"yyyy-MM-dd HH:mm:ss");
                                                break;
                                            case 5:
                                                ws.Cells[k, h + 2].Value = date.ToString(@"yyyy-MM-dd HH:mm:ss:fff");
                                                break;
                                            default:
                                                ws.Cells[k, h + 2].Value = date.ToString(@"yyyy-MM-dd HH:mm:ss");
                                                break;
                                        }
                                    }
                                }
                                else
                                {
                                    ws.Cells[k, h + 2].Value = "";
                                }
                            }
                            else if ("Double".Equals(type))
                            {
                                double val1 = 0;
                                ws.Cells[k, h + 2].Value = double.TryParse(dataTable.Rows[i][h].ToString(), out val1) ? val1 : 0;
                            }
                            else if ("int".Equals(type))
                            {
                                // When an int value prints as empty, as DBNull does, the cell is
                                // not written and keeps what the workbook already held. Any other
                                // value goes through Convert.ToInt32, which rounds half to even,
                                // so a double 2.5 becomes 2; a non-numeric string throws and the
                                // method returns false.
                                if (!string.IsNullOrEmpty(dataTable.Rows[i][h].ToString()))
                                {
                                    ws.Cells[k, h + 2].Value = Convert.ToInt32(dataTable.Rows[i][h]);
                                }
                            }
                            else
                            {
                                ws.Cells[k, h + 2].Value = "";
                            }
                            // Cells that were not written still receive the border and centering
                            // template.
                            StyleTemplate(ws.Cells[k, h + 2]);
                        }
                        k++;
                    }
                    // Save writes back to the same file that was opened.
                    p.Save();
                    return true;
                }
            }
            catch (Exception exp)
            {
                error += " 导出Excel出错: " + exp.Message;
                return false;
            }
        }

        /// <summary>
        /// 导出billing 表间
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="columnsLst"></param>
        /// <param name="filePath"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool BillingSumToExcel(DataTable dataTable, List<GridColumnsInfo> columnsLst, string filePath, out string error)
        {
            // Fills the summary sheet at index 1 of the workbook at filePath: B2 receives the file
            // name without extension, and data rows start at row 4 from column B with no caption
            // row. "date" columns are not handled here and come out as empty strings.
            error = string.Empty;
            try
            {
                var fileName = Path.GetFileNameWithoutExtension(filePath);
                FileInfo existingFile = new FileInfo(filePath);
                using (var p = new ExcelPackage(existingFile))
                {
                    ExcelWorksheet ws = p.Workbook.Worksheets[1];//子表 
                    if (ws == null)
                        return false;
                    ws.Cells[2, 2].Value = fileName;
                    int k = 4;
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        for (int h = 0; h < dataTable.Columns.Count; h++)
                        {
                            string type = null;
                            var tem = columnsLst.Where(c => dataTable.Columns[h].Caption.Equals(c.name)).ToList();
                            if (tem != null && tem.Count > 0)
                            {
                                type = tem[0].type;
                            }
                            var val = dataTable.Rows[i][h].ToString();
                            if ("String".Equals(type))
                            {
                                ws.Cells[k, h + 2].Value = dataTable.Rows[i][h].ToString();
                            }
                            else if ("Double".Equals(type))
                            {
                                double val1 = 0;
                                ws.Cells[k, h + 2].Value = double.TryParse(dataTable.Rows[i][h].ToString(), out val1) ? val1 : 0;
                            }
                            else if ("int".Equals(type))
                            {
                                if (!string.IsNullOrEmpty(dataTable.Rows[i][h].ToString()))
                                {
                                    ws.Cells[k, h + 2].Value = Convert.ToInt32(dataTable.Rows[i][h]);
                                }
                            }
                            else
                            {
                                ws.Cells[k, h + 2].Value = "";
                            }
                            StyleTemplate(ws.Cells[k, h + 2]);
                        }
                        //合并
                        if (i == dataTable.Rows.Count - 1)
                        {
                            var mergeP = "B" + k + ":" + "C" + k;
                            //最后一个单元格的值用于合并
                            string val2 = "C" + k;
                            // C must hold a value here; if it is empty, Value is null, the
                            // ToString call throws and the method returns false through the catch.
                            var valMerge = ws.Cells[val2].Value.ToString();
                            ws.Cells[mergeP].Merge = true;
                            ws.Cells["B" + k].Value = valMerge;
                        }
                        k++;
                    }
                    p.Save();
                    return true;
                }
            }
            catch (Exception exp)
            {
                error += " 导出Excel出错: " + exp.Message;
                return false;
            }
        }

        /// <summary>
        /// Deletes the worksheet at index 3 from the workbook at filePath and saves the file; if
        /// that lookup yields null it returns false with error left empty.
        /// </summary>
        public static bool BillingLetterToExcel(string filePath, out string error)
        {
            error = string.Empty;
            try
            {
                var fileName = Path.GetFileNameWithoutExtension(filePath);
                FileInfo existingFile = new FileInfo(filePath);
                using (var p = new ExcelPackage(existingFile))
                {
                    ExcelWorksheet ws = p.Workbook.Worksheets[3];//子表 
                    if (ws == null)
                        return false;
                    p.Workbook.Worksheets.Delete(ws);
                    p.Save();
                }
                return true;
            }
            catch (Exception exp)
            {
                error += " 导出Excel出错: " + exp.Message;
                return false;
            }
        }
        /// <summary>
        /// 样式模板
        /// </summary>
        /// <param name="cell"></param>
        private static void StyleTemplate(ExcelRange cell)
        {
            // Thin borders on all four sides plus horizontal and vertical centering, applied to
            // each table cell the Billing methods write.
            cell.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            cell.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            cell.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            cell.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            cell.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            cell.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
        }
        /// <summary>
        /// 颜色模板
        /// </summary>
        /// <param name="cell"></param>
        private static void StyleColor(ExcelRange cell)
        {
            // Solid gray fill with bold text, used only for the caption row in
            // BillingDetailToExcel. The pattern type is set first because EPPlus rejects a
            // background color on a cell with no fill pattern.
            cell.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
            Color colFromHex = Color.FromArgb(219, 219, 219);
            cell.Style.Fill.BackgroundColor.SetColor(colFromHex);
            cell.Style.Font.Bold = true;
        }
    }
}
