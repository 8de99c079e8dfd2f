/*
 * Lets the user download an Excel template, load a filled-in workbook into the grid, check every
 * row and upload the rows in batches of 50 through ComplaintNetHelper.ImportPostTransferData.
 * Export writes a header sheet and a note sheet; Import loads a DataTable and builds one grid
 * column per table column. Save validates with CheckIsMatch, listing any errors in lbl_ErrorList,
 * then queues SaveDataHandle on the thread pool with the row count. The worker reads cells back
 * through the UI thread, fills the shared importList, sends each batch and reports success and
 * failure counts in lb_SaveStatus. The static Count makes a repeated Save after the same import
 * ask for confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Contract;
using System.Text.RegularExpressions;
using C5.CRM.Service.Contract.Model;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmImportPostTransferData")]
    public partial class FrmImportPostTransferData : FrmBase
    {
        /// <summary>
        /// 记录第几次执行保存
        /// </summary>
        private static int Count = 0;
        /// <summary>
        /// Holds the batch being built by SaveDataHandle; it is cleared after each send, so it
        /// holds at most 50 items, and both click handlers clear it before they start.
        /// </summary>
        private IList<ComplaintProblemInfo> importList;
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmImportPostTransferData()
        {
            importList = new List<ComplaintProblemInfo>();
            InitializeComponent();
        }

        #region 控件事件
        /// <summary>
        /// 导出excel按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exportExecl_Click(object sender, EventArgs e)
        {
            try
            {
                //创建excel文档
                HSSFWorkbook wk = new HSSFWorkbook();
                wk.CreateSheet("sheetTitle").CreateRow(0);

                //创建模板表头
                ExcelImportExportBiz.indexColumn = 0;    // 每次创建表头时将 indexColumn 设置为初始值
                // These header texts must equal the names GetGridViewCellValue looks up, because
                // imported column names become grid field names. Red is passed for the columns
                // CheckIsMatch requires (name, mobile, landline, department, where only one of the
                // two phones is needed) and black for the optional waybill and content.
                ExcelImportExportBiz.CreateCell(wk, "客户姓名", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(wk, "手机", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(wk, "固定电话", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(wk, "运单号", HSSFColor.Black.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(wk, "投诉问题内容", HSSFColor.Black.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(wk, "部门名称", HSSFColor.Red.Index, HSSFColor.White.Index);
                // A second sheet holds one yellow-filled note cell with filling instructions, kept
                // apart from the header sheet.
                HSSFSheet ws2 = (HSSFSheet)wk.CreateSheet("Sheet2");
                HSSFRow row2 = (HSSFRow)ws2.CreateRow(0);
                HSSFCellStyle style1 = (HSSFCellStyle)wk.CreateCellStyle();
                style1.FillForegroundColor = HSSFColor.Yellow.Index;
                style1.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
                HSSFFont font1 = (HSSFFont)wk.CreateFont();
                font1.Color = HSSFColor.Black.Index;
                font1.FontHeightInPoints = 11;
                style1.SetFont(font1);
                HSSFCell cell = (HSSFCell)row2.CreateCell(0);
                // NPOI column widths are in 1/256 of a character, so column 0 is about 120
                // characters wide to fit the note.
                ws2.SetColumnWidth(0, 256 * 120);
                cell.CellStyle = style1;
                string value = "注:";
                value += "\n①备注信息:";
                value += " 为保证数据能够成功导入，录入时请已模板数据为参考“这些数据直接复制到模板中(切勿手动输入)”。";
                value += "\n②$REMARK1$ * 红色表头栏 是必填列，未填将导入失败。";
                value += "\n③$REMARK2$ * 手机和固定电话至少填一个。";

                cell.SetCellValue(value);
                ExcelImportExportBiz.ExportExecl(wk, "投诉后置过滤模板");
            }
            catch (Exception exc)
            {
                CommonUI.HandleUIException(exc);
            }
        }

        /// <summary>
        /// 读取本地excel按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ImportExecl_Click(object sender, EventArgs e)
        {
            // Clearing the list and resetting Count means a freshly loaded file counts as never
            // saved, so the first Save after it asks no confirmation.
            importList.Clear();
            try
            {
                Count = 0; //每次导入时将已导入次数置为零
                DataTable excelDataTable = ExcelImportExportBiz.Import();
                if (excelDataTable != null)
                {
                    // Old columns are removed first so columns from an earlier file with other
                    // headers do not linger; when Import yields null the grid keeps its current
                    // data.
                    gridView1.Columns.Clear();
                    InsertColumns(excelDataTable);
                    gridControl1.DataSource = excelDataTable;
                    // Runs after InsertColumns and replaces its width of 110 with 140 for every
                    // column.
                    SetGridColumn();//设置样式宽度
                }
            }
            catch (Exception exc)
            {
                CommonUI.HandleUIException(exc);
            }
        }

        /// <summary>
        /// 设置样式宽度
        /// </summary>
        public void SetGridColumn()
        {
            if (gridView1.Columns.Count > 0)
            {
                foreach (GridColumn Gc in gridView1.Columns)
                {
                    Gc.Width = 140;
                }
            }
        }
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            lbl_ErrorList.Items.Clear();
            importList.Clear();
            // The row count is read here on the UI thread and passed to the worker as a fixed
            // value.
            int count = gridView1.RowCount;
            try
            {
                if (CheckIsMatch())
                {
                    // Count is static, so it is shared by all instances of this form, and only
                    // btn_ImportExecl_Click resets it.
                    if (Count > 0)
                    {
                        if (CommonUI.ShowMessageBox("本地数据可能已经导入,是否确认重新导入?", "消息提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    // Count rises before the work is queued, so even a save that later fails makes
                    // the next Save ask for confirmation.
                    Count++;
                    // Disabling the buttons keeps Import and Save from clearing importList or
                    // reloading the grid while the worker reads them; SaveDataHandle re-enables
                    // them in its finally block.
                    SetControlStatus(false);
                    ThreadPool.QueueUserWorkItem(SaveDataHandle, count);
                }
                else
                {
                    CommonUI.ShowMessageBox("数据验证失败，请查看红色提示问题栏!");
                }
            }

            catch (Exception exc)
            {
                CommonUI.HandleUIException(exc);
            }
        }

        /// <summary>
        /// 验证数据是否符合
        /// </summary>
        /// <returns>ture符合；false不符合</returns>
        private bool CheckIsMatch()
        {

            bool result = true;
            // An empty grid fails with one message and skips the row checks.
            if (gridView1.RowCount <= 0)
            {
                lbl_ErrorList.Items.Add("数据未导入！");
                return false;
            }
            // Every row is checked against every rule without stopping, so one row can add several
            // messages; row numbers shown are 1-based, e.g. index 0 is reported as row 1.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "客户姓名").Trim()))
                {
                    lbl_ErrorList.Items.Add(String.Format("第{0}行：客户姓名不能为空", i + 1));
                    result = false;
                }
                if (GetGridViewCellValue(i, "客户姓名").Trim().Length > 50)
                {
                    lbl_ErrorList.Items.Add(String.Format("第{0}行：客户姓名不能大于50个字", i + 1));
                    result = false;
                }
                // A row passes when either phone column has non-blank text; both blank gives this
                // single message.
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "手机").Trim()) && string.IsNullOrEmpty(GetGridViewCellValue(i, "固定电话").Trim()))
                {
                    lbl_ErrorList.Items.Add(String.Format("第{0}行：手机和固定电话至少填一个", i + 1));
                    result = false;
                }
                if (GetGridViewCellValue(i, "手机").Trim().Length > 50)
                {
                    lbl_ErrorList.Items.Add(String.Format("第{0}行：手机不能大于50个字", i + 1));
                    result = false;
                }
                // The waybill and content limits apply only to non-blank values: 50 characters for
                // the waybill, 500 for the content.
                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "运单号").Trim()) && GetGridViewCellValue(i, "运单号").Trim().Length > 50)
                {
                    lbl_ErrorList.Items.Add(String.Format("第{0}行：运单号不能大于50个字", i + 1));
                    result = false;
                }
                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "投诉问题内容").Trim()) && GetGridViewCellValue(i, "投诉问题内容").Trim().Length > 500)
                {
                    lbl_ErrorList.Items.Add(String.Format("第{0}行：投诉问题内容不能大于500个字", i + 1));
                    result = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "部门名称").Trim()))
                {
                    lbl_ErrorList.Items.Add(String.Format("第{0}行：部门名称不能为空", i + 1));
                    result = false;
                }
                if (GetGridViewCellValue(i, "部门名称").Trim().Length > 50)
                {
                    lbl_ErrorList.Items.Add(String.Format("第{0}行：部门名称不能大于50个字", i + 1));
                    result = false;
                }

            }
            return result;
        }

        /// <summary>
        /// 执行保存数据操作(50条数据)
        /// </summary>
        ///<param name="obj">行数</param>
        public void SaveDataHandle(object obj)
        {
            bool result = false;
            bool batchJustSent = false;
            int successCount = 0;
            try
            {
                ComplaintProblemInfo cpInfo = null;
                // This runs on a thread-pool thread and reads grid cells through the UI thread. obj
                // is the row count taken on the UI thread when Save was clicked.
                for (int i = 0; i < (int)obj; i++)
                {
                    batchJustSent = false;
                    cpInfo = new ComplaintProblemInfo
                    {
                        RegisterCode = GetGridViewCellValue(i, "手机"),
                        CustomerName = GetGridViewCellValue(i, "客户姓名"),
                        CustomerTel = GetGridViewCellValue(i, "固定电话"),
                    };
                    // A blank waybill cell is replaced by the landline value of the same row.
                    cpInfo.WaybillNo = string.IsNullOrEmpty(GetGridViewCellValue(i, "运单号")) ? cpInfo.CustomerTel : GetGridViewCellValue(i, "运单号");
                    cpInfo.ComplaintContent = GetGridViewCellValue(i, "投诉问题内容");
                    cpInfo.OfficeName = GetGridViewCellValue(i, "部门名称");
                    importList.Add(cpInfo);
                    // A batch is sent once its 50th row has been added, that is at i = 49, 99 and
                    // so on.
                    if ((i + 1) % 50 == 0)
                    {
                        batchJustSent = true;
                        // successCount grows by the whole batch only when the call returns true; a
                        // failed batch adds nothing, so all 50 of its rows count as failed.
                        if (ComplaintNetHelper.ImportPostTransferData(importList)) successCount += importList.Count;
                        // The label is updated on the UI thread; i + 1 - successCount counts
                        // failures so far, e.g. at i = 99 with the first batch failing and the
                        // second succeeding it shows 50 succeeded and 50 failed.
                        Invoke(new ThreadStart(() =>
                        {
                            // Batch progress counts the rows sent so far that succeeded or failed.
                            lb_SaveStatus.Text = string.Format("{0}条成功,{1}条失败", successCount, i + 1 - successCount);
                        }
                        ));
                        importList.Clear();
                    }
                }
                // batchJustSent is only true when the last row closed a full batch of 50. So the
                // final partial batch is sent only if the row count is not a multiple of 50. With
                // 120 rows, batchJustSent is false and rows 101–120 are sent. With 100 rows,
                // nothing more is sent.
                if (!batchJustSent)
                {
                    if (ComplaintNetHelper.ImportPostTransferData(importList)) successCount += importList.Count;
                    importList.Clear();
                }
                // True only when every row belonged to a batch whose send returned true.
                result = successCount == (int)obj;
                Invoke(new ThreadStart(() =>
                {
                    // This reports the rows whose batch succeeded. The notice appears only when
                    // every batch succeeded.
                    lb_SaveStatus.Text = string.Format("{0}条成功,{1}条失败", successCount, (int)obj - successCount);
                    if (result)//操作成功
                    {
                        CommonUI.ShowNoticeMessageBox("数据已被导入!");
                    }
                }
                ));
            }
            catch (Exception exc)
            {
                // An exception from a cell read or a send ends the loop, so later rows are not
                // sent, and the finally block still re-enables the controls.
                CommonUI.HandleUIException(exc);
            }
            finally
            {
                // Called on the worker thread; SetControlStatus moves itself onto the UI thread.
                SetControlStatus(true);
                System.GC.Collect();
            }
        }
        #endregion

        #region helper methods
        /// <summary>
        /// 设置控件的状态
        /// </summary>
        /// <param name="status">控件的状态</param>
        private void SetControlStatus(bool status)
        {
            // From another thread the method calls itself again on the UI thread through Invoke
            // and returns, so the control changes below only ever run on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new ThreadStart(() => { SetControlStatus(status); }));
                return;
            }
            btn_ImportExecl.Enabled = status;
            btn_exportExecl.Enabled = status;
            btn_Save.Enabled = status;
            // The grid is read-only while saving (status false), so edits cannot change the cells
            // the worker is reading.
            gridView1.OptionsBehavior.ReadOnly = !status;
        }
        /// <summary>
        /// 插入创建列
        /// </summary>
        /// <param name="table"></param>
        private void InsertColumns(DataTable table)
        {
            int i = 0;
            foreach (DataColumn dc in table.Columns)
            {
                // FieldName is the DataTable column name, which is what GetGridViewCellValue
                // passes to GetRowCellDisplayText; VisibleIndex keeps the table's column order.
                GridColumn ch = new GridColumn
                {
                    FieldName = dc.ColumnName,
                    Width = 110,
                    Caption = dc.ColumnName,
                    Name = dc.Caption,
                    Visible = true,
                    VisibleIndex = i
                };
                i++;
                gridView1.Columns.Add(ch);
            }
        }

        /// <summary>
        /// 获取某个单元格的值
        /// </summary>
        /// <param name="i">单元格的索引</param>
        /// <param name="headName">列名</param>
        /// <returns>某个单元格的值</returns>
        private string GetGridViewCellValue(int i, string headName)
        {
            // Returns the grid's display text rather than the raw value; off the UI thread the
            // read goes through Invoke, which blocks the worker until the UI thread answers. A
            // null or empty column name yields an empty string.
            if (!string.IsNullOrEmpty(headName))
            {
                return InvokeRequired
                    ? (string)Invoke(new Func<string>(() => gridView1.GetRowCellDisplayText(i, headName)))
                    : gridView1.GetRowCellDisplayText(i, headName);
            }
            return string.Empty;
        }

        #region 判断手机格式（可用）
        private bool IsMobilePhone(string phone)
        {
            // True when the text matches either of the two patterns.
            return Regex.IsMatch(phone, @"^0{0,1}(13[0-9]|15[0-9]|17[0-9]|18[0-9])[0-9]{8}$") || Regex.IsMatch(phone, @"^(0){0,1}(555|556|557|558|559){1}[0-9]{7}$");
        }

        #endregion
        #endregion

        #region 窗口事件
        private void FrmImpostPostFilterData_Load(object sender, EventArgs e)
        {
            // IndicatorWidth of 40 leaves room for the row numbers drawn by the handler attached
            // here.
            gridView1.CustomDrawRowIndicator += GridViewOnCustomDrawRowIndicator;
            gridView1.IndicatorWidth = 40;
        }
        #endregion

        #region 序号
        private void GridViewOnCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Each indicator cell is drawn by GridViewHelper.AddRowNumber, which receives this
            // view and the draw arguments.
            GridViewHelper.AddRowNumber(gridView1, e);
        }
        #endregion
    }
}
