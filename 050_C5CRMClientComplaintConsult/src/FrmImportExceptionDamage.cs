/*
 * A WinForms screen that hands out an Excel template, loads a filled-in workbook into a grid,
 * checks every row and sends the rows to the complaint service in batches. Export uses NPOI to
 * build an .xls workbook with a header row on one sheet and a notes cell on a second sheet. Import
 * rebuilds the grid columns from the returned DataTable, so the later lookups by header text work
 * only when the workbook keeps the template headers. Save checks the rows on the UI thread, then a
 * thread-pool worker reads the cells back through Invoke, posts them 50 at a time and re-enables
 * the controls at the end. The list importList and the static Count are state shared across these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.Util;
using C5.Mdm.Client.Service;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmImportExceptionDamage")]
    public class FrmImportExceptionDamage : FrmBase
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form. Import resets it to 0 and each
        /// started save increments it, so a value above zero makes Save ask before running again.
        /// </summary>
        private static int Count = 0;
        readonly IComplaintConsultService serverProxy;
        /// <summary>
        /// Holds the rows of the batch being built. It is cleared on import, at the start of save
        /// and after each batch that returns no errors, and it is filled by the worker thread.
        /// </summary>
        IList<ExceptionDamageInfo> importList;
        public FrmImportExceptionDamage()
        {
            importList = new List<ExceptionDamageInfo>();
            InitializeComponent();
            // One proxy is created per form and reused for every batch that SaveDataHandle sends.
            serverProxy = ServiceProxyFactory.Create<IComplaintConsultService>("C5CRMService");
        }

        #region [导出EXECL，到本地]

        /// <summary>
        /// EXECL导出按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exportExecl_Click(object sender, EventArgs e)
        {
            try
            {
                NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
                NPOI.HSSF.UserModel.HSSFSheet sheet = (NPOI.HSSF.UserModel.HSSFSheet)workbook.CreateSheet("导入模板");
                NPOI.HSSF.UserModel.HSSFRow row = (NPOI.HSSF.UserModel.HSSFRow)sheet.CreateRow(0);
                // CreateCell is given no row or column, so the header cells rely on this static
                // index being reset to 0 first.
                ExcelImportExportBiz.indexColumn = 0;
                // These header texts are the field names that GetGridViewCellValue looks up later.
                // The first three get a different color pair from the last two.
                ExcelImportExportBiz.CreateCell(workbook, "运单号",
                         HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workbook, "揽件网点",
                  HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workbook, "异常原因",
                         HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workbook, "异常解释",
                       HSSFColor.Black.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workbook, "处理结果",
                     HSSFColor.Black.Index, HSSFColor.White.Index);

                NPOI.HSSF.UserModel.HSSFSheet sheet2 = (NPOI.HSSF.UserModel.HSSFSheet)workbook.CreateSheet("注意事项");
                NPOI.HSSF.UserModel.HSSFRow row2 = (NPOI.HSSF.UserModel.HSSFRow)sheet2.CreateRow(0);

                //设置样式。
                NPOI.HSSF.UserModel.HSSFCellStyle cellStyleOne = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
                cellStyleOne.FillForegroundColor = HSSFColor.Yellow.Index;
                cellStyleOne.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
                NPOI.HSSF.UserModel.HSSFFont fontStyleOne = (NPOI.HSSF.UserModel.HSSFFont)workbook.CreateFont();
                fontStyleOne.Color = HSSFColor.Black.Index;
                fontStyleOne.FontHeightInPoints = 11;
                cellStyleOne.SetFont(fontStyleOne);
                NPOI.HSSF.UserModel.HSSFCell cell1 = (NPOI.HSSF.UserModel.HSSFCell)row2.CreateCell(0);
                // NPOI column width is in 1/256 of a character, so 30 * 1024 = 30720, which is 120
                // characters wide.
                sheet2.SetColumnWidth(0, 30 * 1024);
                cell1.CellStyle = cellStyleOne;
                // The notes are joined with \r\n into a single cell of the second sheet.
                string content = "1.本模板中的有*字段为必填项，填写“运单号”、“揽件网点”、“异常原因”、“异常解释”；\r\n";
                content += "2.多条异常情况，请录入新的行；\r\n";
                content += "3.”揽件网点“请用行政部门代码；\r\n";
                content += "4.每次录入请勿超过1000条，否则系统操作超时；";
                cell1.SetCellValue(content);

                //导出Excel文件
                ExcelImportExportBiz.ExportExecl(workbook, "导出模板");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion  
        #region [导入EXECL，调取中心]

        /// <summary>
        /// 导入EXCEL方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ImportExecl_Click(object sender, EventArgs e)
        {
            // Drops any rows left from an earlier save before new data is loaded.
            importList.Clear();
            try
            {
                // A fresh import clears the run counter, so the first save after it does not ask
                // for confirmation.
                Count = 0;
                DataTable tab = ExcelImportExportBiz.Import();// 获取导入数据 
                // A null table leaves the current grid as it is.
                if (tab != null)
                {
                    // Old columns are removed so that columns from a previous file do not stay in
                    // the grid.
                    gridView1.Columns.Clear();
                    InsertColumns(tab);
                    gridControl1.DataSource = tab;
                    // Runs after binding and replaces the width of 110 set by InsertColumns with
                    // 140 for every column.
                    SetGridColumn();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 列宽统一
        /// </summary>
        public void SetGridColumn()
        {
            if (gridView1.Columns.Count > 0)
            {
                foreach (var item in gridView1.Columns)
                {
                    (item as DevExpress.XtraGrid.Columns.GridColumn).Width = 140;
                }
            }
        }
        #endregion
        #region [导入EXECL数据]

        /// <summary>
        /// 导入EXECL 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            lbl_ErrorList.Items.Clear();
            importList.Clear();
            // The row count is read here on the UI thread and passed to the worker as its state
            // object. The worker loops over row indexes 0 to totalNumber - 1.
            int totalNumber = gridView1.RowCount;
            try
            {

                // CheckIsMatch writes its own messages to lbl_ErrorList. The message box here is
                // only a summary.
                if (CheckIsMatch())
                {
                    // A count above zero means a save has already started since the last import.
                    if (Count > 0)
                    {
                        DialogResult result = CommonUI.ShowMessageBox("系统执行过操作，重新开始操作吗？", "确认对话框", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (result != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    Count++;
                    // Disables the buttons and makes the grid read-only while the worker reads it.
                    // The finally block in SaveDataHandle turns them back on.
                    SetControlStatus(false);
                    // The rows are sent off the UI thread so the form stays responsive during the
                    // service calls.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(SaveDataHandle), totalNumber);
                }
                else
                {
                    CommonUI.ShowMessageBox("检查数据是否符合模板要求和内容规范！");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 保存数据逻辑处理
        /// </summary>
        /// <param name="obj"></param>
        public void SaveDataHandle(object obj)
        {
            // A non-blank reply from the service is treated as a list of errors separated by '@'.
            string errorMsg = string.Empty;
            // Ends the loop true only when the last row closed a batch, which means the row count
            // is a multiple of 50. In that case the final call after the loop is skipped.
            bool isImport = false;
            // Number of batches sent, used only for the progress text.
            int j = 0;
            try
            {
                for (int i = 0; i < (int)obj; i++)
                {
                    isImport = false;
                    ExceptionDamageInfo info = new ExceptionDamageInfo
                    {
                        WaybillNo = GetGridViewCellValue(i, "运单号"),
                        SendStationCode = GetGridViewCellValue(i, "揽件网点"),
                        ExceptionReason = GetGridViewCellValue(i, "异常原因"),
                        ExplanationContent = GetGridViewCellValue(i, "异常解释"),
                        ProcessContent = GetGridViewCellValue(i, "处理结果")
                    };
                    importList.Add(info);
                    // Sends the buffer after every 50th row, at i = 49, 99 and so on.
                    if ((i + 1) % 50 == 0)
                    {
                        j++;
                        isImport = true;
                        errorMsg = serverProxy.ImportExceptionDamageData(importList);
                        // Error pieces are added to the list on the UI thread through Invoke.
                        this.Invoke(new ThreadStart(() =>
                        {
                            if (!string.IsNullOrWhiteSpace(errorMsg))
                            {
                                string[] strarr = errorMsg.Split('@');
                                if (strarr != null && strarr.Length > 0)
                                {
                                    foreach (string errorItem in strarr)
                                    {
                                        lbl_ErrorList.Items.Add(errorItem);
                                    }
                                }
                            }
                        }));
                        // Stops at the first batch that returns errors. Batches sent before it are
                        // not re-sent or undone here, and the finally block still re-enables the
                        // controls.
                        if (!string.IsNullOrWhiteSpace(errorMsg))
                        {
                            return;
                        }
                        //界面显示
                        this.Invoke(new ThreadStart(() =>
                        {
                            // Example with 120 rows after the second batch (j = 2): 100 saved, 20
                            // not saved.
                            lb_SaveStatus.Text = string.Format("成功保存{0}条,未保存{1}条,请等待...", j * 50, (int)obj - j * 50);
                        }));
                        importList.Clear();
                    }
                }
                // Example with 120 rows: two batches carry 100 rows, and this call sends the
                // remaining 20. With 100 rows, isImport is true and nothing more is sent.
                if (!isImport)
                {
                    errorMsg = serverProxy.ImportExceptionDamageData(importList);
                    importList.Clear();
                }
                // Shows the errors from the final call in the same way as for a batch.
                this.Invoke(new ThreadStart(() =>
                {
                    if (!string.IsNullOrWhiteSpace(errorMsg))
                    {
                        string[] strarr = errorMsg.Split('@');
                        if (strarr != null && strarr.Length > 0)
                        {
                            foreach (string errorItem in strarr)
                            {
                                lbl_ErrorList.Items.Add(errorItem);
                            }
                        }
                    }
                }));
                // When the row count is a multiple of 50, errorMsg here still holds the blank
                // reply of the last batch, so the success message is shown.
                if (!string.IsNullOrWhiteSpace(errorMsg))
                {
                    return;
                }
                this.Invoke(new ThreadStart(() =>
                {
                    lb_SaveStatus.Text = string.Format("导入{0}条数据！", (int)obj);
                    CommonUI.ShowNoticeMessageBox("导入成功！");
                }));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on every exit, early returns included. SetControlStatus marshals itself to
                // the UI thread.
                SetControlStatus(true);
                GC.Collect();
            }
        }

        /// <summary>
        /// 控件状态处理
        /// </summary>
        /// <param name="status"></param>
        private void SetControlStatus(bool status)
        {
            // True when called from the worker thread. Both branches make the same four
            // assignments.
            if (this.InvokeRequired)
            {
                this.Invoke(new ThreadStart(() =>
                {
                    btn_ImportExecl.Enabled = status;
                    btn_exportExecl.Enabled = status;
                    btn_Save.Enabled = status;
                    gridView1.OptionsBehavior.ReadOnly = !status;
                }));
                return;
            }
            btn_ImportExecl.Enabled = status;
            btn_exportExecl.Enabled = status;
            btn_Save.Enabled = status;
            gridView1.OptionsBehavior.ReadOnly = !status;
        }
        #endregion
        #region [各种验证，以及查询，统一处理]
        /// <summary>
        /// 按照表头集动态创建GRIDVIEW的列
        /// </summary>
        /// <param name="table"></param>
        private void InsertColumns(DataTable table)
        {
            // Gives each grid column the same position as its DataTable column.
            int i = 0;
            foreach (DataColumn col in table.Columns)
            {
                // FieldName is the DataTable column name, so GetRowCellDisplayText can find a cell
                // by the header text of the workbook.
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn()
                {
                    FieldName = col.ColumnName,
                    Width = 110,
                    Caption = col.ColumnName,
                    Name = col.Caption,
                    Visible = true,
                    VisibleIndex = i
                };
                i++;
                gridView1.Columns.Add(column);
            }
        }

        /// <summary>
        /// 获取单元格内容。
        /// </summary>
        /// <param name="i"></param>
        /// <param name="headName"></param>
        /// <returns></returns>
        private string GetGridViewCellValue(int i, string headName)
        {
            // An empty header name returns an empty string without touching the grid.
            if (!string.IsNullOrEmpty(headName))
            {
                // Marshals to the UI thread when called from the worker, and returns the display
                // text of the cell as shown in the grid.
                return this.InvokeRequired
                    ? (string)this.Invoke(new Func<string>(() => gridView1.GetRowCellDisplayText(i, headName)))
                    : gridView1.GetRowCellDisplayText(i, headName);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 数据验证方法
        /// </summary>
        /// <returns></returns>
        private bool CheckIsMatch()
        {
            // Checks every rule on every row instead of stopping at the first failure, so the list
            // shows all problems at once. Any failed rule makes the result false.
            bool isMatch = true;
            //错误
            string msg = string.Empty;
            // An empty grid fails at once with a single message.
            if (gridView1.RowCount <= 0)
            {
                lbl_ErrorList.Items.Add("Excel导入模板数据行不能为空！");
                return false;
            }
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                //验证
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "运单号").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第[{0}]行运单号不能为空，请检查！", i + 1));
                    isMatch = false;
                }
                // Format check runs only on a non-empty waybill, trimmed and upper-cased, so an
                // empty one gets just the empty message. The text returned in msg is not shown.
                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "运单号").Trim()) && !BarcodeHelper.Vaildate(GetGridViewCellValue(i, "运单号").Trim().ToUpper(), C5.Mdm.Service.Contract.BarCodeType.Barcode, ref msg))
                {
                    lbl_ErrorList.Items.Add(string.Format("第[{0}]行导入运单号不符合系统要求，请检查！", i + 1));
                    isMatch = false;
                }
                // The collecting station may be empty. Only its trimmed length is limited, so 51
                // characters fail and 50 pass.
                if (GetGridViewCellValue(i, "揽件网点").Trim().Length > 50)
                {
                    lbl_ErrorList.Items.Add(string.Format("第[{0}]揽件网点大于50个字符，请检查！", i + 1));
                    isMatch = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "异常原因").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第[{0}]行异常原因不能为空，请检查！", i + 1));
                    isMatch = false;
                }
                // The exception reason is required and limited to 500 characters after trimming.
                if (GetGridViewCellValue(i, "异常原因").Trim().Length > 500)
                {
                    lbl_ErrorList.Items.Add(string.Format("第[{0}]异常原因大于500个字符，请检查！", i + 1));
                    isMatch = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "异常解释").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第[{0}]行异常解释不能为空，请检查！", i + 1));
                    isMatch = false;
                }
                // The explanation and, below, the processing result are both required and limited
                // to 500 trimmed characters. An empty value gets only the empty message.
                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "异常解释").Trim()) && GetGridViewCellValue(i, "异常解释").Trim().Length > 500)
                {
                    lbl_ErrorList.Items.Add(string.Format("第[{0}]异常解释大于500个字符，请检查！", i + 1));
                    isMatch = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "处理结果").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第[{0}]行处理结果不能为空，请检查！", i + 1));
                    isMatch = false;
                }
                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "处理结果").Trim()) && GetGridViewCellValue(i, "处理结果").Trim().Length > 500)
                {
                    lbl_ErrorList.Items.Add(string.Format("第[{0}]处理结果大于500个字符，请检查！", i + 1));
                    isMatch = false;
                }
            }
            return isMatch;
        }

        /// <summary>
        /// 重写 管理 组建
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private LabelControl lb_SaveStatus;
        private LabelControl labelControl6;
        private SimpleButton btn_Save;
        private SimpleButton btn_ImportExecl;
        private SimpleButton btn_exportExecl;
        private LabelControl labelControl1;
        private ListBoxControl lbl_ErrorList;
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the buttons, the status label and the error list sit in a group docked
        /// at the top, and the grid fills the area below. ColumnAutoWidth is off so the fixed
        /// column widths take effect.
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ErrorList)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 153);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(909, 443);
            this.gridControl1.TabIndex = 5;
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
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(909, 153);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "EXCEL导入";
            // 
            // lb_SaveStatus
            // 
            this.lb_SaveStatus.Location = new System.Drawing.Point(532, 83);
            this.lb_SaveStatus.Name = "lb_SaveStatus";
            this.lb_SaveStatus.Size = new System.Drawing.Size(108, 14);
            this.lb_SaveStatus.TabIndex = 26;
            this.lb_SaveStatus.Text = "                             ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(478, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "保存状态：";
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
            this.btn_ImportExecl.Text = "导入EXECL";
            this.btn_ImportExecl.Click += new System.EventHandler(this.btn_ImportExecl_Click);
            // 
            // btn_exportExecl
            // 
            this.btn_exportExecl.Location = new System.Drawing.Point(473, 123);
            this.btn_exportExecl.Name = "btn_exportExecl";
            this.btn_exportExecl.Size = new System.Drawing.Size(75, 22);
            this.btn_exportExecl.TabIndex = 22;
            this.btn_exportExecl.Text = "导出EXECL";
            this.btn_exportExecl.Click += new System.EventHandler(this.btn_exportExecl_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "错误列表";
            // 
            // lbl_ErrorList
            // 
            this.lbl_ErrorList.Location = new System.Drawing.Point(66, 25);
            this.lbl_ErrorList.Name = "lbl_ErrorList";
            this.lbl_ErrorList.Size = new System.Drawing.Size(395, 120);
            this.lbl_ErrorList.TabIndex = 9;
            // 
            // FrmImportExceptionDamage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 596);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmImportExceptionDamage";
            this.Text = "异常件处理喝退件处理登记导入";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ErrorList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
