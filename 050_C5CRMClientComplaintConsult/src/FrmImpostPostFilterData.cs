/*
 * Lets a user export an Excel template for phone complaint records, load a filled sheet into a
 * grid, check every row, and send the rows to the complaint service in batches. Export builds the
 * workbook with NPOI. Import binds the returned DataTable to gridView1, with one grid column per
 * table column. Save validates through CheckIsMatch and then runs SaveDataHandle on a thread-pool
 * thread, which reads cells back through GetGridViewCellValue by marshalling to the UI thread. The
 * click handlers and the worker share importList and the static Count, and the controls stay
 * disabled while a save runs.
 */
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using System.IO;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.RegularExpressions;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// Count is static, so its value is shared by every instance of this form that is open at the
    /// same time.
    /// </summary>
    [View("/ComplaintConsult/FrmImpostPostFilterData")]
    public class FrmImpostPostFilterData : FrmBase
    {
        /// <summary>
        /// 防止重复点击导入
        /// </summary>
        private static int Count = 0;

        /// <summary>
        /// 服务代理
        /// </summary>
        private readonly IComplaintConsultService serverProxy;

        /// <summary>
        /// 导入的缓存数据
        /// </summary>
        private IList<ComplaintProblemInfo> importList;

        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lb_SaveStatus;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_ImportExecl;
        private DevExpress.XtraEditors.SimpleButton btn_exportExecl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl lbl_ErrorList;

        #region 构造函数



        public FrmImpostPostFilterData()
        {
            // The list exists before any handler can run, so the Clear calls in the import and
            // save handlers never meet a null list.
            this.importList = new List<ComplaintProblemInfo>();
            InitializeComponent();

            // Every batch that SaveDataHandle sends goes through this one proxy to the CRM
            // module's complaint service.
            this.serverProxy =
                ServiceProxyFactory.Create<IComplaintConsultService>(Module.CRM);
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exportExecl_Click(object sender, EventArgs e)
        {
            try
            {
                //创建工作簿
                var book = new HSSFWorkbook();
                //创建模板
                var sheet = book.CreateSheet("电话投诉事实录入");
                //创建行
                sheet.CreateRow(0);
                // Shared static state in ExcelImportExportBiz is set back to zero before the
                // header cells are written, so a second export starts from the same point as the
                // first.
                ExcelImportExportBiz.indexColumn = 0;
                // Headers with a red font mark customer phone, customer name, contact phone and
                // responsible outlet. CheckIsMatch rejects an empty value in exactly these
                // columns.
                ExcelImportExportBiz.CreateCell(book, "客户电话", NPOI.HSSF.Util.HSSFColor.Red.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(book, "客户姓名", NPOI.HSSF.Util.HSSFColor.Red.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(book, "联系电话", NPOI.HSSF.Util.HSSFColor.Red.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
                // Waybill number and complaint content get a black font. CheckIsMatch only limits
                // their length and lets them be empty.
                ExcelImportExportBiz.CreateCell(book, "运单号", NPOI.HSSF.Util.HSSFColor.Black.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(book, "投诉内容", NPOI.HSSF.Util.HSSFColor.Black.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(book, "责任网点", NPOI.HSSF.Util.HSSFColor.Red.Index, NPOI.HSSF.Util.HSSFColor.White.Index);

                // The second sheet holds a single legend cell listing the channel codes 0 to 4. It
                // does not take any imported data.
                HSSFSheet sheet1 = (HSSFSheet)book.CreateSheet("投诉渠道编码表");

                HSSFRow row1 = (HSSFRow)sheet1.CreateRow(0);

                //先设置这个颜色
                HSSFCellStyle cellStyle = (HSSFCellStyle)book.CreateCellStyle();
                cellStyle.FillForegroundColor = HSSFColor.Yellow.Index;
                cellStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

                //设置表格里面字体颜色
                HSSFFont font = (HSSFFont)book.CreateFont();
                font.Color = HSSFColor.Black.Index;
                font.FontHeightInPoints = 11;
                cellStyle.SetFont(font);

                //创建列
                HSSFCell cell = (HSSFCell)row1.CreateCell(0);
                // NPOI column widths are in 1/256 of a character, so 30 * 1024 = 30720 gives about
                // 120 characters, wide enough for the one-line legend.
                sheet1.SetColumnWidth(0, 30 * 1024);
                cell.CellStyle = cellStyle;

                //制作文本
                string strEx = @"-投诉渠道编码表-";
                // The legend is built by concatenation into one string, so all the codes land in
                // cell A1 rather than in separate rows.
                strEx += @"0-客服电话";
                strEx += @" 1-公司官网";
                strEx += @" 2-寄件客户";
                strEx += @" 3-收件客户";
                strEx += @" 4-安监移交";
                cell.SetCellValue(strEx);

                ExcelImportExportBiz.ExportExecl(book, "电话投诉实时录入模板");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ImportExecl_Click(object sender, EventArgs e)
        {
            // The cached batch list is emptied first, so rows from an earlier save attempt never
            // travel with a new file.
            this.importList.Clear();
            try
            {
                // Resetting Count means the first save of a freshly loaded sheet goes ahead
                // without the "upload in progress" prompt.
                Count = 0;
                DataTable data = ExcelImportExportBiz.Import();
                // When Import returns null, the grid keeps its current columns and data unchanged.
                if (data != null)
                {
                    // Old columns are removed before the new ones are built, so columns from a
                    // previous file do not remain next to the new ones.
                    gridView1.Columns.Clear();
                    this.InsertColumns(data);
                    gridControl1.DataSource = data;
                    // This runs after binding, so the width of 140 replaces the 110 that
                    // InsertColumns set.
                    this.SetGridColumn();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        ///     设置网格显示的数据格式
        /// </summary>
        public void SetGridColumn()
        {
            if (gridView1.Columns.Count > 0)
            {
                foreach (var column in gridView1.Columns)
                {
                    ((DevExpress.XtraGrid.Columns.GridColumn)column).Width = 140;
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            this.lbl_ErrorList.Items.Clear();
            this.importList.Clear();
            // The row count is read on the UI thread before the worker starts. It is then handed
            // to SaveDataHandle as the boxed state object.
            int row = gridView1.RowCount;
            try
            {
                // Nothing is sent unless every row passes. Failing rows leave their messages in
                // lbl_ErrorList, which was cleared just above.
                if (CheckIsMatch())
                {
                    //防止重复提交
                    if (Count > 0)
                    {
                        // Count is set back to zero only on import, so any save after the first
                        // one on the same loaded data asks here. Answering Yes saves again and
                        // increments Count.
                        if (CommonUI.ShowMessageBox("正在上传中，确认再导入吗?",
                                "提示", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) !=
                            DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    Count++;
                    // Controls are disabled before the work item is queued, so the buttons cannot
                    // start a second save or import while the worker is reading the grid.
                    this.SetControlStatus(false);
                    //异步提交数据
                    ThreadPool.QueueUserWorkItem(this.SaveDataHandle, row);
                }
                else
                {
                    CommonUI.ShowMessageBox("请检查导入数据，仔细核对数据类型及不能为空");
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        private bool CheckIsMatch()
        {
            bool isMatch = true;

            // An empty grid gives a single "no data" message and skips the row loop.
            if (gridView1.RowCount <= 0)
            {
                this.lbl_ErrorList.Items.Add("无数据");
                return false;
            }

            // The loop has no early exit, so every problem in every row is listed. Messages use
            // 1-based row numbers, so grid row 0 is reported as row 1.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "客户电话").Trim()))
                {
                    this.lbl_ErrorList.Items.Add($"第{i + 1}行，客户电话不能空");
                    isMatch = false;
                }
                // Lengths are measured after Trim, so a 51-character phone fails but padding
                // spaces never count. Contact phone gets only an emptiness check and no length
                // limit.
                if (GetGridViewCellValue(i, "客户电话").Trim().Length > 50)
                {
                    this.lbl_ErrorList.Items.Add($"第{i + 1}行，客户电话不允许大于50位");
                    isMatch = false;
                }

                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "客户姓名").Trim()))
                {
                    this.lbl_ErrorList.Items.Add($"第{i + 1}行，客户姓名不能空");
                    isMatch = false;
                }
                if (GetGridViewCellValue(i, "客户姓名").Trim().Length > 50)
                {
                    this.lbl_ErrorList.Items.Add($"第{i + 1}行，客户姓名不允许大于50位");
                    isMatch = false;
                }

                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "联系电话").Trim()))
                {
                    this.lbl_ErrorList.Items.Add($"第{i + 1}行，联系电话不能空");
                    isMatch = false;
                }
                // Waybill number and complaint content are optional and only length-capped, at 50
                // and 500 characters.
                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "运单号").Trim()) &&
                    GetGridViewCellValue(i, "运单号").Trim().Length > 50)
                {
                    this.lbl_ErrorList.Items.Add($"第{i + 1}行，运单号不允许大于50位");
                    isMatch = false;
                }
                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "投诉内容").Trim()) &&
                    GetGridViewCellValue(i, "投诉内容").Trim().Length > 500)
                {
                    this.lbl_ErrorList.Items.Add($"第{i + 1}行，投诉内容不允许大于500位");
                    isMatch = false;
                }

                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "责任网点").Trim()))
                {
                    this.lbl_ErrorList.Items.Add($"第{i + 1}行，责任网点不能空");
                    isMatch = false;
                }
                if (GetGridViewCellValue(i, "责任网点").Trim().Length > 50)
                {
                    this.lbl_ErrorList.Items.Add($"第{i + 1}行，责任网点不允许大于50位");
                    isMatch = false;
                }
            }

            return isMatch;
        }


        #endregion

        #region 方法
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="obj"></param>
        public void SaveDataHandle(object obj)
        {
            // The flag is reset on each row, so after the loop it only says whether the last row
            // closed a full batch of 50.
            bool isDvidedEvenly = false;
            int pageCount = 0;
            try
            {
                // Trace with 120 rows: batches are sent at i = 49 and i = 99 (pageCount 1 and 2),
                // and the remaining 20 rows are sent after the loop.
                for (Int32 i = 0; i < (int)obj; i++)
                {
                    isDvidedEvenly = false;
                    // When the waybill cell is empty, WaybillNo takes the contact phone value
                    // instead.
                    var complaintProblemInfo = new ComplaintProblemInfo
                    {
                        RegisterCode = this.GetGridViewCellValue(i, "客户电话"),
                        CustomerName = this.GetGridViewCellValue(i, "客户姓名"),
                        CustomerTel = this.GetGridViewCellValue(i, "联系电话"),
                        WaybillNo = string.IsNullOrEmpty(this.GetGridViewCellValue(i, "运单号")) ? GetGridViewCellValue(i, "联系电话") : this.GetGridViewCellValue(i, "运单号"),
                        ComplaintContent = this.GetGridViewCellValue(i, "投诉内容"),
                        OfficeName = this.GetGridViewCellValue(i, "责任网点"),
                    };
                    this.importList.Add(complaintProblemInfo);
                    // 每达到50条，则保存一次
                    if ((i + 1) % 50 == 0)
                    {
                        pageCount++;
                        isDvidedEvenly = true;
                        // Each call carries at most 50 records, because the list is cleared right
                        // after it is sent. With 120 rows, the label after the first call reads 50
                        // imported and 70 remaining.
                        serverProxy.ImportPostFilterData(importList);
                        Invoke(new ThreadStart(() => { this.lb_SaveStatus.Text = $"成功导入{pageCount * 50}条记录，剩余{(int)obj - pageCount * 50}条"; }));
                        this.importList.Clear();
                    }
                }

                // With exactly 100 rows, i = 99 sets the flag, so no empty extra call is made.
                // With 120 rows, the flag is false and the last 20 rows are sent here.
                if (!isDvidedEvenly)
                {
                    this.serverProxy.ImportPostFilterData(this.importList);
                    this.importList.Clear();
                }

                // The final label reports the full row count passed in, not a count returned by
                // the service.
                Invoke(new ThreadStart(() =>
                {
                    lb_SaveStatus.Text = $"成功导入{(int)obj}条记录";
                    CommonUI.ShowNoticeMessageBox("保存成功。");
                }));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Controls are re-enabled in finally, so a failed batch still leaves the form
                // usable. Batches already sent before the failure are not undone here.
                this.SetControlStatus(true);
                GC.Collect();
            }
        }

        /// <summary>
        /// 设置控件的状态
        /// </summary>
        /// <param name="status"></param>
        private void SetControlStatus(bool status)
        {
            // SaveDataHandle calls this from a thread-pool thread and the click handler calls it
            // from the UI thread, so both paths apply the same four settings.
            if (this.InvokeRequired)
            {
                Invoke(new ThreadStart(() =>
                {
                    this.btn_ImportExecl.Enabled = status;
                    this.btn_exportExecl.Enabled = status;
                    this.btn_Save.Enabled = status;
                    this.gridView1.OptionsBehavior.ReadOnly = !status;
                }));
            }
            else
            {
                this.btn_ImportExecl.Enabled = status;
                this.btn_exportExecl.Enabled = status;
                this.btn_Save.Enabled = status;
                this.gridView1.OptionsBehavior.ReadOnly = !status;
            }
        }

        /// <summary>
        /// 更新DataTable
        /// </summary>
        /// <param name="table"></param>
        private void InsertColumns(DataTable table)
        {
            // The counter gives each grid column the same visible position as its column in the
            // DataTable.
            int i = 0;
            foreach (DataColumn dc in table.Columns)
            {
                var gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                // FieldName is the table's column name, and GetGridViewCellValue looks cells up by
                // that name. Validation and save therefore work only if the sheet's headers match
                // the template's header texts exactly.
                gridColumn.FieldName = dc.ColumnName;
                gridColumn.Width = 110;
                gridColumn.Caption = dc.ColumnName;
                gridColumn.Name = dc.Caption;

                gridColumn.Visible = true;
                gridColumn.VisibleIndex = i;
                i++;
                gridView1.Columns.Add(gridColumn);
            }
        }

        /// <summary>
        /// 获取单元格的值
        /// </summary>
        /// <param name="i"></param>
        /// <param name="headName"></param>
        /// <returns></returns>
        private string GetGridViewCellValue(int i, string headName)
        {
            // The value returned is the grid's display text, as formatted for the cell. An empty
            // header name yields an empty string without touching the grid.
            if (!string.IsNullOrEmpty(headName))
            {
                // From the worker thread, Invoke blocks until the UI thread returns the text, so
                // each cell read costs a round trip to the UI thread.
                return this.InvokeRequired
                    ? (string)this.Invoke(new Func<string>(() => this.gridView1.GetRowCellDisplayText(i, headName)))
                    : this.gridView1.GetRowCellDisplayText(i, headName);
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 手机号码验证
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private bool IsMobilePhone(string phone)
        {
            return Regex.IsMatch(phone, @"^1(3|5|8)[0-9]{9}$") || Regex.IsMatch(phone, @"^0\d{2,3}\d{7,8}$");
        }

        private void FrmImpostPostFilterData_Load(object sender, EventArgs e)
        {
            // The row indicator is widened to 40 pixels, and its drawing is handed to
            // GridViewHelper.AddRowNumber.
            gridView1.CustomDrawRowIndicator += GridViewOnCustomDrawRowIndicator;
            gridView1.IndicatorWidth = 40;
        }

        private void GridViewOnCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(this.gridView1, e);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The grid and buttons are released
            // through the base class's control disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a 153-pixel-high group box for the buttons, status labels and error list at the
        /// top, and fills the rest of the form with the grid. It also wires the three click
        /// handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lb_SaveStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ImportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.btn_exportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ErrorList = new DevExpress.XtraEditors.ListBoxControl();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.lbl_ErrorList)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 153);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(909, 443);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lb_SaveStatus);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btn_Save);
            this.groupControl1.Controls.Add(this.btn_ImportExecl);
            this.groupControl1.Controls.Add(this.btn_exportExecl);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lbl_ErrorList);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(909, 153);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "导入操作";
            // 
            // lb_SaveStatus
            // 
            this.lb_SaveStatus.Location = new System.Drawing.Point(532, 83);
            this.lb_SaveStatus.Name = "lb_SaveStatus";
            this.lb_SaveStatus.Size = new System.Drawing.Size(108, 14);
            this.lb_SaveStatus.TabIndex = 26;
            this.lb_SaveStatus.Text = "未开始导入";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(478, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "导入状态：";
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(635, 123);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 22);
            this.btn_Save.TabIndex = 24;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_ImportExecl
            // 
            this.btn_ImportExecl.Location = new System.Drawing.Point(554, 123);
            this.btn_ImportExecl.Name = "btn_ImportExecl";
            this.btn_ImportExecl.Size = new System.Drawing.Size(75, 22);
            this.btn_ImportExecl.TabIndex = 23;
            this.btn_ImportExecl.Text = "导入Excel";
            this.btn_ImportExecl.Click += new System.EventHandler(this.btn_ImportExecl_Click);
            // 
            // btn_exportExecl
            // 
            this.btn_exportExecl.Location = new System.Drawing.Point(473, 123);
            this.btn_exportExecl.Name = "btn_exportExecl";
            this.btn_exportExecl.Size = new System.Drawing.Size(75, 22);
            this.btn_exportExecl.TabIndex = 22;
            this.btn_exportExecl.Text = "导出模板";
            this.btn_exportExecl.Click += new System.EventHandler(this.btn_exportExecl_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "错误信息";
            // 
            // lbl_ErrorList
            // 
            this.lbl_ErrorList.Location = new System.Drawing.Point(66, 25);
            this.lbl_ErrorList.Name = "lbl_ErrorList";
            this.lbl_ErrorList.Size = new System.Drawing.Size(395, 120);
            this.lbl_ErrorList.TabIndex = 9;
            // 
            // FrmImpostPostFilterData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 596);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmImpostPostFilterData";
            this.Text = "电话投诉导入";
            this.Load += new System.EventHandler(this.FrmImpostPostFilterData_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.lbl_ErrorList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
