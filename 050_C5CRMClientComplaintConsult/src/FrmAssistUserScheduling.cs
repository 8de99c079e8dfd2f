/*
 * Lets a station user download a blank scheduling template, load a filled .xls into the embedded
 * spreadsheet control, and save one month of assist-work scheduling to the service. Import only
 * displays the workbook in sscImportData, and Save then reads that grid, so an import must come
 * before a save. CheckExcel takes the year and month from cell A1 and checks the 47 header labels
 * against ImportDict. It then runs CheckIsMatch to find blank and malformed cells, and builds one
 * AssistWorkConfigInfo for each employee row and each valid calendar day. SaveAssistWorkInfo reads
 * A1 again to get the month span and sends the whole list in one request. Row problems are
 * reported in lbl_ErrorList, and sheet-level problems in message boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using NPOI.HSSF.UserModel;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmAssistUserScheduling")]
    public partial class FrmAssistUserScheduling : FrmBase
    {
        private int _count = 0;
        private readonly IList<ComplaintProblemInfo> _importList = new List<ComplaintProblemInfo>();
        private readonly List<ComplaintProblemInfo> _repeatList = new List<ComplaintProblemInfo>();
        private DataTable _importTable;
        private DataTable _repeatTable;
        private int? _hotRowHandle = null;
        /// <summary>
        /// 导入数据集
        /// </summary>
        private DataTable Data;
        /// <summary>
        /// Set by CheckExcel to wrap the criterion used for the existing-data lookup: the creating
        /// station, the first and last day of the imported month, and the assist station taken from
        /// the first data row.
        /// </summary>
        private PageCriterion<AssistWorkConfigCriterion> pageCriterion;

        //导入列头字典
        private Dictionary<int, string> ImportDict = new Dictionary<int, string>()
            {
                {0 ,"工号"},
                {1 , "姓名"},
                {2 , "本月排班(1-31号)"},
                {3 , "1"},
                {4 , "2"},
                {5 , "3"},
                {6 , "4"},
                {7 , "5"},
                {8 , "6"},
                {9 , "7"},
                {10 , "8"},
                {11 , "9"},
                {12 , "10"},
                {13 , "11"},
                {14 , "12"},
                {15 , "13"},
                {16 , "14"},
                {17 , "15"},
                {18 , "16"},
                {19 , "17"},
                {20 , "18"},
                {21 , "19"},
                {22 , "20"},
                {23 , "21"},
                {24 , "22"},
                {25 , "23"},
                {26 , "24"},
                {27 , "25"},
                {28 , "26"},
                {29 , "27"},
                {30 , "28"},
                {31 , "29"},
                {32 , "30"},
                {33 , "31"},
                {34 , "本月应立派件量（件）"},
                {35 , "签收录入量"},
                {36 , "签收录入量上限"},
                {37 , "辅助站点"},
                {38 , "在派件自动补足逻辑"},
                {39 , "走件升级拦截"},
                {40 , "仅推送淘宝任务"},
                {41 , "仅推送拼多多任务"},
                {42, "商家在线催单"},
                {43, "仅推送三单任务"},
                {44, "仅推送客户经理任务确认件"},
                {45, "仅推送客户经理星标客户服务任务"},
                {46, "仅推送客户字节跳动任务"}
            };

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmAssistUserScheduling()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmAssistUserScheduling_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes a header cell in the first sheet. It builds a new centered, solid-filled style
        /// with an 11-point font in the given colour indexes, sets the column width, and puts
        /// columnName in the cell at rowIndex and indexColumn. Each call creates a fresh style and
        /// font, so many calls add many styles to the workbook.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateCell(HSSFWorkbook workbook, int rowIndex, string columnName, short backColorIndex, short fontColorIndex, int indexColumn, int width)
        {
            var style = workbook.CreateCellStyle();
            style.FillForegroundColor = backColorIndex;
            style.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            style.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            var font = workbook.CreateFont();
            font.Color = fontColorIndex;
            font.FontHeightInPoints = 11;
            font.FontName = "宋体";
            style.SetFont(font);
            var sheet = workbook.GetSheetAt(0);
            // The row must already exist in the sheet, because NPOI's GetRow returns null for a
            // row that was never created, and CreateCell would then fail.
            var cell = sheet.GetRow(rowIndex).CreateCell(indexColumn);
            // NPOI column widths are counted in 1/256ths of a character width, so a width of 6
            // becomes 1536 units, about six characters.
            sheet.SetColumnWidth(indexColumn, width * 256);
            cell.CellStyle = style;
            cell.SetCellValue(columnName);
        }

        /// <summary>
        /// Same as the full overload, with a default column width of 6 characters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateCell(HSSFWorkbook workbook, int rowIndex, string columnName, short backColorIndex, short fontColorIndex, int indexColumn)
        {
            CreateCell(workbook, rowIndex, columnName, backColorIndex, fontColorIndex, indexColumn, 6);
        }

        /// <summary>
        /// 下载模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_exportExecl_Click(object sender, EventArgs e)
        {
            // Hands out the bundled .xls template. The user picks a target path, and the file
            // under the application's Template folder is copied there. Any exception, such as a
            // missing template file, goes to CommonUI.HandleUIException.
            try
            {
                var saveFileDialog = new SaveFileDialog
                {
                    Filter = @"EXCEL文件 (*.xls)|*.xls",
                    FileName = @"辅助工作门店排班导入",
                    RestoreDirectory = true
                };
                var result = saveFileDialog.ShowDialog();
                if (DialogResult.OK == result)
                {
                    // The third argument true lets File.Copy replace a file the user chose to
                    // overwrite in the dialog.
                    File.Copy(Application.StartupPath + "\\Template\\辅助工作门店排班导入.xls", saveFileDialog.FileName, true);
                    CommonUI.ShowNoticeMessageBox("文件下载成功");
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Loads the chosen .xls into sscImportData after checking that it converts to a DataTable
        /// with more than one row. Nothing is validated or saved here; that happens on Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_ImportExecl_Click(object sender, EventArgs e)
        {
            DataTable dataTable = null;
            string info = null;
            try
            {
                var openFileDialog = new OpenFileDialog
                {
                    Filter = @"EXCEL文件 (*.xls)|*.xls",
                    RestoreDirectory = true
                };

                // Cancelling the dialog leaves the current grid and Data unchanged.
                if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                ShowProgress("正在处理中...");
                var fileName = openFileDialog.FileName;
                // Only the file-name part is used. After ToLower its extension must be exactly
                // .xls, so upper-case .XLS passes and .xlsx is rejected.
                var fileInfo = new FileInfo(Path.GetFileName(fileName));
                var extension = fileInfo.Extension.ToLower();

                if (!".xls".Equals(extension))
                {
                    HideProgress();
                    CommonUI.ShowMessageBox("请选择Excel(*.xls)文件");
                    return;
                }
                if (openFileDialog.SafeFileName != null)
                {
                    Data = new DataTable();
                    // The file is first converted to a DataTable as a readability check. On
                    // failure, info holds the text that is shown to the user.
                    if (AsposeUtil.ExcelFileToDataTable(fileName, out dataTable, out info))
                    {
                        // A table with zero rows, or with only one row (taken as just a header),
                        // counts as having no data and stops the import.
                        if (dataTable.Rows.Count == 0 || dataTable.Rows.Count == 1)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("请输入数据内容");
                            return;
                        }
                        try
                        {
                            // CheckExcel later reads the workbook shown in the spreadsheet control
                            // cell by cell; Data only keeps the converted table.
                            sscImportData.LoadDocument(fileName, DocumentFormat.Xls);
                            //加载数据源
                            Data = dataTable;
                            HideProgress();
                        }
                        catch (Exception ex)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox(ex.Message);
                        }
                        finally
                        {
                            // Runs on every path out of the inner try, so the progress display is
                            // hidden whether or not LoadDocument throws.
                            HideProgress();
                        }
                    }
                    else
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(info);
                    }
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Clears the previous run's messages, validates and converts the loaded sheet, and sends
        /// the records only when CheckExcel returned at least one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Save_Click(object sender, EventArgs e)
        {
            lbl_ErrorList.Items.Clear();
            var assistWorkList = CheckExcel();
            // A null or empty result means CheckExcel has already told the user why, in a message
            // box or in lbl_ErrorList, so this returns without a message.
            if (assistWorkList == null || assistWorkList.Count < 1) return;
            SaveAssistWorkInfo(assistWorkList);
            CommonUI.ShowNoticeMessageBox("数据保存成功");
        }

        /// <summary>
        /// Sends the whole month in one request. The month span comes again from cell A1 of the
        /// active sheet, split at 年 and 月 the same way as in CheckExcel, which has already rejected
        /// malformed values before this point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveAssistWorkInfo(List<AssistWorkConfigInfo> assistWorkList)
        {
            var str = JsonConvert.SerializeObject(assistWorkList);
            // Example: A1 = "2020年4月" gives xNian1 = "2020" and xYue1 = "4".
            string monthYear = sscImportData.ActiveWorksheet.Rows[0][0].Value.ToString();
            string xNian1 = monthYear.Substring(0, monthYear.IndexOf('年')).Trim();
            string xYue1 = monthYear.Substring((monthYear.IndexOf('年') + 1), (monthYear.IndexOf('月') - monthYear.IndexOf('年') - 1)).Trim();
            ComplaintAssistImportRequest request = new ComplaintAssistImportRequest();
            request.AssistWorkList = assistWorkList;
            // WorkStartTime is midnight of the first day of the month, built from a "year-month-1
            // 00:00:00" string.
            request.WorkStartTime = Convert.ToDateTime(xNian1 + "-" + xYue1 + "-1" + " 00:00:00");
            DateTime date = Convert.ToDateTime(xNian1 + "-" + xYue1 + "-1" + " 00:00:00");
            date = date.AddMonths(1);
            // Adding one month and then subtracting one day gives the last day of the month at
            // 00:00. For 2020-4 that is 2020-04-30 00:00:00, and for 2020-2 it is 2020-02-29.
            request.WorkEndTime = date.AddDays(-1);
            ComplaintNetHelper.ImportComplaintAssistWorkData(request);
        }

        /// <summary>
        /// 验证Excel
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AssistWorkConfigInfo> CheckExcel()
        {
            // Validates the active sheet and turns it into schedule records, returning null after
            // showing a message on any failure. Positions are relative to the used data range;
            // with the template starting at A1 and having 47 columns, leftIndex is 0 and
            // RightColumnIndex is 46.
            Worksheet worksheet = sscImportData.ActiveWorksheet;
            Range rng = worksheet.GetDataRange();

            int topIndex = rng.TopRowIndex;     //工作表中所选范围的顶部行索引
            int leftIndex = rng.LeftColumnIndex;    //排程表中所选范围的左列索引
            // rightIndex is shifted by 5 so that rightIndex-7 to rightIndex+5 cover the trailing
            // settings columns. With RightColumnIndex 46, rightIndex is 41, rightIndex-7 is column
            // 34 and rightIndex+5 is column 46.
            int rightIndex = rng.RightColumnIndex - 5;    //排程表中所选范围的右列索引
            int bottomIndex = rng.BottomRowIndex;    //工作表中所选范围的底部行索引

            RowCollection rowsCollection = worksheet.Rows;
            string nian = string.Empty;
            string yue = string.Empty;

            // Both this test and the next reject a data range that is confined to the first row.
            if (topIndex == 0 && leftIndex == 0 && rightIndex == 1 && bottomIndex == 0)
            {
                CommonUI.ShowNoticeMessageBox("请输入数据内容");
                return null;
            }
            if (topIndex == 0 && bottomIndex == 0)
            {
                CommonUI.ShowNoticeMessageBox("请输入数据内容");
                return null;
            }
            // Caps the import at bottom row index 30000; larger sheets have to be imported in
            // several batches.
            if (bottomIndex > 30000)
            {
                CommonUI.ShowNoticeMessageBox("导入数据过多，请分批次导入");
                return null;
            }
            // Cell A1 must hold the target month. It is read at absolute row 0 and column 0, not
            // relative to the data range.
            if (rowsCollection[0][0] == null || rowsCollection[0][0].Value == null)
            {
                CommonUI.ShowNoticeMessageBox("请维护导入数据的年月");
                return null;
            }
            string monthYear = rowsCollection[0][0].Value.ToString();
            // Requires a 年 with a 月 somewhere after it. "2020年4月" passes, while "4月2020年" and
            // "2020-04" fail.
            if (monthYear.IndexOf('年') < 0 || monthYear.IndexOf('月') <= monthYear.IndexOf('年'))
            {
                CommonUI.ShowNoticeMessageBox("请检查导入工作月份，格式请按照：2020年4月");
                return null;
            }
            // The year is the text before 年 and the month is the text between 年 and 月, both
            // trimmed. For example, "2020 年 04 月" gives "2020" and "04".
            nian = monthYear.Substring(0, monthYear.IndexOf('年')).Trim();
            yue = monthYear.Substring((monthYear.IndexOf('年') + 1), (monthYear.IndexOf('月') - monthYear.IndexOf('年') - 1)).Trim();
            if (string.IsNullOrWhiteSpace(nian) || string.IsNullOrWhiteSpace(yue))
            {
                CommonUI.ShowNoticeMessageBox("请检查导入工作月份是否正确");
                return null;
            }

            // Both parts must be plain digits and the month must be between 1 and 12, so "13" and
            // "4a" are rejected.
            if (!Regex.IsMatch(nian, @"^\d+$") || !Regex.IsMatch(yue, @"^\d+$") || Convert.ToInt32(yue) > 12 || Convert.ToInt32(yue) < 1)
            {
                CommonUI.ShowNoticeMessageBox("请检查导入工作月份，格式请按照：2020年4月");
                return null;
            }
            var nian1 = Convert.ToInt32(nian);
            // Only the current month or a later one can be imported. If the clock is in month 4 of
            // the given year, month 3 is refused and month 4 is accepted.
            if (nian1 < DateTime.Now.Year || (nian1 == DateTime.Now.Year && Convert.ToInt32(yue) < DateTime.Now.Month))
            {
                CommonUI.ShowNoticeMessageBox("请重新选择日期，不可修改过去的数据");
                return null;
            }
            // The assist station for the duplicate check is read only from the first data row
            // (topIndex+3). If that cell is empty, a message is logged in lbl_ErrorList but the
            // code is still set to an empty value.
            var criterion = new AssistWorkConfigCriterion
            {
                CreateStationCode = AuthManager.AuthUserInfo.StationId,
                WorkStartTime = Convert.ToDateTime(nian + "-" + yue + "-1" + " 00:00:00"),
                AssistStationCode = ValidationCell(rowsCollection[topIndex + 3][rightIndex - 4], typeof(string), true).ToString()
            };
            // Same first-of-next-month-minus-one-day step as in SaveAssistWorkInfo, giving the
            // last day of the month at 00:00.
            var queryDate = Convert.ToDateTime(nian + "-" + yue + "-1" + " 00:00:00");
            queryDate = queryDate.AddMonths(1);
            criterion.WorkEndTime = queryDate.AddDays(-1);
            pageCriterion = new PageCriterion<AssistWorkConfigCriterion> { Criterion = criterion };
            // Asks the service how many records already exist for this station pair and month. The
            // times are passed as strings produced by Convert.ToString.
            var isExistSameData = ComplaintNetHelper.ComplaintAssistWorkFindCount(new CrmBAssistWorkPageRequest()
            {
                WorkStartTimeStr = Convert.ToString(criterion.WorkStartTime),
                WorkEndTimeStr = Convert.ToString(criterion.WorkEndTime),
                CreateStationCode = criterion.CreateStationCode,
                AssistStationCode = criterion.AssistStationCode,
            });
           
            // When records already exist, the user must confirm overwriting them, and answering No
            // abandons the save with no further message. A null reply is treated as no existing
            // data.
            if (isExistSameData != null && isExistSameData.ComplaintAssistWorkCount > 0 && CommonUI.ShowQuestionMessageBox(nian + "年" + yue + "月辅助工作门店排班数据已存在，是否确认覆盖？") == DialogResult.No) return null;
            // From here on, every exit calls HideProgress before returning, including the catch
            // block.
            ShowProgress("正在验证数据，请稍后....");
            var list = new List<AssistWorkConfigInfo>();
            try
            {
                //清空单元格内备注
                worksheet.Comments.Clear();

                // Collects the header labels that equal ImportDict's entry for their column. A
                // complete template yields exactly 47 matches, one for each key from 0 to 46.
                List<string> matchedHeaders = new List<string>(); ;
                string indexMessage = string.Empty;
                // Walks header row topIndex+1 from the first used column to the last one, since
                // rightIndex+5 equals RightColumnIndex.
                for (int cIndex = leftIndex; cIndex <= rightIndex + 5; cIndex++)
                {
                    string headerText = rowsCollection[(topIndex) + 1][cIndex].Value.ToString();
                    // A column index that is not a key of ImportDict gets a cell comment. That
                    // comment makes the final Comments.Count check fail even if every other check
                    // passes.
                    if (!ImportDict.ContainsKey(cIndex))
                    {
                        SetComments(worksheet, rowsCollection[topIndex][cIndex], string.Format("请检查列头【{0}】,该列不允许存在!", headerText));
                        continue;
                    }
                    if (ImportDict[cIndex] == headerText)
                    {
                        matchedHeaders.Add(headerText);
                    }
                    else
                    {
                        indexMessage += string.Format("请检查列头【{0}】应是{1}\r\n", cIndex, ImportDict[cIndex]);
                    }
                }
                // Fewer than 47 matches means a column is missing or a label is wrong. Because
                // this check comes first, the per-column text in indexMessage is not shown in that
                // case.
                if (matchedHeaders.Count != 47)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("请检查表头名称是否有误");
                    return null;
                }
                if (!String.IsNullOrEmpty(indexMessage))
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(indexMessage);
                    return null;
                }

                // Pads single-digit months so that the day-count checks below can compare against
                // "02", "04" and so on, and so that the date strings get a two-digit month. "4"
                // becomes "04", while "04" stays unchanged.
                if (Convert.ToInt32(yue) < 10)
                {
                    if (!yue.StartsWith("0"))
                    {
                        yue = "0" + yue;
                    }

                }
                //对整个数据进行验证     

                if (!CheckIsMatch())
                {
                    // CheckIsMatch has put a message for the first blank or malformed cell in
                    // lbl_ErrorList, and no records are built.
                    HideProgress();
                    CommonUI.ShowMessageBox("请修改红色标注后的数据，并重新保存");
                    return null;
                }
                // Data rows start three rows below the top of the range, which skips the month
                // row, the header row and the row after it. They stop five rows above the bottom
                // of the range, so those last rows are never read.
                for (int rowIndex = topIndex + 3; rowIndex <= bottomIndex - 5; rowIndex++)
                {
                    // Day columns run from leftIndex+3 up to, but not including, rightIndex-7.
                    // With leftIndex 0 and rightIndex 41 that is columns 3 to 33, days 1 to 31,
                    // giving one record per employee per day.
                    for (int cIndex = leftIndex + 3; cIndex < rightIndex - 7; cIndex++)
                    {
                        var assistModel = new AssistWorkConfigInfo();
                        // The day number is cIndex-2, with a leading zero below day 10. cIndex 3
                        // gives "01", cIndex 11 gives "09" and cIndex 12 gives "10"; these values
                        // assume leftIndex is 0.
                        var innerDate = cIndex < 12 ? "0" + (cIndex - 2) : "" + (cIndex - 2);

                        // The employee code and name come from the two columns after the first
                        // column of the range, and are repeated in every day record for that row.
                        assistModel.AssistUserCode = ValidationCell(rowsCollection[rowIndex][leftIndex + 1], typeof(string), true).ToString().Trim();
                        assistModel.AssistUserName = ValidationCell(rowsCollection[rowIndex][leftIndex + 2], typeof(string), true).ToString().Trim();

                        // The day cell holds either a keyword or a time range. Each branch below
                        // sets WorkStartTime, WorkEndTime, HourStart, HourEnd and IsRest.
                        string hour = ValidationCell(rowsCollection[rowIndex][cIndex], typeof(string), true).ToString();

                        //如果维护的2月日期不符合要求，就跳出循环
                        if (yue == "02")
                        {
                            // Gregorian leap rule, grouped as (divisible by 4 and not by 100) or
                            // divisible by 400. In a leap February, days 30 and 31 (cIndex 32 and
                            // 33) are skipped, so 2000 and 2024 keep day 29 while 1900 does not.
                            if (Convert.ToInt32(nian) % 4 == 0 && (Convert.ToInt32(nian) % 100 != 0) || Convert.ToInt32(nian) % 400 == 0)
                            {
                                if (cIndex == 29 + 3) continue;
                                if (cIndex == 30 + 3) continue;
                            }
                            else
                            {
                                // A common-year February skips days 29 to 31, and the branch below
                                // skips day 31 for months 04, 06, 09 and 11. The cells of skipped
                                // days have still been read, but they produce no record.
                                if (cIndex == 28 + 3) continue;
                                if (cIndex == 29 + 3) continue;
                                if (cIndex == 30 + 3) continue;
                            }
                        }
                        else if ((yue == "04" || yue == "06" || yue == "09" || yue == "11") && cIndex == 30 + 3) continue;

                        // Rest day: a fixed 00:00 to 00:30 slot with IsRest set to 1.
                        if (hour == "休息")
                        {
                            assistModel.WorkStartTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 00:00:00");
                            assistModel.WorkEndTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 00:30:00");
                            assistModel.HourStart = "00:00";
                            assistModel.HourEnd = "00:30";
                            assistModel.IsRest = 1;
                        }
                        else if (hour == "不支持")
                        {
                            // Unsupported day: a fixed 00:30 to 01:00 slot, with HourStart and
                            // HourEnd set to the literal 无 and IsRest set to 0.
                            assistModel.WorkStartTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 00:30:00");
                            assistModel.WorkEndTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 01:00:00");
                            assistModel.HourStart = "无";
                            assistModel.HourEnd = "无";
                            assistModel.IsRest = 0;
                        }
                        else if (hour == "空")
                        {
                            // The 空 keyword maps to 06:00 to 23:30, with HourStart and HourEnd
                            // holding the format hint text instead of times.
                            assistModel.WorkStartTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 06:00:00");
                            assistModel.WorkEndTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 23:30:00");
                            assistModel.HourStart = "时间格式为06:00-18:30";
                            assistModel.HourEnd = "时间格式为06:00-18:30";
                            assistModel.IsRest = 0;
                        }
                        else if (hour == "坐车+坐班" || hour == "坐车")
                        {
                            // Both keywords store 06:30 to 18:00 as the work times, while
                            // HourStart and HourEnd read 07:00 and 18:00. The next branch uses the
                            // same values.
                            assistModel.WorkStartTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 06:30:00");
                            assistModel.WorkEndTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 18:00:00"); //默认（工作日）
                            assistModel.HourStart = "07:00";
                            assistModel.HourEnd = "18:00";
                            assistModel.IsRest = 0;
                        }
                        else if (hour == "坐车+坐厅")
                        {
                            assistModel.WorkStartTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 06:30:00");
                            assistModel.WorkEndTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " 18:00:00"); //默认（工作日）
                            assistModel.HourStart = "07:00";
                            assistModel.HourEnd = "18:00";
                            assistModel.IsRest = 0;
                        }
                        else if (hour.Contains("-") && hour.Contains(":"))
                        {
                            // Custom range written as "HH:MM-HH:MM". There must be exactly one '-'
                            // and exactly one ':' on each side. Hours must be integers from 0 to
                            // 23 with the start hour not after the end hour, and minutes must be
                            // "00" or "30". Any failure stops the whole import, not just this
                            // cell.
                            string[] currentDateHours = hour.Split('-');
                            if (currentDateHours.Length == 2)
                            {
                                string workStart = currentDateHours[0] + ":00";
                                string workEnd = currentDateHours[1] + ":00";
                                if (currentDateHours[0].Trim() == "" || currentDateHours[1].Trim() == ""
                                    || !currentDateHours[0].Contains(":") || !currentDateHours[1].Contains(":")
                                    || currentDateHours[0].Split(':').Length != 2 || currentDateHours[1].Split(':').Length != 2)
                                {
                                    HideProgress();
                                    CommonUI.ShowNoticeMessageBox("请检查工作时间格式是否为00:00～23:00,且为整点");
                                    return null;
                                }
                                string workStartHour = currentDateHours[0].Split(':')[0];
                                string workStartMinute = currentDateHours[0].Split(':')[1];
                                string workEndHour = currentDateHours[1].Split(':')[0];
                                string workEndMinute = currentDateHours[1].Split(':')[1];
                                // The ordering check compares hours only; the minutes are checked
                                // separately below.
                                if (!UtilityHelper.IsInt(workStartHour) || !UtilityHelper.IsInt(workEndHour) || Convert.ToInt32(workStartHour) < 0
                                    || Convert.ToInt32(workStartHour) > 23 || Convert.ToInt32(workEndHour) < 0 || Convert.ToInt32(workEndHour) > 23 ||
                                    Convert.ToInt32(workStartHour) > Convert.ToInt32(workEndHour))
                                {
                                    HideProgress();
                                    CommonUI.ShowNoticeMessageBox("请检查工作时间格式是否为00:00～23:00,且为整点");
                                    return null;
                                }
                                if (!((workStartMinute == "00" || workStartMinute == "30") && (workEndMinute == "00" || workEndMinute == "30")))
                                {
                                    HideProgress();
                                    CommonUI.ShowNoticeMessageBox("请检查工作时间格式是否为00:00～23:00,且为整点");
                                    return null;
                                }
                                // Example: "08:30-17:00" gives WorkStartTime at 08:30:00 and
                                // WorkEndTime at 17:00:00 on that day. HourStart becomes "0830"
                                // and HourEnd "1700", with hour and minute joined without a colon.
                                assistModel.WorkStartTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " " + workStart);
                                assistModel.WorkEndTime = Convert.ToDateTime(nian + "-" + yue + "-" + innerDate + " " + workEnd);
                                assistModel.HourStart = workStartHour + workStartMinute;
                                assistModel.HourEnd = workEndHour + workEndMinute;
                                assistModel.IsRest = 0;
                            }
                            else
                            {
                                HideProgress();
                                CommonUI.ShowNoticeMessageBox("请检查工作时间格式是否为00:00～23:00,且为整点");
                                return null;
                            }

                        }
                        else
                        {
                            // Any other text, such as "8-17" with no colons, stops the import with
                            // the same format message.
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("请检查工作时间格式是否为00:00～23:00,且为整点");
                            return null;
                        }

                        // The creator fields come from the logged-in user and are the same for all
                        // records.
                        assistModel.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                        assistModel.CreateStationName = AuthManager.AuthUserInfo.StationName;
                        assistModel.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        assistModel.CreateUserName = AuthManager.AuthUserInfo.UserName;
                        // The three count columns (rightIndex-7 to rightIndex-5) fall back to 0
                        // when blank or non-numeric. ValidationCell returns 0 in that case and
                        // logs a message, and TryParse then succeeds on "0".
                        var test51 = ValidationCell(rowsCollection[rowIndex][rightIndex - 7], typeof(int), true).ToString();
                        if (int.TryParse(test51, out var value))
                        {
                            assistModel.WorkDays = value;
                        }
                        var test52 = ValidationCell(rowsCollection[rowIndex][rightIndex - 6], typeof(int), true).ToString();
                        if (int.TryParse(test52, out var value1))
                        {
                            assistModel.ActivePushCount = value1;
                        }

                        var test55 = ValidationCell(rowsCollection[rowIndex][rightIndex - 5], typeof(int), true).ToString();
                        if (int.TryParse(test55, out var value3))
                        {
                            assistModel.UpperLimit = value3;
                        }
                        // The assist station is read from each row here, unlike the
                        // duplicate-check criterion, which uses only the first data row.
                        assistModel.AssistStationCode = ValidationCell(rowsCollection[rowIndex][rightIndex - 4], typeof(string), true).ToString();
                        // Only an exact 是 or 否 sets IsActiveFillUp; any other text leaves the
                        // model's default. CheckIsMatch has already required one of the two
                        // values.
                        var test54 = ValidationCell(rowsCollection[rowIndex][rightIndex - 3], typeof(string), true).ToString();
                        if (test54 == "否")
                        {
                            assistModel.IsActiveFillUp = 0;
                        }
                        else if (test54 == "是")
                        {
                            assistModel.IsActiveFillUp = 1;
                        }
                        assistModel.WorkCategory = "正常工作";
                        // For each of the remaining flag columns, only 否 gives 0 and anything else
                        // gives 1. The columns follow ImportDict keys 39 to 46 in the same order
                        // as the properties set below.
                        if (ValidationCell(rowsCollection[rowIndex][rightIndex - 2], typeof(string), true).ToString() == "否")
                        {
                            assistModel.IsPushUpgradeIntercept = 0;
                        }
                        else
                        {
                            assistModel.IsPushUpgradeIntercept = 1;
                        }

                        if (ValidationCell(rowsCollection[rowIndex][rightIndex - 1], typeof(string), true).ToString() == "否")
                        {
                            assistModel.IsPushTaoBao = 0;
                        }
                        else
                        {
                            assistModel.IsPushTaoBao = 1;
                        }
                        if (ValidationCell(rowsCollection[rowIndex][rightIndex], typeof(string), true).ToString() == "否")
                        {
                            assistModel.IsPushPdd = 0;
                        }
                        else
                        {
                            assistModel.IsPushPdd = 1;
                        }

                        if (ValidationCell(rowsCollection[rowIndex][rightIndex + 1], typeof(string), true).ToString() == "否")
                        {
                            assistModel.IsPushGeneral = 0;
                        }
                        else
                        {
                            assistModel.IsPushGeneral = 1;
                        }

                        if (ValidationCell(rowsCollection[rowIndex][rightIndex + 2], typeof(string), true).ToString() == "否")
                        {
                            assistModel.IsPushSanDan = 0;
                        }
                        else
                        {
                            assistModel.IsPushSanDan = 1;
                        }

                        if (ValidationCell(rowsCollection[rowIndex][rightIndex + 3], typeof(string), true).ToString() == "否")
                        {
                            assistModel.IsPushCustomerHead = 0;
                        }
                        else
                        {
                            assistModel.IsPushCustomerHead = 1;
                        }

                        if (ValidationCell(rowsCollection[rowIndex][rightIndex + 4], typeof(string), true).ToString() == "否")
                        {
                            assistModel.IsPushCustomerStar = 0;
                        }
                        else
                        {
                            assistModel.IsPushCustomerStar = 1;
                        }

                        if (ValidationCell(rowsCollection[rowIndex][rightIndex + 5], typeof(string), true).ToString() == "否")
                        {
                            assistModel.IsPushByteDance = 0;
                        }
                        else
                        {
                            assistModel.IsPushByteDance = 1;
                        }


                        // Each record gets a fresh Guid as its id and the current time as its
                        // creation time, and is marked as not deleted and not default.
                        assistModel.DeleteTag = 0;
                        assistModel.CreateTime = DateTime.Now;
                        assistModel.IsDefault = 0;
                        assistModel.Id = Guid.NewGuid().ToString();
                        if (!list.Contains(assistModel))
                            list.Add(assistModel);
                    }
                }
                // A cell comment left by the header loop, for an extra column, fails the whole
                // import here, after all rows have been converted.
                if (worksheet.Comments.Count > 0)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("数据验证不通过，请核实后重新保存");
                    return null;
                }
                HideProgress();
                return list;
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 设置单元格备注
        /// </summary>
        /// <param name="workSheet">工作表</param>
        /// <param name="cell">单元格</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetComments(Worksheet workSheet, Cell cell, string header)
        {
            // Marks one cell with a visible comment. The first run is the user's name in bold
            // followed by a line break, and the second run is the message in red. All other
            // comments on the sheet are removed first, so only the comment from the latest call
            // remains.
            RangeExtensions.ClearComments(cell);
            workSheet.Comments.Clear();
            Comment comment = workSheet.Comments.Add(cell, AuthManager.AuthUserInfo.UserName, header);
            CommentRunCollection runs = comment.Runs;
            runs.Insert(0, AuthManager.AuthUserInfo.UserName + ":\r\n");
            runs[0].Font.Bold = true;
            runs[1].Font.Color = Color.Red;
            comment.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckIsMatch()
        {
            // Scans every data row and column and stops at the first problem, writing a message
            // with a 1-based row number to lbl_ErrorList and returning false. It uses the same
            // range arithmetic as CheckExcel, so both read the same cells.
            Worksheet worksheet = sscImportData.ActiveWorksheet;
            Range rng = worksheet.GetDataRange();
            int topIndex = rng.TopRowIndex;     //工作表中所选范围的顶部行索引
            int leftIndex = rng.LeftColumnIndex;    //排程表中所选范围的左列索引
            int rightIndex = rng.RightColumnIndex - 5;    //排程表中所选范围的右列索引
            int bottomIndex = rng.BottomRowIndex;    //工作表中所选范围的底部行索引

            RowCollection rowsCollection = worksheet.Rows;

            for (int rowIndex = topIndex + 3; rowIndex <= bottomIndex - 5; rowIndex++)
            {
                // Columns run from the first day column to the last used column. Only the
                // non-empty check uses cIndex; the code, name and settings checks do not depend on
                // it, so they repeat for every column of a row.
                for (int cIndex = leftIndex + 3; cIndex <= rightIndex + 5; cIndex++)
                {
                    // Columns 1 and 2 are absolute here, not offset by leftIndex.
                    if (string.IsNullOrEmpty(rowsCollection[rowIndex][1].Value.ToString()))
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}行工号不能为空", rowIndex + 1));
                        return false;
                    }
                    if (string.IsNullOrEmpty(rowsCollection[rowIndex][2].Value.ToString()))
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}行姓名不能为空", rowIndex + 1));
                        return false;
                    }

                    // Every cell from the first day column to the last column must be filled,
                    // including days 29 to 31 of shorter months. The message names the column by
                    // its label in absolute row 1.
                    if (string.IsNullOrEmpty(rowsCollection[rowIndex][cIndex].Value.ToString()))
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}行{1}不能为空", rowIndex + 1,
                            rowsCollection[1][cIndex].Value.ToString()));
                        return false;
                    }

                    // When column rightIndex-7 (ImportDict key 34) is filled, it must contain
                    // digits only and lie between 0 and 31. "3.5" fails the digit test and "32"
                    // fails the range test.
                    if (!string.IsNullOrEmpty(rowsCollection[rowIndex][rightIndex - 7].Value.ToString()) &&
                        !Regex.IsMatch(rowsCollection[rowIndex][rightIndex - 7].Value.ToString().Trim(), @"^\d+$"))
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}行【本月应立派件量（件）】数据格式有误，请检查", rowIndex + 1));
                        return false;
                    }

                    if (!string.IsNullOrEmpty(rowsCollection[rowIndex][rightIndex - 7].Value.ToString()))
                    {
                        if (Convert.ToInt32(rowsCollection[rowIndex][rightIndex - 7].Value.ToString().Trim()) > 31 ||
                            Convert.ToInt32(rowsCollection[rowIndex][rightIndex - 7].Value.ToString().Trim()) < 0)
                        {
                            lbl_ErrorList.Items.Add(string.Format("第{0}行【本月应立派件量（件）】数据不可小于0大于31", rowIndex + 1));
                            return false;
                        }
                    }
                    // Columns rightIndex-6 and rightIndex-5 (keys 35 and 36) must contain digits
                    // only when filled; no range limit applies to them.
                    if (!string.IsNullOrEmpty(rowsCollection[rowIndex][rightIndex - 6].Value.ToString()) &&
                        !Regex.IsMatch(rowsCollection[rowIndex][rightIndex - 6].Value.ToString().Trim(), @"^\d+$"))
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}行【签收录入量】数据格式有误，请检查", rowIndex + 1));
                        return false;
                    }
                    if (!string.IsNullOrEmpty(rowsCollection[rowIndex][rightIndex - 5].Value.ToString()) &&
                        !Regex.IsMatch(rowsCollection[rowIndex][rightIndex - 5].Value.ToString().Trim(), @"^\d+$"))
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}行【签收录入量上限】数据格式有误，请检查", rowIndex + 1));
                        return false;
                    }
                    // Columns rightIndex-3 through rightIndex+5 (keys 38 to 46) must read exactly
                    // 是 or 否. The text is not trimmed, so a trailing space fails.
                    if (rowsCollection[rowIndex][rightIndex - 3].Value.ToString() != "否" && rowsCollection[rowIndex][rightIndex - 3].Value.ToString() != "是")
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}在派件自动补足拦截不是【是】和【否】", rowIndex + 1));
                        return false;
                    }
                    if (rowsCollection[rowIndex][rightIndex - 2].Value.ToString() != "否" && rowsCollection[rowIndex][rightIndex - 2].Value.ToString() != "是")
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}走件自动推送拦截不是【是】和【否】", rowIndex + 1));
                        return false;
                    }
                    if (rowsCollection[rowIndex][rightIndex - 1].Value.ToString() != "否" && rowsCollection[rowIndex][rightIndex - 1].Value.ToString() != "是")
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}淘宝客服任务自动推送拦截不是【是】和【否】", rowIndex + 1));
                        return false;
                    }
                    if (rowsCollection[rowIndex][rightIndex].Value.ToString() != "否" && rowsCollection[rowIndex][rightIndex].Value.ToString() != "是")
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}拼多多任务自动推送拦截不是【是】和【否】", rowIndex + 1));
                        return false;
                    }
                    if (rowsCollection[rowIndex][rightIndex + 1].Value.ToString() != "否" && rowsCollection[rowIndex][rightIndex + 1].Value.ToString() != "是")
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}商家在线催单任务自动推送拦截不是【是】和【否】", rowIndex + 1));
                        return false;
                    }
                    if (rowsCollection[rowIndex][rightIndex + 2].Value.ToString() != "否" && rowsCollection[rowIndex][rightIndex + 2].Value.ToString() != "是")
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}三单任务自动推送拦截不是【是】和【否】", rowIndex + 1));
                        return false;
                    }
                    if (rowsCollection[rowIndex][rightIndex + 3].Value.ToString() != "否" && rowsCollection[rowIndex][rightIndex + 3].Value.ToString() != "是")
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}客户经理任务确认件任务自动推送拦截不是【是】和【否】", rowIndex + 1));
                        return false;
                    }
                    if (rowsCollection[rowIndex][rightIndex + 4].Value.ToString() != "否" && rowsCollection[rowIndex][rightIndex + 4].Value.ToString() != "是")
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}客户经理星标客户服务任务自动推送拦截不是【是】和【否】", rowIndex + 1));
                        return false;
                    }
                    if (rowsCollection[rowIndex][rightIndex + 5].Value.ToString() != "否" && rowsCollection[rowIndex][rightIndex + 5].Value.ToString() != "是")
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}字节跳动任务自动推送拦截不是【是】和【否】", rowIndex + 1));
                        return false;
                    }
                }
            }
            // Reached only when every row and column has passed.
            return true;

        }


        /// <summary>
        /// 判断是否能转成日期格式
        /// </summary>
        /// <param name="dateTime">字符串格式的日期</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyDateTime(string dateTime)
        {
            // Returns whether DateTime.Parse accepts the text under the current culture. Any
            // exception, including the one thrown for null, gives false.
            try
            {
                DateTime.Parse(dateTime);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 验证单元格是否有可接受，没有就根据类型重新赋值并且显示成功
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="type"></param>
        /// <param name="isMust">是否必填</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object ValidationCell(Cell cell, Type type, bool isMust = false)
        {
            // Reads a cell as the requested type, with a default when it is blank or cannot be
            // parsed. With isMust, a blank cell adds a message with 1-based row and column to
            // lbl_ErrorList, and so does an unparsable DateTime, decimal or int. The default is
            // still returned in those cases, so callers keep going.
            if (isMust)
            {
                if (string.IsNullOrEmpty(cell.Value?.ToString()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行{1}列数据不能为空", cell.RowIndex + 1, cell.ColumnIndex + 1));
                }
                if (type == typeof(string))
                {
                    // For string, the raw cell value is returned rather than a string, or "" when
                    // it is null; callers call ToString on the result.
                    return cell.Value == null ? "" : cell.Value;
                }
                if (type == typeof(DateTime))
                {
                    if (cell.Value == null)
                    {
                        // The fixed 2017-01-01 is the fallback for a missing or unparsable date.
                        return new DateTime(2017, 01, 01);
                    }
                    if (DateTime.TryParse(cell.Value.ToString(), out var datetime))
                    {
                        return datetime;
                    }
                    lbl_ErrorList.Items.Add(string.Format("第{0}行{1}列数据类型不正确,请检查时间是否正确", cell.RowIndex + 1, cell.ColumnIndex + 1));
                    return new DateTime(2017, 01, 01);
                }
                if (type == typeof(decimal))
                {
                    if (cell.Value == null)
                    {
                        return decimal.Zero;
                    }
                    if (decimal.TryParse(cell.Value.ToString(), out var numeral))
                    {
                        return numeral;
                    }
                    lbl_ErrorList.Items.Add(string.Format("第{0}行{1}列数据类型不正确,请检查格式是否正确", cell.RowIndex + 1, cell.ColumnIndex + 1));
                    return decimal.Zero;
                }

                // Example: a cell reading "12" returns 12, while "12a" logs a message with its row
                // and column and returns 0.
                if (type == typeof(int))
                {
                    if (cell.Value == null)
                    {
                        return 0;
                    }
                    if (int.TryParse(cell.Value.ToString(), out var numeral))
                    {
                        return numeral;
                    }
                    lbl_ErrorList.Items.Add(string.Format("第{0}行{1}列数据类型不正确,请检查格式是否正确", cell.RowIndex + 1, cell.ColumnIndex + 1));
                    return 0;
                }
            }
            else
            {
                // Without isMust, the same conversions and defaults apply, but no messages are
                // logged.
                if (type == typeof(string))
                {
                    return cell.Value == null ? "" : cell.Value;
                }
                if (type == typeof(DateTime))
                {
                    if (cell.Value == null)
                    {
                        return new DateTime(2017, 01, 01);
                    }
                    if (DateTime.TryParse(cell.Value.ToString(), out var datetime))
                    {
                        return datetime;
                    }
                    return new DateTime(2017, 01, 01);
                }
                if (type == typeof(decimal))
                {
                    if (cell.Value == null)
                    {
                        return decimal.Zero;
                    }
                    if (decimal.TryParse(cell.Value.ToString(), out var numeral))
                    {
                        return numeral;
                    }
                    return decimal.Zero;
                }

                if (type == typeof(int))
                {
                    if (cell.Value == null)
                    {
                        return 0;
                    }
                    if (int.TryParse(cell.Value.ToString(), out var numeral))
                    {
                        return numeral;
                    }
                    return 0;
                }
            }

            // Reached only for types other than string, DateTime, decimal and int.
            return null;
        }
    }
}
