/*
 * Provides a window for adjusting duty amounts in bulk from an Excel sheet. The user downloads a
 * blank .xls template, fills it in and imports it into the grid; on save, every row is checked and
 * then sent to the CRM service in groups of 50 on a thread-pool thread. The template's five header
 * captions are the keys by which validation and saving later read each grid cell. During a save
 * the buttons and grid are locked, and a shared counter asks for confirmation before a second
 * save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using System.Collections;
using NORRAREL.Framework.Client;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using System.IO.Compression;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.DXErrorProvider;
using C5.CRM.Client.Common.Controll;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraGrid.Columns;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.FileHelper;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 投诉问题升级考核金额批调界面
    /// </summary>
    [View("/ComplaintConsult/FrmUpdateDutyMoney")]
    public class FrmModifyDutyMoney : FrmBase
    {
        /// <summary>
        /// Static, so one count is shared by every instance of this form for the life of the
        /// process; import resets it to 0 and each confirmed save adds 1.
        /// </summary>
        private static int Count = 0;
        /// <summary>
        /// Buffer for the current batch, filled and emptied both by the save click and by the
        /// worker thread.
        /// </summary>
        private IList<ComplaintProblemInfo> importList = new List<ComplaintProblemInfo>();
        public FrmModifyDutyMoney()
        {
            InitializeComponent();
        }

        private void btn_exportExecl_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the template in the legacy .xls (HSSF) format, which is the only format
                // the tips sheet says the import accepts.
                HSSFWorkbook hssfworkbook = new HSSFWorkbook();   //创建工作簿
                HSSFSheet sheet = (HSSFSheet)hssfworkbook.CreateSheet("升级投诉金额批量调整");  //创建工作表    
                //创建行
                HSSFRow headerRow = (HSSFRow)sheet.CreateRow(0);

                // The helper keeps its column position as static state, so it is set back to 0
                // here before the five header cells are written.
                ExcelImportExportBiz.indexColumn = 0;

                // The captions written here must match the names used by CheckIsMatch and
                // SaveDataHandle, since cells are looked up by these exact strings.
                ExcelImportExportBiz.CreateCell(hssfworkbook, "运单号", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(hssfworkbook, "责任网点代码", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(hssfworkbook, "责任金额", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(hssfworkbook, "修改金额", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(hssfworkbook, "登记编号", HSSFColor.Red.Index, HSSFColor.White.Index);

                //创建一个提示Sheet页                
                HSSFSheet sheetExplain = (HSSFSheet)hssfworkbook.CreateSheet("重要提示");
                //创建行，行的索引从0开始
                HSSFRow rowExplain = (HSSFRow)sheetExplain.CreateRow(0);
                //创建样式                
                HSSFCellStyle styleExplain = (HSSFCellStyle)hssfworkbook.CreateCellStyle();
                styleExplain.FillForegroundColor = HSSFColor.Yellow.Index;      //设置单元格的背景颜色
                styleExplain.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

                HSSFFont font = (HSSFFont)hssfworkbook.CreateFont();  //设置字体
                font.Color = HSSFColor.Black.Index;         //设置字体颜色
                font.FontHeightInPoints = 11;               //设置字体大小
                styleExplain.SetFont(font);

                HSSFCell cell = (HSSFCell)rowExplain.CreateCell(0);   //创建列，列的索引从0开始
                // Width is in 1/256 of a character, so 10240 * 3 = 30720 gives about 120
                // characters for the tips column.
                sheetExplain.SetColumnWidth(0, 10240 * 3);
                cell.CellStyle = styleExplain;              //将样式赋给cell
                //添加提示内容
                string tips = "1.红色标注为必输入项；\n";
                tips += "2.所有单元格均为文本格式；\n";
                tips += "3.本系统只支持excel2003及以前格式的导入，不支持excel2007格式的导入。即仅支持文件类型为 xls 的；\n";
                tips += "4.严禁修改本模板格式，严禁移动各个工作表的顺序。\n";
                tips += "5.判定结果请填写0/1(0表示有效，1表示无效)。\n";
                cell.SetCellValue(tips);

                // The suggested file name ends with the current date in yyyyMMdd form.
                ExcelImportExportBiz.ExportExecl(hssfworkbook, "考核金额调整" + DateTime.Now.ToString("yyyyMMdd") + ".xls");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btn_ImportExecl_Click(object sender, EventArgs e)
        {
            importList.Clear();
            try
            {
                // Resetting here means a save after a fresh import does not ask for confirmation.
                Count = 0;
                DataTable datatable = ExcelImportExportBiz.Import();
                // The grid is replaced only when a table comes back; otherwise it keeps what it
                // showed before.
                if (datatable != null)
                {
                    // Old columns are removed first so a sheet with different headers does not
                    // leave stale columns behind.
                    gridView1.Columns.Clear();
                    InsertColumns(datatable);     //获取全部

                    gridControl1.DataSource = datatable;
                    // Runs after the columns are bound, so its 140 width overrides the 110 set in
                    // InsertColumns.
                    SetGridColumn();
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 设置导入Excel的宽度
        /// </summary>
        public void SetGridColumn()
        {
            if (gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gridColum in gridView1.Columns)
                {
                    gridColum.Width = 140;
                }
            }
        }
        /// <summary>
        /// Adds one grid column per table column, using the column name as both field name and
        /// caption. A cell is later found only when its column name is exactly a template header.
        /// </summary>
        private void InsertColumns(DataTable table)
        {
            int index = 0;
            foreach (DataColumn dc in table.Columns)
            {
                GridColumn cb = new GridColumn();
                cb.FieldName = dc.ColumnName;
                cb.Width = 110;
                cb.Caption = dc.ColumnName;
                cb.Name = dc.Caption;
                cb.Visible = true;
                cb.VisibleIndex = index;
                index++;
                gridView1.Columns.Add(cb);
            }
        }

        /// <summary>
        /// 设置控制的状态
        /// </summary>
        /// <param name="status"></param>
        private void SetControlStatus(bool status)
        {
            // SaveDataHandle calls this from a pool thread in its finally block, so the change is
            // passed to the UI thread through Invoke in that case.
            if (this.InvokeRequired)
            {
                this.Invoke((ThreadStart)(() =>
                {
                    this.btn_ImportExecl.Enabled = status;
                    this.btn_exportExecl.Enabled = status;
                    this.btn_Save.Enabled = status;
                    this.gridView1.OptionsBehavior.ReadOnly = !status;
                }));
                return;
            }
            this.btn_ImportExecl.Enabled = status;
            this.btn_exportExecl.Enabled = status;
            this.btn_Save.Enabled = status;
            this.gridView1.OptionsBehavior.ReadOnly = !status;
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Error list and batch buffer are cleared at the start of each attempt, so messages
            // from an earlier attempt do not pile up.
            lbl_ErrorList.Items.Clear();
            importList.Clear();       //初始化                        
            // Row count is read on the UI thread and handed to the worker as its loop bound.
            int dataCount = gridView1.RowCount;
            try
            {
                if (CheckIsMatch())
                {
                    // A second save after the same import asks the user first; answering anything
                    // other than Yes stops the save.
                    if (Count > 0)
                    {
                        if (CommonUI.ShowMessageBox("你已经保存过一次了，是否还要保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                            return;
                    }
                    Count = Count + 1;                 //点击保存次数
                    // Controls stay locked until SaveDataHandle's finally block unlocks them,
                    // whether the save succeeds or throws.
                    SetControlStatus(false);
                    ThreadPool.QueueUserWorkItem(new WaitCallback(SaveDataHandle), dataCount);  //保存数据
                }
                else
                {
                    CommonUI.ShowMessageBox("请修改完成之后在保存-_-");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 调用保存的方法
        /// </summary>
        /// <param name="obj"></param>
        public void SaveDataHandle(object obj)
        {
            // Worked example with 120 rows: batches go out after rows 50 and 100, with progress
            // 50/70 then 100/20; the last 20 go after the loop and the label ends at 120/0. With
            // exactly 100 rows the second batch closes on the last row and nothing more is sent.
            bool batchJustSaved = false;                                //本批是否已保存
            int ShowCount = 0;                                     //保存的次数
            try
            {
                // Each row's display text is read from the grid by header caption.
                for (int i = 0; i < Convert.ToInt32(obj); i++)
                {
                    // batchJustSaved is reset for every row, so after the loop it is true only when
                    // the last row closed a full batch. That happens when the row count is an exact
                    // multiple of 50, and then nothing is left to send.
                    batchJustSaved = false;
                    ComplaintProblemInfo problemInfo = new ComplaintProblemInfo
                    {
                        Extend1 = GetGridViewCellValue(i, "运单号"),
                        Extend2 = GetGridViewCellValue(i, "责任网点代码"),
                        Extend3 = GetGridViewCellValue(i, "责任金额"),
                        Extend4 = GetGridViewCellValue(i, "修改金额"),
                        Extend5= GetGridViewCellValue(i, "登记编号")
                    };
                    importList.Add(problemInfo);
                    if ((i + 1) % 50 == 0)
                    {
                        ShowCount++;                                 //保存的次数+1 
                        batchJustSaved = true;                       //保存值为true
                        // Each batch call waits for the service to return before the loop
                        // continues, so batches go out one after another.
                        ServiceInvoker.Invoke<IComplaintConsultService>(p => p.BatchModifyDutyMoney(importList), "CRM");
                        this.Invoke((ThreadStart)(() =>
                        {
                            lb_SaveStatus.Text = string.Format("已完成{0}条，还剩{1}条", ShowCount * 50, Convert.ToInt32(obj) - (ShowCount * 50));
                        }));
                        // Cleared after the call so the next batch starts empty.
                        importList.Clear();
                    }
                }
                if (!batchJustSaved)
                {
                    ServiceInvoker.Invoke<IComplaintConsultService>(p => p.BatchModifyDutyMoney(importList), "CRM");
                    importList.Clear();
                }
                // If a call throws, any batches already sent stay saved, this success message is
                // skipped, and the save counter has already been raised.
                this.Invoke((ThreadStart)(() =>
                {
                        lb_SaveStatus.Text = string.Format("已完成{0}条，还剩0条", Convert.ToInt32(obj));
                        CommonUI.ShowNoticeMessageBox("保存成功!");
                 }));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                SetControlStatus(true);
                GC.Collect();
            }
        }
        /// <summary>
        /// 根据控件的名字取对应的值
        /// </summary>
        /// <returns></returns>
        private string GetGridViewCellValue(int i, string headName)
        {
            // An empty caption returns an empty string without touching the grid.
            if (!string.IsNullOrEmpty(headName))
            {
                // Returns the text the grid shows for the cell, not its underlying value.
                string value = gridView1.GetRowCellDisplayText(i, headName);
                return value;
            }
            return string.Empty;
        }
        /// <summary>
        /// 检查数据是否匹配
        /// </summary>
        /// <returns></returns>
        private bool CheckIsMatch()
        {
            // Every row is checked in full, not stopping at the first error, so the list shows all
            // problems at once. Row numbers in the messages start at 1.
            bool isMatch = true;                        //走此方法就是true

            if (!(gridView1.RowCount > 0))
            {
                lbl_ErrorList.Items.Add("数据不能为空，请导入数据后在保存");
                return false;
            }
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "运单号").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的运单号不能为空", i + 1));
                    isMatch = false;
                }
                // Length limits apply after trimming, so surrounding spaces do not count toward
                // the 50 characters.
                if (GetGridViewCellValue(i, "运单号").Trim().Length > 50)
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的运单号长度不能超过50", i + 1));
                    isMatch = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "责任网点代码").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的责任网点代码不能为空", i + 1));
                    isMatch = false;
                }
                if (GetGridViewCellValue(i, "责任网点代码").Trim().Length > 50)
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的责任网点代码长度不能超过50", i + 1));
                    isMatch = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "责任金额").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的责任金额不能为空", i + 1));
                    isMatch = false;
                }
                // A blank amount fails both the empty check and this format check, so it adds two
                // messages for the same cell.
                if (!IsNumber(GetGridViewCellValue(i, "责任金额")))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的责任金额格式不正确", i + 1));
                    isMatch = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "修改金额").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的修改金额不能为空", i + 1));
                    isMatch = false;
                }
                if (!IsNumber(GetGridViewCellValue(i, "修改金额")))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的修改金额格式不正确", i + 1));
                    isMatch = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "登记编号").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的登记编号不能为空", i + 1));
                    isMatch = false;
                }
                if (GetGridViewCellValue(i, "登记编号").Trim().Length > 50)
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行的登记编号长度不能超过50", i + 1));
                    isMatch = false;
                }
            }
            return isMatch;
        }
        /// <summary>
        /// 判断是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsNumber(string str)
        {
            // Accepts only whole numbers within the int range: "12", " 12 " and "-5" pass, while
            // "12.5", "1,000" with no group separator allowed, or an empty string fail.
            try
            {
                int x = int.Parse(str);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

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

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then hands off to the base
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button panel is docked at the top at 153 pixels high and the grid fills the rest.
        /// The three buttons are wired to the template, import and save handlers.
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
            this.gridControl1.Size = new System.Drawing.Size(880, 401);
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
            this.groupControl1.Size = new System.Drawing.Size(880, 153);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "邮政数据列表";
            // 
            // lb_SaveStatus
            // 
            this.lb_SaveStatus.Location = new System.Drawing.Point(532, 83);
            this.lb_SaveStatus.Name = "lb_SaveStatus";
            this.lb_SaveStatus.Size = new System.Drawing.Size(108, 14);
            this.lb_SaveStatus.TabIndex = 26;
            this.lb_SaveStatus.Text = "已完成所占的百分比";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(478, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "保存进度：";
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
            this.btn_ImportExecl.Text = "Excel导入";
            this.btn_ImportExecl.Click += new System.EventHandler(this.btn_ImportExecl_Click);
            // 
            // btn_exportExecl
            // 
            this.btn_exportExecl.Location = new System.Drawing.Point(473, 123);
            this.btn_exportExecl.Name = "btn_exportExecl";
            this.btn_exportExecl.Size = new System.Drawing.Size(75, 22);
            this.btn_exportExecl.TabIndex = 22;
            this.btn_exportExecl.Text = "模版下载";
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
            // FrmModifyDutyMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 554);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmUpdateDutyMoney";
            this.Text = "修改考核金额";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ErrorList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
