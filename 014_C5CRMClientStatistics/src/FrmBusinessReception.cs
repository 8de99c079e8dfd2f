/*
 * A WinForms statistics form that queries per-day business reception counts by date range, station
 * and name, and shows them a page at a time in a grid. It can also export them to Excel, import
 * them from Excel, and build an Excel import template. The search button copies the filter
 * controls into the shared _criterion, then asks the pager to reload. The pager calls
 * pagerControl1_LoadData, which hands that same criterion to StatisticsDao. Export reads
 * _criterion without refreshing it. Template building relies on the indexColumn cursor, which
 * CreateCell advances once per header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Criterion;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Filter;
using NORRAREL.Framework.Data.Model;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using System.Data;
using C5.CRM.Client.Common.Biz;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.CoreManager.PopupCalendar;
using C5.CRM.Client.Common.Proxy;
using C5.CRM.Client.Service;
using C5.Mdm.Client.Service;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.CRM.Client.Service.Proxy.CRM;
using C5.CRM.Client.Statistics.Dao;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 统计管理
    /// </summary>
    [View(ViewPath = @"/Statistics/FrmBusinessReception")]
    public partial class FrmBusinessReception : FrmBase
    {
        /// <summary>
        /// One criterion object is mutated in place by SetConditions and read by both the paging
        /// callback and export, so all of them see the values from the most recent search.
        /// </summary>
        private readonly BusinessReceptionCriterion _criterion;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBusinessReception()
        {
            // Must run first: every control referenced below is created inside
            // InitializeComponent.
            InitializeComponent();
            _criterion = new BusinessReceptionCriterion(); ;
            // Hands the pager the same binding source the grid is bound to in InitializeComponent.
            pagerControl1.BindingSource = businessReceptionInfoBindingSource;
            // The pager invokes this callback whenever it reloads or changes page; it supplies
            // pageIndex and pageSize.
            pagerControl1.LoadData += pagerControl1_LoadData;
            this.Load += Form_Load;
            btnSearch.Click += btnSearch_Click;
            btnImport.Click += btnImport_Click;
            btnExport.Click += btnExport_Click;

            // These two handlers work as a pair: selecting an item stores the station code in Tag,
            // and any later text edit wipes it.
            actxtStationCode.ItemSelected += actxtStationCode_ItemSelected;
            actxtStationCode.TextChanged += actxtStationCode_TextChanged;
        }

        private List<ExcelMapper> _mappers;
        /// <summary>
        /// Built lazily on first access and then cached. Each entry maps a BusinessReceptionInfo
        /// property to a column header. The headers and their order match the template written by
        /// btnXiaZai_Click.
        /// </summary>
        private List<ExcelMapper> Mappers
        {
            get
            {
                if (_mappers != null) return _mappers;
                _mappers = new List<ExcelMapper>();
                _mappers.Add(new ExcelMapper("BusinessName", "客服名称"));
                _mappers.Add(new ExcelMapper("CustomerTotal", "客人总数"));
                _mappers.Add(new ExcelMapper("ActiveInvite", "主动邀请"));
                _mappers.Add(new ExcelMapper("AcceptSession", "接受对话"));
                _mappers.Add(new ExcelMapper("RejectSession", "拒绝对话"));
                _mappers.Add(new ExcelMapper("RequestSession", "请求对话"));
                _mappers.Add(new ExcelMapper("GeneralSession", "一般对话"));
                _mappers.Add(new ExcelMapper("GoodSession", "较好对话"));
                _mappers.Add(new ExcelMapper("BetterSession", "极佳对话"));
                _mappers.Add(new ExcelMapper("SumSession", "合计"));
                _mappers.Add(new ExcelMapper("SessionTime", "日期"));
                return _mappers;
            }
        }
        
        #region  事件
        /// <summary>
        /// 初始化
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Keeps the setup below from running when the form is opened in the designer.
            if (!this.DesignMode)
            {
                GridViewHelper.Readonly(gridView1);
                //时间限定在一个月之内
                DateEditController.LimitOneMonth(dtStartDate, dtEndDate);

                //网点初始化
                MdmGridLookUpEditHelper.InitStation(gccbStation);
                //网点初始化
                MdmAutoCompleteHelper.InitDownStationAutoComplete(actxtStationCode);
                //默认勾选含带下属网点复选框
                chkContaintDownStation.Checked = true;

                // Widens the row indicator so the row numbers drawn by
                // gridView1_CustomDrawRowIndicator fit.
                gridView1.IndicatorWidth = 40;

                //导入下载更新为分部管理部才应该有权限的
                if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    // Only users whose station type is HEAD keep the import and template download
                    // buttons.
                    btnImport.Visible = btnXiaZai.Visible = false;
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The progress display is hidden on both the success path and the exception path.
            ShowProgress("查询中，请稍候……");

            try
            {
                // The criterion must be filled before ReLoadData, because the pager's LoadData
                // callback reads it.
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

        /// <summary>
        /// 导入
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The parsed BusinessReceptionInfo data is passed to StatisticsDao for saving. The
            // template places its headers on sheet row index 1.
            Util.Import<BusinessReceptionInfo>(this, Mappers, 1, o => StatisticsDao.Instance.ImportBusinessReception(o));
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export never calls SetConditions, so it uses the filters of the last search. Filter
            // edits made since then are not applied.
            ExeclUtil.ExportBestWith(gridView1);
            ExeclUtil.Export("商务通日访问量明细", gridControl1,
                () => StatisticsDao.Instance.RetrieveBusinessReception(_criterion));
        }
        #endregion

        /// <summary>
        /// 加载数据
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // With the designer defaults, the first call asks for page 1 with 15 rows.
                var pageData = StatisticsDao.Instance.RetrieveBusinessReceptionPage(pageIndex, pageSize, _criterion);
                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            // Reached only after an exception has been shown. The pager then gets zero records and
            // no data.
            totalRecords = 0;
            return null;
        }

        private void SetConditions()
        {
            #region 参数封装
            // The end date is taken as the last moment of its day. Both dates are then normalised
            // again through FormatBeginTime and FormatEndTime.
            _criterion.StartDate = dtStartDate.ConvertDateEditValue();
            _criterion.EndDate = dtEndDate.ConvertDateEditValueToLastTimeOfDay();

            // If the start date is left empty, Convert.ToDateTime turns a null into
            // DateTime.MinValue here.
            DateTime starttime = Convert.ToDateTime(_criterion.StartDate);
            DateTime endtime = Convert.ToDateTime(_criterion.EndDate);
            _criterion.StartDate = Convert.ToDateTime(UtilityHelper.FormatBeginTime(starttime));
            _criterion.EndDate = Convert.ToDateTime(UtilityHelper.FormatEndTime(endtime));


            // Exactly one of StationCode and Extend3 carries the selected code. Extend3 is used
            // when subordinate stations are included; the other field is cleared so no stale value
            // from an earlier search remains.
            if (chkContaintDownStation.Checked)
            {
                //含带下属网点编码
                _criterion.StationCode = null;
                _criterion.Extend3 = actxtStationCode.ConvertTagToString();
            }
            else
            {
                _criterion.Extend3 = null;
                _criterion.StationCode = actxtStationCode.ConvertTagToString();
            }

            // A blank box gives an empty string, not null.
            _criterion.BusinessName = txtBusinessName.Text;//商务通名称
            #endregion
        }

        /// <summary>
        /// Only a DataRowView with NAME and CODE columns is handled; any other selection object is
        /// ignored.
        /// </summary>
        void actxtStationCode_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (null != dr)
            {
                // Triggers are switched off while the text is replaced and switched back on
                // afterwards. Tag is set after Text because the TextChanged handler clears Tag.
                actxtStationCode.TriggersEnabled = false;
                actxtStationCode.Text = dr["NAME"].ToString();
                actxtStationCode.Tag = dr["CODE"].ToString();
                actxtStationCode.TriggersEnabled = true;
            }
        }

        void actxtStationCode_TextChanged(object sender, EventArgs e)
        {
            // A name that is typed by hand rather than picked from the list leaves Tag null, so no
            // code from an earlier pick is kept.
            actxtStationCode.Tag = null;
        }

        #region  自定义模版下载

        #region  下载模版方法
        /// <summary>
        /// A column cursor shared by the CreateCell overloads. It must be reset to 0 before each
        /// template is built, or the headers start further right.
        /// </summary>
        int indexColumn = 0;
        /// <summary>
        /// 创建单元格
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="columnName">列名字</param>
        /// <param name="backColorIndex">背景颜色索引号</param>
        /// <param name="fontColorIndex">字体颜色索引号</param>
        private void CreateCell(HSSFWorkbook workbook, string columnName, short backColorIndex, short fontColorIndex)
        {
            // The default column width is 12 characters.
            CreateCell(workbook, columnName, backColorIndex, fontColorIndex, 12);
        }

        /// <summary>
        /// 创建单元格
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="columnName">列名字</param>
        /// <param name="backColorIndex">背景颜色索引号</param>
        /// <param name="fontColorIndex">字体颜色索引号</param>
        private void CreateCell(HSSFWorkbook workbook, string columnName, short backColorIndex, short fontColorIndex, int width)
        {
            //1.创建HSSFCellStyle样式对象，控制单元格的样式
            HSSFCellStyle style = (HSSFCellStyle)workbook.CreateCellStyle();
            //背景颜色设置
            style.FillForegroundColor = backColorIndex;
            //模式
            style.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

            //2.HSSFFont，字体样式设置
            HSSFFont font = (HSSFFont)workbook.CreateFont();
            // Header text is 11 point, in the colour index the caller passes.
            font.Color = fontColorIndex;
            font.FontHeightInPoints = 11;
            style.SetFont(font);

            //2、创建Cell对象
            HSSFSheet sheet = (HSSFSheet)workbook.GetSheetAt(0);
            // Requires row 1 of the first sheet to exist already; btnXiaZai_Click creates it
            // before any CreateCell call.
            HSSFRow row1 = (HSSFRow)sheet.GetRow(1);//获取第1行
            HSSFCell cell = (HSSFCell)row1.CreateCell(indexColumn);//获取行的单元格
            // Width is given in 1/256ths of a character, so width 12 becomes 3072 units.
            sheet.SetColumnWidth(indexColumn, width * 256);//设置宽度
            //应用样式
            cell.CellStyle = style;
            cell.SetCellValue(columnName);

            indexColumn++;//递加列

        }


        #endregion  下载模版方法

        /// <summary>
        /// 模版下载
        /// </summary>
        private void btnXiaZai_Click(object sender, EventArgs e)
        {
            try
            {
                #region  模版下载
                //1、创建Workbook
                HSSFWorkbook workbook = new HSSFWorkbook();
                HSSFSheet sheet0Cast = (HSSFSheet)workbook.CreateSheet("商务通日访问量");
                // Merges row 0 across columns 0 to 10, the 11 columns filled by the header calls
                // below, so the title spans the whole table.
                NPOI.SS.Util.CellRangeAddress region = new NPOI.SS.Util.CellRangeAddress(0, 0, 0, 10);
                sheet0Cast.AddMergedRegion(region);

                HSSFRow row = (HSSFRow)sheet0Cast.CreateRow(0);
                HSSFCell cell = (HSSFCell)row.CreateCell(0);
                cell.SetCellValue("商务通日访问量(自定义--分日)");

                //2 Row, Cell, Cells,  
                //创建具体行
                sheet0Cast.CreateRow(1);

                // Restarts the cursor so a second download writes its headers from column 0 again.
                indexColumn = 0;
                // Every header is written white on red; the notes sheet says red marks a required
                // field.
                CreateCell(workbook, "客服名称", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "客人总数", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "主动邀请", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "接受对话", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "拒绝对话", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "请求对话", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "一般对话", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "较好对话", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "极佳对话", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "合计", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "日期", HSSFColor.Red.Index, HSSFColor.White.Index);


                #region 重要提示
                HSSFSheet sheet1Cast = (HSSFSheet)workbook.CreateSheet("重要提示");
                HSSFRow row1Cast = (HSSFRow)sheet1Cast.CreateRow(0);
                HSSFCellStyle hssfcellstyle = (HSSFCellStyle)workbook.CreateCellStyle();
                //黑色颜色设置，默认颜色
                HSSFFont font = (HSSFFont)workbook.CreateFont();
                font.Color = HSSFColor.Black.Index;
                font.FontHeightInPoints = 11;
                hssfcellstyle.SetFont(font);

                HSSFCell cell1 = (HSSFCell)row1Cast.CreateCell(0);
                // 30 * 1024 = 30720 units, about 120 characters, giving the notes room on one wide
                // column.
                sheet1Cast.SetColumnWidth(0, 30 * 1024);//设置宽度
                //应用样式
                cell1.CellStyle = hssfcellstyle;

                // The four notes are joined with \n into a single cell value.
                string str = "1.红色标注为必输入项；\n";
                str += "2.所有单元格均为 文本 格式；\n";
                str += "3.本系统只支持excel2003及以前格式的导入，不支持excel2007格式的导入。即仅支持文件类型为 xls 的；\n";
                str += "4.严禁修改本模板格式，严禁移动各个工作表的顺序。\n";

                cell1.SetCellValue(str);
                #endregion

                // Passes the finished workbook and a default file name to ExcelImportExportBiz for
                // saving.
                ExcelImportExportBiz.ExportExecl(workbook, "商务通日访问量导入模板.xls");


                #endregion  模版下载


            }
            catch (Exception ex)
            {
                // Any failure while building or saving the template is shown to the user.
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion


        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Fills each indicator cell with a row number; the width set in Form_Load leaves room
            // for it.
            GridViewHelper.AddRowNumber(gridView1, e);
        }
    }
}
