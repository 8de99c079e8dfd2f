/*
 * Shows a paged grid of per-day session and online-time statistics for chat service accounts,
 * filtered by date range, station and account name; head-station users can also import the same
 * figures from an .xls workbook and download a blank template for it. A search copies the filter
 * controls into one shared criterion object and asks the pager to reload. The pager's LoadData
 * callback and the export both read that criterion and turn second counts into H:M:S strings for
 * display. Import reads the first sheet, locates the header row, maps columns to
 * BusinessTrafficInfo properties by header text, converts each cell and passes the list to the
 * data service, then summarizes the per-row errors it returns. The template download writes the
 * exact header captions the importer matches, so the two lists must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Client.Common;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.Service;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using System.IO;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NORRAREL.Framework.Client.FileHelper;
using System.Reflection;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 商务通平均通话查询
    /// </summary>
    [View("/Statistics/FrmBusinessTraffic")]
    public partial class FrmBusinessTraffic : FrmBase
    {

        /// <summary>
        /// Filter state shared by search, paging and export. It is filled only by SetConditions, so
        /// an export before any search uses a freshly constructed criterion.
        /// </summary>
        private readonly BusinessTrafficCriterion _criterion;

        /// <summary>
        /// Lazily built header-to-property map. The same mapper objects are reused on every import,
        /// and ImportExcel writes column positions into them.
        /// </summary>
        private List<ExcelMapper> _mappers;

        public FrmBusinessTraffic()
        {
            InitializeComponent();
            _criterion = new BusinessTrafficCriterion();
            // Binding the pager to the grid's binding source lets the rows returned by
            // pagerControl1_LoadData show in gridControl1.
            pagerControl1.BindingSource = businessTrafficInfoBindingSource;
            pagerControl1.LoadData += pagerControl1_LoadData;
            this.Load += Form_Load;
            btnSearch.Click += btnSearch_Click;
            btnImport.Click += btnImport_Click;
            btnExport.Click += btnExport_Click;
            actxtStationCode.ItemSelected += actxtStationCode_ItemSelected;
            actxtStationCode.TextChanged += actxtStationCode_TextChanged;
        }

        /// <summary>
        /// Each entry pairs a BusinessTrafficInfo property name with the caption expected in the
        /// import header row. The captions must match those written by btnXiaZai_Click, because
        /// ImportExcel compares them to the header text, ignoring case.
        /// </summary>
        private List<ExcelMapper> Mappers
        {
            get
            {
                if (_mappers == null)
                {
                    _mappers = new List<ExcelMapper>();
                    _mappers.Add(new ExcelMapper("BusinessName", "客服名称"));
                    _mappers.Add(new ExcelMapper("SessionNumber", "对话数"));
                    _mappers.Add(new ExcelMapper("SessionLength", "总对话时长"));
                    _mappers.Add(new ExcelMapper("AverageSessionLength", "平均对话时间"));
                    _mappers.Add(new ExcelMapper("AverageNumberNumber", "平均讯息数"));
                    _mappers.Add(new ExcelMapper("OnlineDuration", "在线时长"));
                    _mappers.Add(new ExcelMapper("BusyDuration", "繁忙时长"));
                    _mappers.Add(new ExcelMapper("LeaveDuration", "离开时长"));
                    // AccessTime is last, matching the ninth header column of the template.
                    _mappers.Add(new ExcelMapper("AccessTime", "日期"));
                }
                return _mappers;
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // The setup below calls lookup helpers and reads the signed-in user, which should not
            // run inside the forms designer.
            if (!DesignMode)
            {
                GridViewHelper.Readonly(gridView1);
                // Ties the two date editors together through the shared helper, presumably capping
                // the range at one month.
                DateEditController.LimitOneMonth(dtStartDate, dtEndDate);
                MdmGridLookUpEditHelper.InitStation(gccbStation);
                MdmAutoCompleteHelper.InitDownStationAutoComplete(actxtStationCode);//网点下拉载入
                chkContainsDownOrg.Checked = true;//默认选中
                this.gridView1.IndicatorWidth = 40;
                // Only head-station users keep the import and template-download buttons; for every
                // other station type both are hidden.
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    btnImport.Visible = btnXiaZai.Visible = false;
                }
            }
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");
            try
            {
                // The criterion must be refreshed before ReLoadData, because the pager's LoadData
                // callback reads _criterion rather than the controls.
                SetConditions();
                pagerControl1.ReLoadData();
                HideProgress();
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // A beginIndex of 1 makes ImportExcel treat the second sheet row as the header, which
            // is where the template puts it under the merged title row.
            ImportBusinessTraffic(this, Mappers, 1, new Func<IList<BusinessTrafficInfo>, IDictionary<int, int>>(o => StatisticsDao.Instance.ImportBusinessTraffic(o)));
        }

        /// <summary>
        /// Runs the import from file pick to result message. The importData callback returns a map
        /// whose keys are shown as row numbers and whose values are error codes. Import errors are
        /// shown in a message box rather than thrown.
        /// </summary>
        private void ImportBusinessTraffic(FrmBase form, IList<ExcelMapper> headMappers, int beginIndex, Func<IList<BusinessTrafficInfo>, IDictionary<int, int>> importData)
        {

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "导入Excel";
            dialog.Filter = "Microsoft Excel|*.xls";
            // Cancelling the dialog or returning a blank path ends the method without showing
            // progress.
            if (dialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(dialog.FileName))
            {
                form.ShowProgress("导入中，请稍后……");
                try
                {
                    IList<BusinessTrafficInfo> businessTrafficInfos = ImportExcel(dialog.FileName, headMappers, beginIndex);
                    IDictionary<int, int> errors = importData(businessTrafficInfos);
                    StringBuilder sb = new StringBuilder();
                    // The success count is total rows minus failed rows. For example, 10 rows with
                    // 3 errors gives "共导入7,失败3".
                    sb.AppendFormat("共导入{0},失败{1}", businessTrafficInfos.Count - errors.Count, errors.Count);
                    if (errors.Count > 0)
                    {
                        // Groups failed rows by error code, so each code yields one line. For
                        // example, errors {3:0, 5:0, 7:1} produce "第3,5条客服名称未配置" and "第7条数据已存在".
                        var group = errors.GroupBy(o => o.Value);
                        foreach (var g in group)
                        {
                            sb.AppendLine().Append("第");
                            foreach (KeyValuePair<int, int> item in g)
                            {
                                sb.Append(item.Key).Append(",");
                            }
                            // Drops the comma left after the last row number of the group.
                            sb.Remove(sb.Length - 1, 1);
                            // Code 0 and code 1 get a reason text. Any other code leaves only the
                            // list of row numbers on its line.
                            if (g.Key == 0)
                            {
                                sb.Append("条客服名称未配置");
                            }
                            else if (g.Key == 1)
                            {
                                sb.Append("条数据已存在");
                            }
                        }
                    }
                    form.HideProgress();
                    CommonUI.ShowMessageBox(sb.ToString());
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
        /// Reads sheet 0 of an .xls (HSSF) workbook, not .xlsx. Header cells are matched to mappers
        /// to fix column positions, then each following row becomes one BusinessTrafficInfo.
        /// </summary>
        private IList<BusinessTrafficInfo> ImportExcel(string path, IList<ExcelMapper> headMappers, int beginIndex)
        {
            List<BusinessTrafficInfo> dataList = new List<BusinessTrafficInfo>();
            HSSFWorkbook workbook;
            try
            {
                using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    workbook = new HSSFWorkbook(file);
                }
            }
            catch (Exception e)
            {
                // Any failure to open or parse the file becomes OpenImportFileException, which
                // ImportBusinessTraffic shows as a plain error message.
                throw new OpenImportFileException(e.Message);
            }
            HSSFSheet sheet = (HSSFSheet)workbook.GetSheetAt(0);
            var rows = sheet.GetEnumerator();
            //跳过标题行
            while (beginIndex-- >= 0)
            {
                if (!rows.MoveNext())
                {
                    throw new OpenImportFileException("模板错误");
                }
            }
            HSSFRow row = (HSSFRow)rows.Current;
            List<ExcelMapper> needFields = new List<ExcelMapper>();
            BusinessTrafficInfo t = new BusinessTrafficInfo();
            PropertyInfo[] properties = t.GetType().GetProperties();
            // Each header cell whose text matches a mapper caption, and whose mapper names an
            // existing property, records its column index and PropertyInfo. This makes the column
            // order in the file irrelevant.
            for (int i = 0; i < row.LastCellNum; i++)
            {
                HSSFCell cell = (HSSFCell)row.GetCell(i);
                //根据名称和属性查找，确定列顺序
                var excelMapper = headMappers.SingleOrDefault(o => o.ExcelColumnName.Equals(cell.ToString(), StringComparison.OrdinalIgnoreCase) && properties.Any(p => p.Name.Equals(o.PropertyName)));
                if (excelMapper != null)
                {
                    excelMapper.ExcelColumnIndex = i;
                    excelMapper.PropertyOfT = properties.Single(p => p.Name.Equals(excelMapper.PropertyName));
                    needFields.Add(excelMapper);
                }
            }
            // Every mapper must have been given a non-negative column index, so a missing header
            // makes the whole file a template error.
            if (!headMappers.ToList().TrueForAll(o => o.ExcelColumnIndex >= 0))
                throw new OpenImportFileException("模板错误");
            // rowNum counts data rows from 1, after the header, and is the row number reported by
            // ImportInvalidDataException.
            int rowNum = 0;
            while (rows.MoveNext())
            {
                rowNum++;
                row = (HSSFRow)rows.Current;
                t = new BusinessTrafficInfo();
                properties = t.GetType().GetProperties();
                foreach (var mapper in needFields)
                {

                    var value = row.GetCell(mapper.ExcelColumnIndex);
                    // A missing cell is skipped, so that property keeps its default value on the
                    // new object.
                    if (value == null)
                    {
                        continue;
                    }
                    string cellValue = row.GetCell(mapper.ExcelColumnIndex).ToString();
                    object instantValue = null;
                    if (mapper.Convert != ExcelMapper.ConvertType.None)
                    {
                        instantValue = ConvertValueType(mapper.PropertyOfT.PropertyType, instantValue.ToString(), mapper);
                        mapper.PropertyOfT.SetValue(t, instantValue, null);
                    }
                    else
                    {
                        instantValue = ConvertValueType(mapper.PropertyOfT.PropertyType, cellValue, mapper);
                        // A value left as a string must not be empty. A blank text cell therefore
                        // stops the whole import with the column name and data row number.
                        if (instantValue is string)
                        {
                            if (string.IsNullOrEmpty(instantValue.ToString()))
                            {
                                throw new ImportInvalidDataException(mapper.ExcelColumnName, rowNum);
                            }
                        }
                        mapper.PropertyOfT.SetValue(t, instantValue, null);
                    }
                }
                dataList.Add(t);
            }

            return dataList;
        }

        /// <summary>
        /// Converts one cell's text for the target property. Duration columns become a total number
        /// of seconds; other columns are parsed by the underlying type name of a Nullable property.
        /// </summary>
        private object ConvertValueType(Type t, string value, ExcelMapper excelMapper)
        {
            // Duration columns are recognized by caption: any caption containing "时长", plus the
            // average session time. They accept "H:M:S" or "D天H:M:S"; for example, "1天02:03:04"
            // gives 86400 + 7200 + 180 + 4 = 93784.
            if (excelMapper.ExcelColumnName.Contains("时长") || excelMapper.ExcelColumnName == "平均对话时间")
            {
                var dayAndtime = value.Split('天');
                int day = 0;
                string[] hourMinuteSecond;
                if (dayAndtime.Length == 2)
                {
                    day = Convert.ToInt32(dayAndtime[0].Trim());
                    hourMinuteSecond = dayAndtime[1].Split(':');
                }
                else
                {
                    hourMinuteSecond = dayAndtime[0].Split(':');
                }
                if (hourMinuteSecond.Length == 3)
                {
                    int hour = Convert.ToInt32(hourMinuteSecond[0]);
                    int minute = Convert.ToInt32(hourMinuteSecond[1]);
                    int second = Convert.ToInt32(hourMinuteSecond[2]);
                    return day * 24 * 60 * 60 + hour * 60 * 60 + minute * 60 + second;
                }
                else
                {
                    // Text without exactly three colon-separated parts, such as "02:03", is
                    // rejected with the column and value. ImportBusinessTraffic reports this
                    // through its general exception handler.
                    throw new Exception("列" + excelMapper.ExcelColumnName + "的值:" + value + "格式错误");
                }


            }
            object instantValue = null;
            string propertyType = "String";
            // Only Nullable<T> properties get T's name here. For any other property type the
            // switch falls to the default branch and the raw string is returned.
            if (t.Name == "Nullable`1")
            {
                propertyType = t.GetGenericArguments()[0].Name;
            }
            switch (propertyType)
            {
                case "Decimal":
                    instantValue = decimal.Parse(value);
                    break;
                case "Int32":
                    instantValue = int.Parse(value);
                    break;
                case "Double":
                    instantValue = double.Parse(value);
                    break;
                case "Short":
                    instantValue = short.Parse(value);
                    break;
                case "Byte":
                    instantValue = byte.Parse(value);
                    break;
                case "Float":
                    instantValue = float.Parse(value);
                    break;
                case "Boolean":
                    instantValue = bool.Parse(value);
                    break;
                case "DateTime":
                    instantValue = DateTime.Parse(value);
                    break;
                default:
                    instantValue = value;
                    break;
            }
            return instantValue;
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Sizes the grid columns before export.
            ExeclUtil.ExportBestWith(gridView1);

            // Fetches every matching row with the last search's criterion, not only the current
            // page, so the export can cover more than the grid shows.
            IList<BusinessTrafficInfo> list = StatisticsDao.Instance.RetrieveBusinessTraffic(_criterion);
            if (null != list && list.Count > 0)
            {
                foreach (BusinessTrafficInfo item in list)
                {
                    // Fills the same display strings the grid binds to, so the exported duration
                    // columns read like the on-screen ones.
                    item.AverageSessionLengthString = SecondToString(item.AverageSessionLength);
                    item.BusyDurationString = SecondToString(item.BusyDuration);
                    item.LeaveDurationString = SecondToString(item.LeaveDuration);
                    item.OnlineDurationString = SecondToString(item.OnlineDuration);
                    item.SessionLengthString = SecondToString(item.SessionLength);
                }
            }



            ExeclUtil.Export("商务通在线时长明细", gridControl1, () =>
            {
                return list;
            });
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Called by the pager with the requested page. The page's items get their duration
                // strings filled before they are returned to the grid.
                NORRAREL.Framework.Data.Model.PageData<BusinessTrafficInfo> pageData = StatisticsDao.Instance.RetrieveBusinessTrafficPage(pageIndex, pageSize, _criterion);

                if (pageData != null && pageData.DataBody != null)
                {
                    foreach (BusinessTrafficInfo item in pageData.DataBody)
                    {
                        item.AverageSessionLengthString = SecondToString(item.AverageSessionLength);
                        item.BusyDurationString = SecondToString(item.BusyDuration);
                        item.LeaveDurationString = SecondToString(item.LeaveDuration);
                        item.OnlineDurationString = SecondToString(item.OnlineDuration);
                        item.SessionLengthString = SecondToString(item.SessionLength);
                    }
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached on a service error or an empty page, so the pager shows no rows and a total
            // of zero.
            totalRecords = 0;
            return null;
        }

        #region 工具

        /// <summary>
        /// 秒转时分秒
        /// </summary>
        private string SecondToString(int? seconds)
        {
            // A null value is treated as 0 seconds and yields "0:0:0". Hours are not wrapped into
            // days and parts are not zero-padded: 93784 seconds gives "26:3:4".
            string result = string.Empty;
            int second = 0;
            if (seconds.HasValue)
            {
                second = Convert.ToInt32(seconds);
            }

            //小时数
            int hour = second / 3600;

            //计算余下秒数
            int temp = second % 3600;

            //分钟数
            int minute = temp / 60;

            //余下秒数
            int miao = temp % 60;

            result = hour + ":" + minute + ":" + miao;
            return result;
        }


        /// <summary>
        /// 获取查询条件
        /// </summary>
        private void SetConditions()
        {
            // The editor values are read first, then normalized through FormatBeginTime and
            // FormatEndTime so the range spans whole days.
            _criterion.StartDate = ConvertToQuestionMark.ConvertDateEditValue(dtStartDate);
            _criterion.EndDate = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtEndDate);
            DateTime startDate = Convert.ToDateTime(_criterion.StartDate);
            DateTime endDate = Convert.ToDateTime(_criterion.EndDate);
            _criterion.StartDate = Convert.ToDateTime(UtilityHelper.FormatBeginTime(startDate));
            _criterion.EndDate = Convert.ToDateTime(UtilityHelper.FormatEndTime(endDate));
            // With sub-stations included, the chosen station code goes to Extend3 and StationCode
            // is cleared; otherwise the code filters StationCode directly. Only one of the two is
            // set at a time.
            if (chkContainsDownOrg.Checked)
            {
                _criterion.StationCode = null;
                // The station code comes from the box's Tag, which holds a value only after an
                // item is picked from the list.
                _criterion.Extend3 = ConvertToQuestionMark.ConvertTagToString(actxtStationCode);
            }
            else
            {
                _criterion.Extend3 = null;
                _criterion.StationCode = ConvertToQuestionMark.ConvertTagToString(actxtStationCode);
            }
            _criterion.BusinessName = txtBusinessName.Text;
        }

        //返回的对象中含有CODE;NAME
        void actxtStationCode_ItemSelected(object obj)
        {
            DataRowView dataSelected = obj as DataRowView;
            if (dataSelected != null)
            {
                // Text is set before Tag because the TextChanged handler clears Tag. Reversing the
                // order would lose the selected code.
                actxtStationCode.TriggersEnabled = false;
                actxtStationCode.Text = dataSelected["NAME"].ToString();
                actxtStationCode.Tag = dataSelected["CODE"].ToString();
                actxtStationCode.TriggersEnabled = true;
            }
        }
        void actxtStationCode_TextChanged(object sender, EventArgs e)
        {
            // Any typed edit clears the code chosen earlier, so a changed station name cannot
            // still filter by the old station.
            actxtStationCode.Tag = null;
        }
        #endregion
        #region 导入

        /// <summary>
        /// Writes a header cell using the default width of 12 characters.
        /// </summary>
        private void CreateCell(HSSFWorkbook workbook, string columnName, short backColorIndex, short fontColorIndex)
        {
            CreateCell(workbook, columnName, backColorIndex, fontColorIndex, 12);
        }

        /// <summary>
        /// Appends one styled cell at indexColumn on row 1 of sheet 0, then advances indexColumn.
        /// Row 1 must already exist, and indexColumn must be reset to 0 before the first call.
        /// </summary>
        private void CreateCell(HSSFWorkbook workbook, string columnName, short backColorIndex, short fontColorIndex, int width)
        {
            HSSFCellStyle style = (HSSFCellStyle)workbook.CreateCellStyle();
            style.FillForegroundColor = backColorIndex;
            style.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            HSSFFont font = (HSSFFont)workbook.CreateFont();
            font.Color = fontColorIndex;
            font.FontHeightInPoints = 11;
            style.SetFont(font);
            HSSFSheet sheet = (HSSFSheet)workbook.GetSheetAt(0);
            HSSFRow row = (HSSFRow)sheet.GetRow(1);
            HSSFCell cell = (HSSFCell)row.CreateCell(indexColumn);
            // Column widths are given in 1/256ths of a character, so a width of 12 gives 3072.
            sheet.SetColumnWidth(indexColumn, width * 256);
            cell.CellStyle = style;
            cell.SetCellValue(columnName);
            indexColumn++;

        }


        /// <summary>
        /// Next free header column for CreateCell, shared between calls and reset at the start of
        /// each template download.
        /// </summary>
        private int indexColumn = 0;
        /// <summary>
        /// 下载按钮
        /// </summary>
        private void btnXiaZai_Click(object sender, EventArgs e)
        {
            try
            {
                HSSFWorkbook workbook = new HSSFWorkbook();
                HSSFSheet sheet = (HSSFSheet)workbook.CreateSheet("商务通平均通话");
                // Row 0 merges columns 0 to 8, one column for each of the nine headers written
                // below.
                NPOI.SS.Util.CellRangeAddress region = new NPOI.SS.Util.CellRangeAddress(0, 0, 0, 8);
                sheet.AddMergedRegion(region);
                HSSFRow rowTemp = (HSSFRow)sheet.CreateRow(0);
                HSSFCell cell1 = (HSSFCell)rowTemp.CreateCell(0);
                cell1.SetCellValue("商务通平均通话(自定义--分日)");
                HSSFRow firstRow = (HSSFRow)sheet.CreateRow(1);
                // Resetting here makes a second download start its headers at column 0 again.
                indexColumn = 0;
                // These nine captions are the exact header texts that Mappers matches on import.
                CreateCell(workbook, "客服名称", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "对话数", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "总对话时长", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "平均对话时间", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "平均讯息数", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "在线时长", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "繁忙时长", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "离开时长", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "日期", HSSFColor.Red.Index, HSSFColor.White.Index);

                //sheet提示
                HSSFSheet sheetTips = (HSSFSheet)workbook.CreateSheet("重要提示");
                HSSFRow rowTips = (HSSFRow)sheetTips.CreateRow(0);
                HSSFCellStyle styleT = (HSSFCellStyle)workbook.CreateCellStyle();

                HSSFFont fontT = (HSSFFont)workbook.CreateFont();
                fontT.Color = HSSFColor.Black.Index;
                fontT.FontHeightInPoints = 11;
                styleT.SetFont(fontT);
                HSSFCell cellTips = (HSSFCell)rowTips.CreateCell(0);
                sheetTips.SetColumnWidth(0, 256 * 120);
                cellTips.CellStyle = styleT;
                string txtTips = "1.红色标注为必输入项；\n";
                txtTips += "2.所有单元格均为 文本 格式；\n";
                txtTips += "3.本系统只支持excel2003及以前格式的导入，不支持excel2007格式的导入。即仅支持文件类型为 xls 的；\n";
                txtTips += "4.严禁修改本模板格式，严禁移动各个工作表的顺序。\n";
                cellTips.SetCellValue(txtTips);
                ExcelImportExportBiz.ExportExecl(workbook, "商务通平均通话导入模板.xls");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 画行号
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws row numbers in the indicator column, which Form_Load widens to 40 pixels.
            GridViewHelper.AddRowNumber(gridView1, e);

        }
        #endregion
    }
}
