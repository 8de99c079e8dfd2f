/*
 * Loads complaint rows from an Excel sheet into a grid, checks every row, and posts them to the
 * complaint service in batches of 50. The template button writes a workbook whose header captions
 * must match, character for character, the column names that the validation and save code look up.
 * Importing rebuilds the grid's columns and data source from the sheet. Save runs CheckIsMatch on
 * the UI thread, disables the controls, and queues SaveDataHandle on the thread pool with the row
 * count. The worker reads cells back through Invoke, sends JSON batches, gathers the replies in
 * returnList, and re-enables the controls in its finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using Newtonsoft.Json;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.RegularExpressions;
using NPOI.HSSF.Util;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 支付宝投诉管理系统投诉数据导入
    /// </summary>
    [View("/ComplaintConsult/FrmAlipayComplaintImport")]
    public class FrmAlipayComplaintImport : FrmBase
    {
        /// <summary>
        /// Allowed values for the "*投诉类型" column. ValidataBigProblem matches only exact text, so
        /// callers must trim first.
        /// </summary>
        private IList<string> bigProblemList=new string[] { "重量异常","未取件","延误/催派","商家取消","错发/漏发","丢失","破损/污渍","客户取消","客户退货/拒签" };
        /// <summary>
        /// Created in the Load handler, so any call before Load runs would hit a null reference.
        /// </summary>
        private IComplaintConsultService _serverProxy;
        /// <summary>
        /// Holds the rows of the batch being built. It is cleared after each post and at the start
        /// of every import and save.
        /// </summary>
        private IList<ComplaintProblemInfo> importList = new List<ComplaintProblemInfo>();
        /// <summary>
        /// Collects the service's deserialized replies across all batches of a save. Only an import
        /// clears it, so it keeps growing over repeated saves of the same import.
        /// </summary>
        private List<ComplaintProblemInfo> returnList = new List<ComplaintProblemInfo>();
        /// <summary>
        /// Static, so every instance of this form shares it. Import resets it to 0, and each save
        /// adds 1, which is how later saves from the same import know to ask for confirmation.
        /// </summary>
        private static int Count;
        public FrmAlipayComplaintImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 模板导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exportExecl_Click(object sender, EventArgs e)
        {
           
            HSSFWorkbook hworkbook = new HSSFWorkbook();

            HSSFSheet sheet = (HSSFSheet)hworkbook.CreateSheet("Sheet1");
            
            HSSFRow row = (HSSFRow)sheet.CreateRow(0);
            // Resets the helper's shared column cursor before the captions are written. The
            // captions must stay identical to the strings used in CheckIsMatch and SaveDataHandle,
            // including the leading asterisks and the full-width parentheses in the sex column.
            ExcelImportExportBiz.indexColumn = 0;

            ExcelImportExportBiz.CreateCell(hworkbook, "运单号", NPOI.HSSF.Util.HSSFColor.Black.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
            // The starred captions get the red index, which marks the columns that CheckIsMatch
            // treats as required.
            ExcelImportExportBiz.CreateCell(hworkbook, "*投诉件人",NPOI.HSSF.Util.HSSFColor.Red.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
            ExcelImportExportBiz.CreateCell(hworkbook, "*客户电话",NPOI.HSSF.Util.HSSFColor.Red.Index, NPOI.HSSF.Util.HSSFColor.White.Index);            
            ExcelImportExportBiz.CreateCell(hworkbook, "*投诉内容",NPOI.HSSF.Util.HSSFColor.Red.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
            ExcelImportExportBiz.CreateCell(hworkbook, "投诉人性别（男|女）",NPOI.HSSF.Util.HSSFColor.Black.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
            ExcelImportExportBiz.CreateCell(hworkbook, "投诉接收人",NPOI.HSSF.Util.HSSFColor.Black.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
            ExcelImportExportBiz.CreateCell(hworkbook, "*投诉类型", NPOI.HSSF.Util.HSSFColor.Red.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
            ExcelImportExportBiz.CreateCell(hworkbook, "发件地址",NPOI.HSSF.Util.HSSFColor.Black.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
            ExcelImportExportBiz.CreateCell(hworkbook, "收件地址",NPOI.HSSF.Util.HSSFColor.Black.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
            ExcelImportExportBiz.CreateCell(hworkbook, "备注",NPOI.HSSF.Util.HSSFColor.Black.Index, NPOI.HSSF.Util.HSSFColor.White.Index);
            // A second sheet holds one yellow cell with the field length notes for whoever fills
            // in the template.
            HSSFSheet tableSheet = (HSSFSheet)hworkbook.CreateSheet("表格应用说明");
            //表格Sheet
            HSSFRow tableRow = (HSSFRow)tableSheet.CreateRow(0);
            //样式
            HSSFCellStyle cellStyle = (HSSFCellStyle)hworkbook.CreateCellStyle();
            cellStyle.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Yellow.Index;
            cellStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            //字体
            HSSFFont font = (HSSFFont)hworkbook.CreateFont();
            font.Color = NPOI.HSSF.Util.HSSFColor.Black.Index;
            font.FontHeightInPoints = 11;
            cellStyle.SetFont(font);

            HSSFCell tablecell1 = (HSSFCell)tableRow.CreateCell(0);
            // NPOI column widths are in 1/256 of a character, so 256 * 120 makes this column about
            // 120 characters wide.
            tableSheet.SetColumnWidth(0, 256 * 120);
            tablecell1.CellStyle = cellStyle;
            // The notes are joined with \r\n into a single cell value instead of being spread over
            // several rows.
            string cellvalue = "";
            cellvalue += "投诉内容：" + "\r\n";
            cellvalue += "（1）文本格式不超过100个字" + "\r\n";
            cellvalue += "\r\n";
            cellvalue += "发件地址：" + "\r\n";
            cellvalue += "（1）文本格式不超过100个字" + "\r\n";
            cellvalue += "\r\n";
            cellvalue += "收件地址：" + "\r\n";
            cellvalue += "（1）文本格式不超过100个字" + "\r\n";
            cellvalue += "\r\n";
            cellvalue += "备   注：" + "\r\n";
            cellvalue += "（1）文本格式不超过50个字";
            tablecell1.SetCellValue(cellvalue);
            ExcelImportExportBiz.ExportExecl(hworkbook, "支付宝投诉管理系统投诉数据导入模板");
        }

      
        /// <summary>
        /// Returns true only when name equals one entry of bigProblemList exactly. Null, empty or
        /// untrimmed text returns false.
        /// </summary>
        public bool ValidataBigProblem(string name)
        {
            return bigProblemList.Any(p => p == name);
        }


      


        /// <summary>
        /// 导入Excel文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ImportExecl_Click(object sender, EventArgs e)
        {
            // Both buffers are emptied and Count is reset, so the first save after this import
            // will not ask for confirmation.
            returnList.Clear();
            importList.Clear();

            try
            {
                Count = 0;
                //执行导入
                DataTable excelData = ExcelImportExportBiz.Import();
                // When Import returns null, the previous grid columns and data are left as they
                // were.
                if (excelData != null)
                {
                    // Columns are cleared first so that a second import does not stack a new set
                    // beside the old one. The new field names come from the sheet's header text
                    // and later serve as lookup keys in GetGridViewCellValue.
                    gridView1.Columns.Clear();
                    InsertColumns(excelData);
                    gridControl1.DataSource = excelData;
                    // Runs after InsertColumns, so every column ends up 140 wide and the 110 set
                    // there is replaced.
                    SetGridColumn();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 设置Grid字段的宽度
        /// </summary>
        public void SetGridColumn()
        {
            if (gridView1.Columns.Count > 0)
            {
                foreach (var item in gridView1.Columns)
                {
                    ((GridColumn)item).Width = 140;
                }
            }
        }
        /// <summary>
        /// 添加Grid列属性
        /// </summary>
        /// <param name="table"></param>
        private void InsertColumns(DataTable table)
        {
            // i gives each grid column the same visible position as its column in the table.
            var i = 0;
            foreach (DataColumn uiColumn in table.Columns)
            {
                GridColumn gridColumn = new GridColumn();
                gridColumn.FieldName = uiColumn.ColumnName;
                gridColumn.Width = 110;
                gridColumn.Caption = uiColumn.ColumnName;
                // DataColumn.Caption defaults to ColumnName unless it was set, so Name normally
                // matches FieldName.
                gridColumn.Name = uiColumn.Caption;
                gridColumn.Visible = true;
                gridColumn.VisibleIndex = i;
                i = i + 1;
                gridView1.Columns.Add(gridColumn);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            lbl_ErrorList.Items.Clear();
            importList.Clear();
            // The row count is taken here on the UI thread, and the worker loops over exactly this
            // many rows.
            int rowCount = gridView1.RowCount;

            try
            {
                //校验数据数据
                bool checkIsMatch = CheckIsMatch();
                if (checkIsMatch)
                {
                    // Asks for confirmation only when a save has already run since the last
                    // import. Example: import, then save once (Count is 0, so no prompt, and Count
                    // becomes 1), then save again (prompt shown).
                    if (Count > 0)
                    {
                        if (
                            CommonUI.ShowMessageBox("确定要导入吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    Count = Count + 1;
                    // Buttons are disabled and the grid is made read-only before the worker is
                    // queued, so the rows cannot change while it reads them. SaveDataHandle
                    // re-enables everything in its finally block.
                    SetControlStatus(false);
                    ThreadPool.QueueUserWorkItem(SaveDataHandle, rowCount);
                }
                else
                {

                    CommonUI.ShowMessageBox("数据填写不规范，无法保存,请按照错误提示修改！");
                }


            }
            catch (Exception ex)
            {

                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }



        /// <summary>
        /// 改变Ui状态
        /// </summary>
        /// <param name="status"></param>
        private void SetControlStatus(bool status)
        {
            //通过这个函数判断是否需要跨线程异步调用
            if (this.InvokeRequired)
            {
                this.Invoke(new ThreadStart(delegate { this.SetControlStatus(status); }));
                return;
            }
            //控制按同
            this.btn_ImportExecl.Enabled = status;
            this.btn_exportExecl.Enabled = status;
            this.btn_Save.Enabled = status;
            // The grid is read-only exactly when the buttons are disabled.
            this.gridView1.OptionsBehavior.ReadOnly = !status;
        }



        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        private bool CheckIsMatch()
        {
            // Some checks only set isValid to false and carry on, so every such error across all
            // rows is listed. Others return false at once, which stops checking the current row
            // and all later rows. Because of this mix, the order of the checks decides which
            // messages appear.
            bool isValid = true;
            if (gridView1.RowCount <= 0)
            {
                lbl_ErrorList.Items.Add("数据不能为空，请查看操作说明！");
                return false;
            }
            for (int iRow = 0; iRow < gridView1.RowCount; iRow++)
            {
                // The waybill number may be blank. A trimmed value longer than 25 characters
                // fails.
                if (!string.IsNullOrEmpty(GetGridViewCellValue(iRow, "运单号").Trim()) && GetGridViewCellValue(iRow, "运单号").Trim().Length > 25)
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【运单号】不能大于50位！", iRow + 1));
                    isValid = false;
                }
                //投诉人
                if (string.IsNullOrEmpty(GetGridViewCellValue(iRow, "*投诉件人").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【*投诉件人】不能为空！", iRow + 1));
                    isValid = false;

                }
                // The name must be at most 20 characters after trimming. A blank name already
                // failed the check above and is counted again here only if it is too long.
                if (GetGridViewCellValue(iRow, "*投诉件人").Trim().Length > 20)
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【*客户姓名】长度不正确！", iRow + 1));
                    isValid = false;
                }

                //客户电话
                if (string.IsNullOrEmpty(GetGridViewCellValue(iRow, "*客户电话").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【*客户电话】不能为空！", iRow + 1));
                    return false;
                }
                // The phone passes if it matches either the mobile or the landline pattern. For
                // example, 13812345678 passes as a mobile number and 010-12345678 passes in the
                // 3-digit area code form.
                if (!IsMobilePhone(GetGridViewCellValue(iRow, "*客户电话").Trim()) && !IsTelPhone(GetGridViewCellValue(iRow, "*客户电话").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【*客户电话】号码格式不正确！", iRow + 1));
                    return false;
                }
                //投诉内容
                if (string.IsNullOrEmpty(GetGridViewCellValue(iRow, "*投诉内容").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【*投诉内容】不能为空！", iRow + 1));
                    return false;
                }
                if (GetGridViewCellValue(iRow, "*投诉内容").Trim().Length > 200)
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【*投诉内容】长度不能大于200位！", iRow + 1));
                    return false;
                }
                //投诉人性别
                if (!string.IsNullOrEmpty(GetGridViewCellValue(iRow, "投诉人性别（男|女）").Trim()) && GetGridViewCellValue(iRow, "投诉人性别（男|女）").Trim() != "男" && GetGridViewCellValue(iRow, "投诉人性别（男|女）").Trim() != "女")
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【投诉人性别】格式不正确,输入只能为“男|女”！", iRow + 1));
                    return false;
                }

                if (!string.IsNullOrEmpty(GetGridViewCellValue(iRow, "投诉接收人").Trim()) && GetGridViewCellValue(iRow, "投诉接收人").Trim().Length > 20)
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【投诉接收人】长度不能大于20位！", iRow + 1));
                    return false;
                }
                if (!string.IsNullOrEmpty(GetGridViewCellValue(iRow, "投诉接收人").Trim()) && GetGridViewCellValue(iRow, "投诉接收人").Trim().Length > 50)
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【投诉接收人】长度不能大于50位！", iRow + 1));
                    return false;
                }
                //投诉类型
                if (string.IsNullOrEmpty(GetGridViewCellValue(iRow, "*投诉类型").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【*投诉类型】不能为空！", iRow + 1));
                    return false;
                }
                // After the empty check, the type must be one of the values in bigProblemList.
                if (!string.IsNullOrEmpty(GetGridViewCellValue(iRow, "*投诉类型").Trim()) && !ValidataBigProblem(GetGridViewCellValue(iRow, "*投诉类型").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【*投诉类型】行输入有误！", iRow + 1));
                    return false;
                }

                if (!string.IsNullOrEmpty(GetGridViewCellValue(iRow, "发件地址").Trim()) && GetGridViewCellValue(iRow, "发件地址").Trim().Length > 100)
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【发件地址】长度不能大于100位！", iRow + 1));
                    return false;
                }
                //收件地址
                if (!string.IsNullOrEmpty(GetGridViewCellValue(iRow, "收件地址").Trim()) && GetGridViewCellValue(iRow, "收件地址").Trim().Length > 100)
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【收件地址】长度不能大于100位！", iRow + 1));
                    return false;
                }
                //备注
                if (!string.IsNullOrEmpty(GetGridViewCellValue(iRow, "备注").Trim()) && GetGridViewCellValue(iRow, "备注").Trim().Length > 100)
                {
                    lbl_ErrorList.Items.Add(string.Format("第【{0}】行【备注】长度不能大于100位！", iRow + 1));
                    return false;
                }
            }
            //验证通过
            return isValid;
        }

        /// <summary>
        /// 验证手机长度
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private bool IsMobilePhone(string phone)
        {
            // Matches 1, then a digit from 3 to 9, then nine more digits. \b is a word boundary,
            // not an anchor, so a number inside other text such as "tel:13812345678" also matches,
            // but a run of 12 digits does not.
            return Regex.IsMatch(phone, @"\b1(3|4|5|6|7|8|9)\d{9}\b");
        }
        /// <summary>
        /// 验证座机号长度
        /// </summary>
        /// <param name="telPhone"></param>
        /// <returns></returns>
        public static bool IsTelPhone(string telPhone)
        {
            // Trims again because this public method can be called with untrimmed input.
            telPhone = telPhone.Trim();
            // Anchored to the whole string, and the hyphen is required: a 3-digit area code with 8
            // digits, or a 4-digit area code with 7 or 8 digits.
            return Regex.IsMatch(telPhone, @"^(\d{3}-\d{8}|\d{4}-\d{7}|\d{4}-\d{8})$");
        }

        /// <summary>
        /// 批量保存的线程方法
        /// </summary>
        /// <param name="obj"></param>
        public void SaveDataHandle(object obj)
        {
            // FastInput records that at least one full 50-row batch has been posted, and j counts
            // those batches.
            bool FastInput = false; //50个一批，批量快速的输入
            int j = 0;
            DateTime lastStamp = DateTime.MinValue;
            try
            {
                // The worker reads cell text from the grid through the UI thread. The grid is
                // read-only during a save.
                for (int i = 0; i < (int)obj; i++)
                {
                    // Keeps the timestamps strictly increasing within one save. For example, if
                    // DateTime.Now returns .123 for two rows in a row, the second row uses .124.
                    // This keeps Ids distinct when two rows share a waybill or phone number.
                    DateTime stamp = DateTime.Now;
                    if (stamp < lastStamp.AddMilliseconds(1))
                    {
                        stamp = lastStamp.AddMilliseconds(1);
                    }
                    lastStamp = stamp;
                    // A blank waybill number falls back to the phone number, both for the Id
                    // prefix and for WaybillNo. Sex 女 maps to 0, and anything else, including
                    // blank, maps to 1.
                    ComplaintProblemInfo model = new ComplaintProblemInfo
                    {
                        Id = (string.IsNullOrEmpty(GetGridViewCellValue(i, "运单号").Trim()) ? GetGridViewCellValue(i, "*客户电话").Trim() : GetGridViewCellValue(i, "运单号").Trim()) + stamp.ToString("yyyyMMddHHmmssfff") + AuthManager.AuthUserInfo.StationId,
                        WaybillNo = string.IsNullOrEmpty(GetGridViewCellValue(i, "运单号").Trim()) ? GetGridViewCellValue(i, "*客户电话").Trim() : GetGridViewCellValue(i, "运单号").Trim(),
                        CustomerName = GetGridViewCellValue(i, "*投诉件人").Trim(),
                        CustomerSex = GetGridViewCellValue(i, "投诉人性别（男|女）").Trim() == "女" ? 0 : 1,
                        CustomerTel = GetGridViewCellValue(i, "*客户电话").Trim(),
                        ComplaintContent = GetGridViewCellValue(i, "*投诉内容").Trim(),
                        ReceiveUserName = GetGridViewCellValue(i, "投诉接收人").Trim(),
                        BigProblemName = GetGridViewCellValue(i, "*投诉类型").Trim(),
                        SendAddress = GetGridViewCellValue(i, "发件地址").Trim(),
                        ReceiveAddress = GetGridViewCellValue(i, "收件地址").Trim(),
                        Remark = GetGridViewCellValue(i, "备注").Trim()
                    };
                    importList.Add(model);
                    // Posts the buffer after every 50th row (i = 49, 99, and so on). With 120
                    // rows, posts happen after rows 50 and 100, the status reads
                    // "已提交100条数据。还剩余20条数据", and the last 20 rows are sent in the final block
                    // below.
                    if ((i + 1) % 50 == 0)
                    {
                        j++;
                        FastInput = true;
                        // Null properties are left out of the JSON rather than written as null.
                        string json = JsonConvert.SerializeObject(
              importList,
              Formatting.None,
              new JsonSerializerSettings
              {
                  NullValueHandling = NullValueHandling.Ignore
              });
                        string returnStr = _serverProxy.ImportZFBComplaintData(json);
                        // The service replies with a JSON list of ComplaintProblemInfo, which is
                        // appended to returnList.
                        returnList.AddRange(JsonConvert.DeserializeObject<List<ComplaintProblemInfo>>(returnStr));
                        // The label belongs to the UI thread, so the worker updates it through
                        // Invoke.
                        this.Invoke(new ThreadStart(delegate
                        {
                            this.lb_SaveStatus.Text = "已提交" + (j * 50) + "条数据。还剩余" + ((int)obj - j * 50) + "条数据";
                        }));
                        importList.Clear();

                    }
                }

                // Posts whatever is left, or the whole list when fewer than 50 rows meant no batch
                // was sent. With exactly 100 rows, FastInput is true and the buffer is empty, so
                // no extra call is made.
                if (!FastInput || importList.Count > 0)
                {
                    string json = JsonConvert.SerializeObject(
            importList,
            Formatting.None,
            new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });
                    string str = _serverProxy.ImportZFBComplaintData(json);
                    returnList.AddRange(JsonConvert.DeserializeObject<List<ComplaintProblemInfo>>(str));
                    importList.Clear();

                }
                // The final status and the completion notice are shown on the UI thread, and the
                // worker waits until they are done.
                this.Invoke(new ThreadStart(delegate
                {
                    this.lb_SaveStatus.Text = "已提交" + (int)obj + "条数据";
                    CommonUI.ShowNoticeMessageBox("保存完成！");
                }));

                return;


            }
            catch (Exception ex)
            {

                // An exception in any batch ends the loop. Batches already posted are not undone,
                // and the finally block re-enables the controls either way.
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            finally
            {

                SetControlStatus(true);
            }

        }


        /// <summary>
        /// 获取单元格的值
        /// </summary>
        /// <param name="i">第几行</param>
        /// <param name="headName">列名称</param>
        /// <returns></returns>
        private string GetGridViewCellValue(int i, string headName)
        {
            // Returns the cell's display text, looked up by the column's field name. On the worker
            // thread the read goes through Invoke, which blocks until the UI thread answers. An
            // empty headName returns an empty string.
            if (!string.IsNullOrEmpty(headName))
            {
                return this.InvokeRequired
                    ? (string)this.Invoke(new Func<string>(() => this.gridView1.GetRowCellDisplayText(i, headName)))
                    : this.gridView1.GetRowCellDisplayText(i, headName);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 窗体加载 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmAlipayComplaintImport_Load(object sender, EventArgs e)
        {
            // The service proxy exists only from this point on.
            _serverProxy = ServiceProxyFactory.Create<IComplaintConsultService>("ComplaintConsultService.svc");
            // Draws row numbers in the row indicator. The width of 40 leaves room for multi-digit
            // numbers.
            this.gridView1.CustomDrawRowIndicator += GridViewOnCustomDrawRowIndicator;
            this.gridView1.IndicatorWidth = 40;
            // Save is enabled only when the logged-in user's StationId equals this fixed literal.
            // For any other user the button stays disabled from the start.
            this.btn_Save.Enabled = AuthManager.AuthUserInfo.StationId == "83010001";
        }

        /// <summary>
        /// Gridview显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewOnCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Delegates the row numbering to the shared helper for every indicator cell that gets
            // drawn.
            GridViewHelper.AddRowNumber(gridView1, e);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lb_SaveStatus;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_ImportExecl;
        private DevExpress.XtraEditors.SimpleButton btn_exportExecl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl lbl_ErrorList;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an operations group docked at the top, holding the error list, the save status
        /// labels and the three buttons wired to their click handlers. The grid fills the rest of
        /// the form. The Load handler wired here is what creates the service proxy.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            lb_SaveStatus = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            btn_Save = new DevExpress.XtraEditors.SimpleButton();
            btn_ImportExecl = new DevExpress.XtraEditors.SimpleButton();
            btn_exportExecl = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lbl_ErrorList = new DevExpress.XtraEditors.ListBoxControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lbl_ErrorList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(lb_SaveStatus);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(btn_Save);
            groupControl1.Controls.Add(btn_ImportExecl);
            groupControl1.Controls.Add(btn_exportExecl);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(lbl_ErrorList);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(821, 153);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "操作";
            // 
            // lb_SaveStatus
            // 
            lb_SaveStatus.Location = new System.Drawing.Point(532, 83);
            lb_SaveStatus.Name = "lb_SaveStatus";
            lb_SaveStatus.Size = new System.Drawing.Size(108, 14);
            lb_SaveStatus.TabIndex = 26;
            lb_SaveStatus.Text = "还没有提交数据";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(478, 83);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(60, 14);
            labelControl6.TabIndex = 25;
            labelControl6.Text = "保存状态";
            // 
            // btn_Save
            // 
            btn_Save.Location = new System.Drawing.Point(635, 123);
            btn_Save.Name = "btn_Save";
            btn_Save.Size = new System.Drawing.Size(75, 22);
            btn_Save.TabIndex = 24;
            btn_Save.Text = "保存";
            btn_Save.Click += btn_Save_Click;
            // 
            // btn_ImportExecl
            // 
            btn_ImportExecl.Location = new System.Drawing.Point(554, 123);
            btn_ImportExecl.Name = "btn_ImportExecl";
            btn_ImportExecl.Size = new System.Drawing.Size(75, 22);
            btn_ImportExecl.TabIndex = 23;
            btn_ImportExecl.Text = "导入Excel";
            btn_ImportExecl.Click += btn_ImportExecl_Click;
            // 
            // btn_exportExecl
            // 
            btn_exportExecl.Location = new System.Drawing.Point(473, 123);
            btn_exportExecl.Name = "btn_exportExecl";
            btn_exportExecl.Size = new System.Drawing.Size(75, 22);
            btn_exportExecl.TabIndex = 22;
            btn_exportExecl.Text = "导出模板";
            btn_exportExecl.Click += btn_exportExecl_Click;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(7, 72);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 14);
            labelControl1.TabIndex = 10;
            labelControl1.Text = "错误提示";
            // 
            // lbl_ErrorList
            // 
            lbl_ErrorList.Location = new System.Drawing.Point(66, 25);
            lbl_ErrorList.Name = "lbl_ErrorList";
            lbl_ErrorList.Size = new System.Drawing.Size(395, 120);
            lbl_ErrorList.TabIndex = 9;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 153);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(821, 401);
            gridControl1.TabIndex = 2;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // FrmAlipayComplaintImport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(821, 554);
            Controls.Add(gridControl1);
            Controls.Add(groupControl1);
            Name = "FrmAlipayComplaintImport";
            Text = "支付宝投诉导入【Alt+Z下一条】【Alt+X上一条】";
            Load += FrmAlipayComplaintImport_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lbl_ErrorList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
