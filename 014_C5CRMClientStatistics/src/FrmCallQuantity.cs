/*
 * Shows daily inbound call statistics in a paged grid, imports them from xls sheets, exports them,
 * and builds a blank import template. Search copies the date range and queue choice into the
 * shared _criterion, then asks the pager to reload. The pager calls pagerControl1_LoadData for
 * each page, which queries with that criterion. Export reads the same criterion, so it follows the
 * last search, not the current editor values. Import maps sheet columns to CallQuantityInfo
 * properties through Mappers. The template writes the same thirteen captions in the same order.
 */
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Service.DataEntry;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using System;
using System.Collections.Generic;
using C5.CRM.Client.Statistics.Dao;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Common;
using DevExpress.XtraGrid.Columns;
using C5.CRM.Client.Statistics;
using C5.CRM.Client.Common;
using C5.Common.Client;
using C5.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Client.Service;
using NORRAREL.Framework.Client.FileHelper;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmCallQuantity")]
    public class FrmCallQuantity : FrmBase 
    {
        /// <summary>
        /// One criterion object for the form's lifetime. SetConditions mutates it, and both page
        /// loading and export read it.
        /// </summary>
        private readonly CallQuantityCriterion _criterion;
        /// <summary>
        /// Cache for Mappers; it stays null until the property is first read.
        /// </summary>
        private List<ExcelMapper> _mappers;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource callQuantityInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCallDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCall;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswerQuantitys;
        private DevExpress.XtraGrid.Columns.GridColumn colGiveUpQuantitys;
        private DevExpress.XtraGrid.Columns.GridColumn colCallCompletingRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTenThirtyS;
        private DevExpress.XtraGrid.Columns.GridColumn colThirtySixtyS;
        private DevExpress.XtraGrid.Columns.GridColumn colSixty180S;
        private DevExpress.XtraGrid.Columns.GridColumn colMore180S;
        private DevExpress.XtraGrid.Columns.GridColumn colQueueNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageTimeLength;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageAfterwardsDuartion;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageProcessingDuartion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnXiaZai;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbGroupName;
        private DevExpress.XtraEditors.LookUpEdit cbbGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;

        public FrmCallQuantity()
        {
            InitializeComponent();
            _criterion = new CallQuantityCriterion();

            // Wiring the pager to the grid's binding source and the load callback lets the pager
            // ask pagerControl1_LoadData for each page and push the result into the grid.
            pagerControl1.BindingSource = callQuantityInfoBindingSource;
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
        }

        /// <summary>
        /// Built once and reused. Each entry pairs a CallQuantityInfo property with the caption of
        /// its sheet column, and the template from btnXiaZai_Click writes these captions in this
        /// same order.
        /// </summary>
        private List<ExcelMapper> Mappers
        {
            get
            {
                if (this._mappers == null)
                {
                    this._mappers = new List<ExcelMapper>();

                    this._mappers.Add(new ExcelMapper("QueueNumber", "队列号"));
                    this._mappers.Add(new ExcelMapper("CallDate", "时间"));
                    this._mappers.Add(new ExcelMapper("TotalCall", "总呼入量"));
                    this._mappers.Add(new ExcelMapper("AnswerQuantitys", "接听量"));
                    this._mappers.Add(new ExcelMapper("GiveUpQuantitys", "放弃量"));
                    // The rate cell is read as text with percent signs stripped before conversion,
                    // so "85%" becomes "85".
                    this._mappers.Add(new ExcelMapper("CallCompletingRate", "接通率", ExcelMapper.ConvertType.Customize) { CustomizeConvert = (o) => o.ToString().Replace("%", string.Empty) });
                    this._mappers.Add(new ExcelMapper("TenThirtyS", "通话10-30秒话务量"));
                    this._mappers.Add(new ExcelMapper("ThirtySixtyS", "通话30-60秒话务量"));
                    this._mappers.Add(new ExcelMapper("Sixty180S", "通话60-180秒话务量"));
                    this._mappers.Add(new ExcelMapper("More180S", "通话180秒以上话务量"));

                    // The three average-duration columns use TimeToNumeric conversion instead of
                    // the default one.
                    this._mappers.Add(new ExcelMapper("AverageTimeLength", "平均通话时长", ExcelMapper.ConvertType.TimeToNumeric));
                    this._mappers.Add(new ExcelMapper("AverageAfterwardsDuartion", "平均事后时长", ExcelMapper.ConvertType.TimeToNumeric));
                    this._mappers.Add(new ExcelMapper("AverageProcessingDuartion", "平均处理时长", ExcelMapper.ConvertType.TimeToNumeric));
                }

                return this._mappers;
            }
        }

        private void FrmCallQuantity_Load(object sender, EventArgs e)
        {
            // In the designer the runtime setup below is skipped.
            if (this.DesignMode)
            {
                return;
            }

            GridViewHelper.Readonly(gridView1);
            DateEditController.LimitOneMonth(dtStartDate, dtEndDate);
            // Both the grid's group column editor and the filter lookup are filled from
            // QueueNumberType. colGroupName binds to the QueueNumber field and shows it through
            // rcbbGroupName.
            EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbGroupName, typeof(QueueNumberType));
            EnumBindHelper.InitLookUpEdit(cbbGroupName, typeof(QueueNumberType));
            this.gridView1.BestFitColumns();
            // Set after BestFitColumns, so this fixed width overrides the fitted one for the group
            // column.
            this.colGroupName.Width = 160;
            // Leaves room for the row numbers drawn by gridView1_CustomDrawRowIndicator.
            this.gridView1.IndicatorWidth = 40;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");
            try
            {
                // Must run before ReLoadData, because the load callback reads _criterion rather
                // than the editors.
                SetConditions();
                this.pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                HideProgress();
            }
            HideProgress();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Parsed rows are passed to ImportCallQuantity, and its result is returned to
            // Util.Import.
            Util.Import<CallQuantityInfo>(this, this.Mappers, 1, (entities) => { return StatisticsDao.Instance.ImportCallQuantity(entities); });
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Column widths are fitted before the export so the sheet follows them.
            ExeclUtil.ExportBestWith(this.gridView1);
            // The export fetches the full result for the criterion through RetrieveCallQuantity,
            // not just the page on screen.
            ExeclUtil.Export("天润总呼入量", this.gridControl1, () => StatisticsDao.Instance.RetrieveCallQuantity(this._criterion));
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // pageIndex and pageSize come from the pager. TotalRecords lets it show the record
                // count and page total.
                var table = StatisticsDao.Instance.RetrieveCallQuantityPage(pageIndex, pageSize, _criterion);
                totalRecords = table.TotalRecords;
                return table.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // On failure the out parameter still has to be set, so the pager receives zero records
            // and no data.
            totalRecords = 0;
            return null;
        }

        private void SetConditions()
        {
            _criterion.DeleteTag = 0;
            _criterion.CallStartDate = dtStartDate.ConvertDateEditValue();
            _criterion.CallEndDate = dtEndDate.ConvertDateEditValueToLastTimeOfDay();
            // The cast expects EditValue to hold a boxed int. The "all" key clears the queue
            // filter; any other value gets "00" prefixed, so 5 becomes "005".
            if ((int)cbbGroupName.EditValue != ComboCommonValue.ComboAllKey)
            {
                _criterion.QueueNumber = "00" + cbbGroupName.EditValue;
            }
            else
            {
                _criterion.QueueNumber = string.Empty;
            }
        }
        /// <summary>
        /// 标题单元格
        /// </summary>
        private void CreateCell(HSSFWorkbook workbook, string columnName, short backColorIndex, short fontColorIndex)
        {
            // Default column width of 12 characters.
            CreateCell(workbook, columnName, backColorIndex, fontColorIndex, 12);
        }

        /// <summary>
        /// Shared cursor for the next header column. CreateCell advances it, so it must be reset to
        /// 0 before a header row is written, as btnXiaZai_Click does.
        /// </summary>
        int indexColumn = 0;
        /// <summary>
        /// 标题单元格
        /// </summary>
        private void CreateCell(HSSFWorkbook workbook, string columnName, short backColorIndex, short fontColorIndex, int width)
        {
            HSSFCellStyle cellStyle = (HSSFCellStyle)workbook.CreateCellStyle();
            //设置单元格的背景颜色
            cellStyle.FillForegroundColor = backColorIndex;
            cellStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

            //设置字体
            HSSFFont font = (HSSFFont)workbook.CreateFont();
            font.Color = fontColorIndex;
            font.FontHeightInPoints = 11;
            cellStyle.SetFont(font);

            // Writes into row 1 of the first sheet. That row must already exist, since GetRow
            // gives null for a row never created, and btnXiaZai_Click creates it first.
            HSSFSheet sheet = (HSSFSheet)workbook.GetSheetAt(0);
            HSSFRow row = (HSSFRow)sheet.GetRow(1);
            HSSFCell cell = (HSSFCell)row.CreateCell(indexColumn);

            // NPOI widths are in 1/256 of a character, so a width of 12 gives 3072.
            sheet.SetColumnWidth(indexColumn, width * 256);
            cell.CellStyle = cellStyle;
            cell.SetCellValue(columnName);

            indexColumn = indexColumn + 1;
        }

        private void btnXiaZai_Click(object sender, EventArgs e)
        {
            try
            {
                #region 新增导入模板
                HSSFWorkbook workbook = new HSSFWorkbook();
                HSSFSheet hssfsheet = (HSSFSheet)workbook.CreateSheet("天润总呼入量");

                // Merges row 0 across columns 0 to 12, thirteen columns, so the title spans every
                // header cell written below.
                NPOI.SS.Util.CellRangeAddress rg = new NPOI.SS.Util.CellRangeAddress(0, 0, 0, 12);
                hssfsheet.AddMergedRegion(rg);

                HSSFRow row1 = (HSSFRow)hssfsheet.CreateRow(0);
                HSSFCell cell1 = (HSSFCell)row1.CreateCell(0);
                cell1.SetCellValue("呼入话务报表(日报表--分日)");
                // Created empty here so CreateCell finds row 1 to place the headers in.
                hssfsheet.CreateRow(1);
                //单元格

                indexColumn = 0;
                // Each call fills the next column, so this call order is the sheet's column order
                // and has to stay aligned with Mappers for imports to map correctly.
                CreateCell(workbook, "队列号", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "时间", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "总呼入量", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "接听量", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "放弃量", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "接通率", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "通话10-30秒话务量", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "通话30-60秒话务量", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "通话60-180秒话务量", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "通话180秒以上话务量", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "平均通话时长", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "平均事后时长", HSSFColor.Red.Index, HSSFColor.White.Index);
                CreateCell(workbook, "平均处理时长", HSSFColor.Red.Index, HSSFColor.White.Index);

                // A second sheet holds the instructions, placed after the data sheet so the data
                // stays at index 0.
                HSSFSheet sheettip = (HSSFSheet)workbook.CreateSheet("重要提示");

                HSSFRow rowtip = (HSSFRow)sheettip.CreateRow(0);

                HSSFCellStyle cellStyle2 = (HSSFCellStyle)workbook.CreateCellStyle();
                //设置字体
                HSSFFont font2 = (HSSFFont)workbook.CreateFont();
                font2.Color = HSSFColor.Black.Index;
                font2.FontHeightInPoints = 11;
                cellStyle2.SetFont(font2);

                HSSFCell celltip = (HSSFCell)rowtip.CreateCell(0);
                // 30 × 1024 = 30720 units, roughly 120 characters wide, enough for the long tip
                // lines.
                sheettip.SetColumnWidth(0, 30 * 1024);
                celltip.CellStyle = cellStyle2;

                string text = "1.红色标注为必输入项；\n";
                text = text + "2.所有单元格均为 文本 格式；\n";
                text = text + "3.本系统只支持excel2003及以前格式的导入，不支持excel2007格式的导入。即仅支持文件类型为 xls 的；\n";
                text = text + "4.严禁修改本模板格式，严禁移动各个工作表的顺序。\n";

                celltip.SetCellValue(text);

                // The finished workbook is handed to ExcelImportExportBiz under the template file
                // name.
                ExcelImportExportBiz.ExportExecl(workbook, "天润总呼入量导入模板.xls");
                #endregion
            }

            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // After the error is reported, no template is produced.
                return;
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws each row's number in the indicator column widened in FrmCallQuantity_Load.
            GridViewHelper.AddRowNumber(gridView1, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnXiaZai = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.callQuantityInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQueueNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcbbGroupName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCallDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCall = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnswerQuantitys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiveUpQuantitys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallCompletingRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenThirtyS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThirtySixtyS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSixty180S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMore180S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageTimeLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageAfterwardsDuartion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageProcessingDuartion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbGroupName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.callQuantityInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGroupName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbGroupName);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnXiaZai);
            this.groupControl1.Controls.Add(this.btnImport);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 73);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查询条件";
            // 
            // btnXiaZai
            // 
            this.btnXiaZai.Location = new System.Drawing.Point(271, 46);
            this.btnXiaZai.Name = "btnXiaZai";
            this.btnXiaZai.Size = new System.Drawing.Size(84, 23);
            this.btnXiaZai.TabIndex = 236;
            this.btnXiaZai.Text = "导入模板下载";
            this.btnXiaZai.Click += new System.EventHandler(this.btnXiaZai_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(191, 46);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 234;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 232;
            this.labelControl1.Text = "时间";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.EnterMoveNextControl = true;
            this.dtStartDate.Location = new System.Drawing.Point(58, 22);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(125, 20);
            this.dtStartDate.TabIndex = 230;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.EnterMoveNextControl = true;
            this.dtEndDate.Location = new System.Drawing.Point(230, 23);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(125, 20);
            this.dtEndDate.TabIndex = 231;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(212, 25);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 233;
            this.labelControl5.Text = "至";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(108, 46);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 131;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(20, 46);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 626);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(984, 36);
            this.pagerControl1.TabIndex = 2;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.callQuantityInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 73);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rcbbGroupName});
            this.gridControl1.Size = new System.Drawing.Size(984, 553);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // callQuantityInfoBindingSource
            // 
            this.callQuantityInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.CallQuantityInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQueueNumber,
            this.colGroupName,
            this.colCallDate,
            this.colTotalCall,
            this.colAnswerQuantitys,
            this.colGiveUpQuantitys,
            this.colCallCompletingRate,
            this.colTenThirtyS,
            this.colThirtySixtyS,
            this.colSixty180S,
            this.colMore180S,
            this.colAverageTimeLength,
            this.colAverageAfterwardsDuartion,
            this.colAverageProcessingDuartion});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colQueueNumber
            // 
            this.colQueueNumber.Caption = "队列号";
            this.colQueueNumber.FieldName = "QueueNumber";
            this.colQueueNumber.Name = "colQueueNumber";
            this.colQueueNumber.Visible = true;
            this.colQueueNumber.VisibleIndex = 0;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "组名";
            this.colGroupName.ColumnEdit = this.rcbbGroupName;
            this.colGroupName.FieldName = "QueueNumber";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 1;
            // 
            // rcbbGroupName
            // 
            this.rcbbGroupName.AutoHeight = false;
            this.rcbbGroupName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbGroupName.Name = "rcbbGroupName";
            // 
            // colCallDate
            // 
            this.colCallDate.Caption = "呼入时间";
            this.colCallDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colCallDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCallDate.FieldName = "CallDate";
            this.colCallDate.Name = "colCallDate";
            this.colCallDate.OptionsColumn.AllowEdit = false;
            this.colCallDate.OptionsColumn.ReadOnly = true;
            this.colCallDate.Visible = true;
            this.colCallDate.VisibleIndex = 2;
            // 
            // colTotalCall
            // 
            this.colTotalCall.Caption = "总呼入量";
            this.colTotalCall.FieldName = "TotalCall";
            this.colTotalCall.Name = "colTotalCall";
            this.colTotalCall.Visible = true;
            this.colTotalCall.VisibleIndex = 3;
            // 
            // colAnswerQuantitys
            // 
            this.colAnswerQuantitys.Caption = "接听量";
            this.colAnswerQuantitys.FieldName = "AnswerQuantitys";
            this.colAnswerQuantitys.Name = "colAnswerQuantitys";
            this.colAnswerQuantitys.Visible = true;
            this.colAnswerQuantitys.VisibleIndex = 4;
            // 
            // colGiveUpQuantitys
            // 
            this.colGiveUpQuantitys.Caption = "放弃量";
            this.colGiveUpQuantitys.FieldName = "GiveUpQuantitys";
            this.colGiveUpQuantitys.Name = "colGiveUpQuantitys";
            this.colGiveUpQuantitys.Visible = true;
            this.colGiveUpQuantitys.VisibleIndex = 5;
            // 
            // colCallCompletingRate
            // 
            this.colCallCompletingRate.Caption = "接通率";
            this.colCallCompletingRate.FieldName = "CallCompletingRate";
            this.colCallCompletingRate.Name = "colCallCompletingRate";
            this.colCallCompletingRate.Visible = true;
            this.colCallCompletingRate.VisibleIndex = 6;
            // 
            // colTenThirtyS
            // 
            this.colTenThirtyS.Caption = "通话10-30秒话务量";
            this.colTenThirtyS.FieldName = "TenThirtyS";
            this.colTenThirtyS.Name = "colTenThirtyS";
            this.colTenThirtyS.Visible = true;
            this.colTenThirtyS.VisibleIndex = 7;
            // 
            // colThirtySixtyS
            // 
            this.colThirtySixtyS.Caption = "通话30-60秒话务量";
            this.colThirtySixtyS.FieldName = "ThirtySixtyS";
            this.colThirtySixtyS.Name = "colThirtySixtyS";
            this.colThirtySixtyS.Visible = true;
            this.colThirtySixtyS.VisibleIndex = 8;
            // 
            // colSixty180S
            // 
            this.colSixty180S.Caption = "通话60-180秒话务量";
            this.colSixty180S.FieldName = "Sixty180S";
            this.colSixty180S.Name = "colSixty180S";
            this.colSixty180S.Visible = true;
            this.colSixty180S.VisibleIndex = 9;
            // 
            // colMore180S
            // 
            this.colMore180S.Caption = "通话180秒以上话务量";
            this.colMore180S.FieldName = "More180S";
            this.colMore180S.Name = "colMore180S";
            this.colMore180S.Visible = true;
            this.colMore180S.VisibleIndex = 10;
            // 
            // colAverageTimeLength
            // 
            this.colAverageTimeLength.Caption = "平均通话时长";
            this.colAverageTimeLength.FieldName = "AverageTimeLength";
            this.colAverageTimeLength.Name = "colAverageTimeLength";
            this.colAverageTimeLength.Visible = true;
            this.colAverageTimeLength.VisibleIndex = 11;
            // 
            // colAverageAfterwardsDuartion
            // 
            this.colAverageAfterwardsDuartion.Caption = "平均事后时长";
            this.colAverageAfterwardsDuartion.FieldName = "AverageAfterwardsDuartion";
            this.colAverageAfterwardsDuartion.Name = "colAverageAfterwardsDuartion";
            this.colAverageAfterwardsDuartion.Visible = true;
            this.colAverageAfterwardsDuartion.VisibleIndex = 12;
            // 
            // colAverageProcessingDuartion
            // 
            this.colAverageProcessingDuartion.Caption = "平均处理时长";
            this.colAverageProcessingDuartion.FieldName = "AverageProcessingDuartion";
            this.colAverageProcessingDuartion.Name = "colAverageProcessingDuartion";
            this.colAverageProcessingDuartion.Visible = true;
            this.colAverageProcessingDuartion.VisibleIndex = 13;
            // 
            // cbbGroupName
            // 
            this.cbbGroupName.Location = new System.Drawing.Point(390, 23);
            this.cbbGroupName.Name = "cbbGroupName";
            this.cbbGroupName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGroupName.Size = new System.Drawing.Size(120, 20);
            this.cbbGroupName.TabIndex = 257;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(358, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 256;
            this.labelControl2.Text = "组名";
            // 
            // FrmCallQuantity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmCallQuantity";
            this.Text = "天润总呼入量";
            this.Load += new System.EventHandler(this.FrmCallQuantity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.callQuantityInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGroupName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
