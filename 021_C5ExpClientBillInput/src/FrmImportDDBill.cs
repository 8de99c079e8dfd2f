/*
 * Lets a user download an Excel template, load a filled sheet into the grid, and then submit one
 * collect-money amount per waybill, row by row. Import copies the sheet into dataTables and
 * rebuilds the grid columns from it. Save checks that the two required headers are present, then
 * runs CheckData on each grid row. CheckData chains the barcode, existing-bill and amount checks,
 * then builds a WaybillInputInfo and sends it to IBillInputService as JSON. CheckMaterial stores
 * each fetched bill in ImportList and GetWaybillInputInfo reads it back from there, so those steps
 * must stay in that order. Row failures go to the error list box, while successCount and
 * errorCount feed the final summary and the row numbers shown in messages.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using C5.Exp.Service.Contract;
using NORRAREL.Framework.Client.Net;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Service.Contract;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// Tags the form with the view path "/BillInput/FrmImportDDBill" through the View attribute.
    /// </summary>
    [View("/BillInput/FrmImportDDBill")]
    public class FrmImportDDBill : FrmBase
    {
        /// <summary>
        /// DAO
        /// </summary>
        private readonly BillInputDao billInputDao;
        /// <summary>
        /// 内存临时表
        /// </summary>
        private DataTable dataTables;
        /// <summary>
        /// 行错误集合
        /// </summary>
        private List<int> errorList;
        /// <summary>
        /// 导入的对象集合
        /// </summary>
        private IList<WaybillInputInfo> ImportList;
        
        /// <summary>
        /// 错误条数统计
        /// </summary>
        private int errorCount;

        /// <summary>
        /// 成功条数统计
        /// </summary>
        private int successCount;

        /// <summary>
        /// Designer container. Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupControl groupControl1;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Receives one line per failed row, in the form "第N行：" plus the reason. AddListBoxItem
        /// keeps exact duplicates out.
        /// </summary>
        private ListBoxControl lbl_ErrorList;
        private SimpleButton btn_exportExecl;
        private SimpleButton btn_Save;
        private SimpleButton btn_ImportExecl;
        /// <summary>
        /// Shows the imported sheet. Its DataSource being null is how CheckIsMatch tells that
        /// nothing was imported.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Builds the controls first, then creates the DAO, an empty table and empty lists, so that
        /// Save and the lookups never start from null fields.
        /// </summary>
        public FrmImportDDBill()
        {
            InitializeComponent();
            billInputDao = new BillInputDao();
            dataTables = new DataTable();
            errorList = new List<int>();
            ImportList = new List<WaybillInputInfo>();
        }

        /// <summary>
        /// 按钮导出EXECL模版
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exportExecl_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds an in-memory .xls workbook through NPOI's HSSF model. The first sheet
                // holds the headers the import expects, and the second holds the notes for users.
                HSSFWorkbook wb = new HSSFWorkbook();
                HSSFSheet sheet0 = (HSSFSheet)wb.CreateSheet("口岸单证录入");
                sheet0.CreateRow(0);
                // Resets the shared static column counter before the header cells are added, so
                // the two headers land in the first columns of this workbook.
                ExcelImportExportBiz.indexColumn = 0;
                // These header texts must match the names CheckIsMatch and the Get helpers look
                // up, or a filled-in template will fail the header check.
                ExcelImportExportBiz.CreateCell(wb, "面单号码", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(wb, "代征金额", HSSFColor.Red.Index, HSSFColor.White.Index);

                //输入规则
                HSSFSheet sheet = (HSSFSheet)wb.CreateSheet("注意事项");
                //创建输第一排
                HSSFRow rowHead = (HSSFRow)sheet.CreateRow(0);
                //第一行单元格对象
                HSSFCellStyle style = (HSSFCellStyle)wb.CreateCellStyle();
                // Solid yellow fill with an 11-point black font, applied only to the single notice
                // cell below.
                style.FillForegroundColor = HSSFColor.Yellow.Index;
                style.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

                //第一行字体
                HSSFFont ft1 = (HSSFFont)wb.CreateFont();
                ft1.Color = HSSFColor.Black.Index;
                ft1.FontHeightInPoints = 11;
                style.SetFont(ft1);

                //选取第一行第1列
                HSSFCell cellColumn = (HSSFCell)rowHead.CreateCell(0);
                // NPOI widths are in 1/256 of a character, so 30 * 1024 = 30720 gives a column
                // about 120 characters wide, enough for the long notice lines.
                sheet.SetColumnWidth(0, 30 * 1024);
                cellColumn.CellStyle = style;
                // The whole notice is stored in one cell as text joined with "\n" line breaks.
                string tableAll = "";
                tableAll += "注意：\n";
                tableAll += "    \n";
                tableAll += "1.此导入面单代收货款只针对口岸带收发货业务，正常的电商发货业务无需在此导入面单代收货款金额；\n";
                tableAll += "2.同一单号下只允许有一种代收项目，第一件货件金额与面单金额不相等，则需要二次导入修改金额\n";
                cellColumn.SetCellValue(tableAll);

                // Hands the finished workbook and a default name to the shared helper, which
                // outputs the file.
                ExcelImportExportBiz.ExportExecl(wb, "口岸单证录入");

            }
            catch (Exception ex)
            {
                // Any NPOI or output failure is passed to the common UI handler, so the click
                // never throws.
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 按钮选择导入EXECL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ImportExecl_Click(object sender, EventArgs e)
        {
            try
            {
                // HideProgress sits after the try/catch, so the progress display is closed even
                // when the import throws.
                base.ShowProgress("正在获取Execl数据...");
                DataTable table = ExcelImportExportBiz.Import();
                // A null table leaves the grid and dataTables exactly as they were.
                if (table != null)
                {
                    // Keeps a separate copy of the loaded table. Save rebinds the grid to this
                    // copy after at least one row succeeds.
                    dataTables = table.Copy();
                    // Old columns are cleared first, so loading a second sheet does not leave
                    // columns from the first one behind.
                    gridView1.Columns.Clear();
                    this.InsertColumns(table);
                    this.gridControl1.DataSource = table;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            base.HideProgress();
        }

        /// <summary>
        /// 表格添加列
        /// </summary>
        /// <param name="table"></param>
        private void InsertColumns(DataTable table)
        {
            // Adds one visible, 110-wide column per DataTable column, in table order. Because
            // ColumnAutoWidth is off, these widths are kept.
            int icount = 0;
            foreach (DataColumn column in table.Columns)
            {
                GridColumn gCol = new GridColumn()
                {
                    FieldName = column.ColumnName,
                    Width = 110,
                    Caption = column.ColumnName,
                    Name = column.Caption,
                    Visible = true,
                    VisibleIndex = icount
                };

                icount += 1;
                gridView1.Columns.Add(gCol);
            }
        }

        /// <summary>
        /// 必填列校验
        /// </summary>
        /// <returns></returns>
        private bool CheckIsMatch()
        {
            // The header check runs against the grid's columns, not the DataTable, so it only
            // works after an import has bound a source.
            if (this.gridControl1.DataSource == null)
            {
                CommonUI.ShowNoticeMessageBox("当前没有需要导入的数据");
                return false;
            }
            List<string> list = GridViewHelper.GetColums(gridView1);
            if (!CompanyColumnName.IsColumn(list, "面单号码"))
            {
                CommonUI.ShowNoticeMessageBox("导入的Execl模板中没有找到“面单号码”列，请下载指定模板，按照模板格式添加数据！");
                return false;
            }
            if (!CompanyColumnName.IsColumn(list, "代征金额"))
            {
                CommonUI.ShowNoticeMessageBox("导入的Execl模板中没有找到“代征金额”列，请下载指定模板，按照模板格式添加数据！");
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// 数据验证方式
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool CheckData(int i, out WaybillInputInfo billInfo)
        {
            // billInfo stays null whenever a check fails before the request is built.
            billInfo = null;
            // The checks run in a fixed order: barcode form, then the bill fetched from the
            // service, then the amount. The first failure stops the row and logs one message.
            if (!this.CheckBillType(i))
            {
                return false;
            }
            if (!this.CheckMaterial(i))
            {
                return false;
            }
            if (!this.CheckPrice(i))
            {
                return false;
            }
            // Relies on CheckMaterial having just added this row's bill to ImportList.
            billInfo = this.GetWaybillInputInfo(i);
            try
            {
                string sendJson = JsonConvert.SerializeObject(billInfo);
                // Sends the bill as JSON with the "ADD" action and returns the raw response
                // string.
                string response = ServiceInvoker.Invoke<IBillInputService, string>((service) => service.ProcessExpWayBillInfo(sendJson, "ADD"), "");
                // An empty response, or a RetVal outside the four handled codes, falls through to
                // the final return true and counts as a success.
                if (!string.IsNullOrEmpty(response))
                {
                    BasicDataResponse<WaybillInputInfo> result = JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(response);
                    if (result.RetVal == (int)ReturnValue.Success)
                    {
                        return true;
                    }
                    else if (result.RetVal == (int)ReturnValue.AlreadyExists)
                    {
                        this.AddListBoxItem(GetRowString(i) + MessageData.Save_Bill_Freeze);
                        return false;
                    }
                    else if (result.RetVal == (int)ReturnValue.Fail)
                    {
                        this.AddListBoxItem(GetRowString(i) + "系统异常!");
                        return false;
                    }
                    else if (result.RetVal == (int)ReturnValue.InvalidParam)
                    {
                        this.AddListBoxItem(GetRowString(i) + "面单已经再出库状态!");
                        // Logs the waybill with both the local time and the server time next to
                        // the error.
                        Logger.Write("异常面单号：" + billInfo.WaybillNo + ",时间："
                        + System.DateTime.Now + "，服务器时间：" + CoreTime.GetSystemDate);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                BasicDataResponse<RequestWaybillInputInfo> result = new BasicDataResponse<RequestWaybillInputInfo>();
                result.FailMessage = "序列化错误：";
                result.RetVal = (int)ReturnValue.Fail;

                // Any serialization or service failure counts as a row error and is only logged.
                // No message is added to the list box.
                Logger.Write("异常的面单号：" + billInfo.WaybillNo + "，序列化错误信息：" + ex);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Blank or non-numeric amounts read as 0, so they are rejected here too. For example, an
        /// empty cell gives 0 &lt; 3, which produces the "不能小于3元" message.
        /// </summary>
        private bool CheckPrice(int i)
        {
            double dprice = GetGridViewDouble(i, "代征金额");
            if (dprice < 3)
            {
                this.AddListBoxItem(GetRowString(i) + "代征金额不能小于3元");
                return false;
            }
            return true;
        }

        private WaybillInputInfo GetWaybillInputInfo(int i)
        {
            // If reading the cell throws, the number stays "" and is still upper-cased and trimmed
            // before the lookup.
            string waybillNo = "";
            try
            {
                waybillNo = this.GetGridViewString(i, "面单号码");
            }
            catch (Exception ex)
            {
                Logger.Write("目的站Execl导入，获取面单信息异常：" + waybillNo + ex);
            }
            waybillNo = waybillNo.ToUpper().Trim();
            // Returns the ImportList entry whose number matches without regard to case.
            // Upper-casing here keeps it in line with CheckMaterial.
            WaybillInputInfo billInfo1 = GetBillInfoByWaybillNo(waybillNo);
            
            // Stamps the creator fields on the bill with the logged-in user, the station and the
            // formatted system time.
            billInfo1.CreateUserName = AuthManager.AuthUserInfo.Name;
            billInfo1.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
            billInfo1.CreateTime = CoreTime.SystemTime.ToString("yyyy-MM-dd HH:mm:ss");
            billInfo1.CreateOrgCode = AuthManager.AuthUserInfo.StationId;
            billInfo1.AuxOpCode = "";
            double dprice = GetGridViewDouble(i, "代征金额");
            // CheckPrice has already rejected amounts below 3, so only values from 3 up to just
            // under 20000 are written. At 20000 or more the bill is sent unchanged.
            if (dprice > 0 && dprice < 20000)
            {
                // Only the first existing increment service is overwritten. For example, an amount
                // of 25.5 stores Attribute1 "25.5" and updates its modify fields.
                if (billInfo1.ExpIncrementServices != null && billInfo1.ExpIncrementServices.Count > 0)
                {
                    billInfo1.ExpIncrementServices[0].Attribute1 = Convert.ToString(dprice);
                    billInfo1.ExpIncrementServices[0].ModifyUserCode = AuthManager.AuthUserInfo.LoginName;
                    billInfo1.ExpIncrementServices[0].ModifyUserName = AuthManager.AuthUserInfo.UserName;
                    billInfo1.ExpIncrementServices[0].ModifyTime = CoreTime.GetSystemTime;
                    billInfo1.ExpIncrementServices[0].ModifyOrgCode = AuthManager.AuthUserInfo.StationId;
                }
                else
                {
                    // With no existing service, a new active COLLECT_MONEY entry is added. The
                    // list is created first if it is null.
                    ExpIncrementServiceInfo collectMoney = new ExpIncrementServiceInfo
                    {
                        CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                        CreateUserName = AuthManager.AuthUserInfo.UserName,
                        CreateTime = CoreTime.GetSystemTime,
                        CreateOrgCode = AuthManager.AuthUserInfo.StationId,
                        Attribute1 = Convert.ToString(dprice),
                        Status = "ACTIVE",
                        IncrementCode = IncrementConst.COLLECT_MONEY
                    };
                    if (billInfo1.ExpIncrementServices == null)
                    {
                        billInfo1.ExpIncrementServices = new List<ExpIncrementServiceInfo>();
                    }
                    billInfo1.ExpIncrementServices.Add(collectMoney);
                }
            }
            return billInfo1;
        }
        
        private WaybillInputInfo GetBillInfoByWaybillNo(string waybillNo)
        {
            // Linear scan over the bills gathered during this Save run. It returns null when
            // nothing matches.
            if (this.ImportList != null && ImportList.Count > 0)
            {
                foreach (var item in this.ImportList)
                {
                    if (item.WaybillNo.ToUpper() == waybillNo.ToUpper())
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 是否为正常面单运单
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool CheckBillType(int i)
        {
            // The grid display text is used, and a missing column yields "", which is treated as
            // no input.
            string waybillNo = this.GetGridViewString(i, "面单号码");
            if (string.IsNullOrEmpty(waybillNo.Trim()))
            {
                this.AddListBoxItem(this.GetRowString(i) + MessageData.NoInput_Bill);
                return false;
            }
            waybillNo = waybillNo.ToUpper().Trim();
            // Only the "YT" prefix is tested here. Anything else about the format rests on the
            // barcode type returned below.
            if (!waybillNo.StartsWith("YT"))
            {
                this.AddListBoxItem(this.GetRowString(i) + "必须输入以YT开头的11位单号,可以自动去除中分号");
                return false;
            }

            BarCodeType billType = BarcodeHelper.GetBarCodeType(waybillNo);
            // Exactly two barcode types pass. Every other type logs MessageData.Error_Bill.
            switch (billType)
            {
                case BarCodeType.NORRARELBarCode: //自定义条形码
                    return true;
                case BarCodeType.NO_DBillCode: //独立代征条形码
                    return true;
                default:
                    this.AddListBoxItem(this.GetRowString(i) + MessageData.Error_Bill);
                    return false;
            }
        }

        private bool CheckMaterial(int i)
        {
            // Normalizes the number the same way as CheckBillType before querying the DAO.
            string waybillNo = this.GetGridViewString(i, "面单号码").ToUpper().Trim();
            WaybillInputInfo resultInfo = null;
            string message;
            try
            {
                resultInfo = billInputDao.GetServiceBillByHeadConutry(waybillNo, out message);
            }
            catch (Exception ex)
            {
                this.AddListBoxItem(this.GetRowString(i) + ex.Message);
                return false;
            }
            // A non-empty message from the DAO counts as a failure even when a bill was also
            // returned.
            if (!string.IsNullOrEmpty(message))
            {
                this.AddListBoxItem(this.GetRowString(i) + message);
                return false;
            }
            if (resultInfo != null)
            {
                // A bill whose first increment service already holds an amount above 0 is refused.
                // This way an existing collect-money value is not overwritten by this import.
                if (resultInfo.ExpIncrementServices != null && resultInfo.ExpIncrementServices.Count > 0 && Convert.ToDouble(resultInfo.ExpIncrementServices[0].Attribute1) > 0)
                {
                    this.AddListBoxItem(this.GetRowString(i) + MessageData.Collect_Money_Exist);
                    return false;
                }
                // This is the only place ImportList is filled. GetWaybillInputInfo depends on the
                // entry added here.
                this.ImportList.Add(resultInfo);
            }
            else
            {
                this.AddListBoxItem(this.GetRowString(i) + "面单不是备货状态!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 校验独立代征条形码
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool CheckDBill(int i)
        {
            // Unlike CheckBillType, this check has no prefix test. A custom barcode returns false
            // without adding any message.
            string barCode = this.GetGridViewString(i, "面单号码");
            barCode = barCode.ToUpper().Trim();
            BarCodeType codeType = BarcodeHelper.GetBarCodeType(barCode);
            switch (codeType)
            {
                case BarCodeType.NORRARELBarCode: //自定义条形码
                    return false;
                case BarCodeType.NO_DBillCode: //独立代征条形码
                    return this.CheckNoDBillCode(i);
                default:
                    this.AddListBoxItem(this.GetRowString(i) + MessageData.Error_Bill);
                    return false;
            }
        }

        /// <summary>
        /// 校验独立条形码面单的代征金额
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool CheckNoDBillCode(int i)
        {
            // Any positive amount is refused. For zero or negative values the length of the text
            // form is limited to 7: -1234567 becomes "-1234567", 8 characters, and is rejected.
            double dPricr = GetGridViewDouble(i, "代征金额");
            if (dPricr > 0)
            {
                this.AddListBoxItem(this.GetRowString(i) + MessageData.Print_DBill);
                return false;
            }
            if (dPricr.ToString().Length > 7)
            {
                this.AddListBoxItem(this.GetRowString(i) + MessageData.Only_7_DBill);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Records the row index in errorList as a side effect, so call it only when building an
        /// error message. The shown number subtracts the successes so far: row index 4 after 2
        /// successes gives "第3行：".
        /// </summary>
        private string GetRowString(int i)
        {
            this.errorList.Add(i);
            return "第" + (i + 1 - this.successCount) + "行：";
        }

        private string GetGridViewString(int i, string headName)
        {
            // Finds the grid column whose header matches headName and returns that cell's display
            // text. It returns "" when the column is missing or the text is null.
            string cellText = "";
            if (!string.IsNullOrEmpty(headName))
            {
                string columnName = CompanyColumnName.GetTableColumn(GridViewHelper.GetColums(this.gridView1), headName);
                if (string.IsNullOrEmpty(columnName))
                {
                    return cellText;
                }
                if (!string.IsNullOrEmpty(columnName))
                {
                    cellText = this.gridView1.GetRowCellDisplayText(i, columnName);
                }
            }
            if (cellText == null)
            {
                cellText = "";
            }
            return cellText;
        }

        private void AddListBoxItem(string msg)
        {
            // Does a plain text comparison against every existing entry. Because messages carry
            // the row prefix, only a repeat of the same message for the same row is skipped.
            bool alreadyListed = false;
            foreach (var item in this.lbl_ErrorList.Items)
            {
                if (item.ToString() == msg)
                {
                    alreadyListed = true;
                    break;
                }
            }
            if (!alreadyListed)
            {
                this.lbl_ErrorList.Items.Add(msg);
            }
        }

        /// <summary>
        /// 转为double
        /// </summary>
        /// <param name="i"></param>
        /// <param name="headName"></param>
        /// <returns></returns>
        private double GetGridViewDouble(int i, string headName)
        {
            // Returns 0 when the column is missing, the cell is blank, or UtilityHelper.IsFloat
            // rejects the text. Callers cannot tell these cases apart from a real 0.
            if (!string.IsNullOrEmpty(headName))
            {
                string str = CompanyColumnName.GetTableColumn(GridViewHelper.GetColums(this.gridView1), headName);
                if (string.IsNullOrEmpty(str))
                {
                    return 0;
                }
                if (!string.IsNullOrEmpty(str))
                {
                    string dispstr = this.gridView1.GetRowCellDisplayText(i, str);
                    if (!string.IsNullOrEmpty(dispstr) && UtilityHelper.IsFloat(dispstr))
                    {
                        return Convert.ToDouble(dispstr);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 按钮处理数据保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            base.ShowProgress("正在导入口岸带收代征金额...");
            try
            {
                // ImportList is cleared on every click, even when the header check then fails, so
                // bills from an earlier run are never matched.
                this.ImportList.Clear();
                if (CheckIsMatch())
                {
                    // The list box, errorList and both counters are reset only once the headers
                    // pass. After that, each row is processed on its own.
                    this.lbl_ErrorList.Items.Clear();
                    this.errorList = new List<int>();
                    this.successCount = 0;
                    this.errorCount = 0;
                    // Rows are read by visible index in the grid view, so any sorting or filtering
                    // of the view changes which rows are sent.
                    for (int i = 0; i < this.gridView1.RowCount; i++)
                    {
                        WaybillInputInfo billInfo;
                        try
                        {
                            // Any exception thrown while checking a row is caught here. It is
                            // counted as one error and reported with that row's label, and the
                            // loop goes on to the next row.
                            if (!this.CheckData(i, out billInfo))
                            {
                                this.errorCount++;
                            }
                            else
                            {
                                this.successCount++;
                            }
                        }
                        catch (Exception ex)
                        {
                            this.errorCount++;
                            this.AddListBoxItem(this.GetRowString(i) + ex.Message);
                            Logger.Write(ex);
                        }
                    }
                    // After at least one success, the grid is rebound to the copy saved at import
                    // time.
                    if (this.successCount > 0)
                    {
                        this.gridControl1.DataSource = this.dataTables;
                    }
                    // Reports the totals, for example "成功录入3票，发生错误1票". The message is shown even
                    // when no row succeeded.
                    CommonUI.ShowNoticeMessageBox(string.Concat(new object[]
					{
						"导入操作已完成，成功录入",
						this.successCount,
						"票，发生错误",
						this.errorCount,
						"票！"
					}));
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            base.HideProgress();
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form's own cleanup.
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
        /// Designer layout: a top panel holding the error list, labels and the three buttons, and a
        /// grid that fills the rest. It also wires the Click handlers and makes the grid read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new GroupControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.lbl_ErrorList = new ListBoxControl();
            this.btn_exportExecl = new SimpleButton();
            this.btn_Save = new SimpleButton();
            this.btn_ImportExecl = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ErrorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lbl_ErrorList);
            this.groupControl1.Controls.Add(this.btn_exportExecl);
            this.groupControl1.Controls.Add(this.btn_Save);
            this.groupControl1.Controls.Add(this.btn_ImportExecl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1070, 144);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(575, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(480, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(575, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(393, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(575, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "";
            // 
            // lbl_ErrorList
            // 
            this.lbl_ErrorList.Location = new System.Drawing.Point(74, 22);
            this.lbl_ErrorList.Name = "lbl_ErrorList";
            this.lbl_ErrorList.Size = new System.Drawing.Size(395, 120);
            this.lbl_ErrorList.TabIndex = 3;
            // 
            // btn_exportExecl
            // 
            this.btn_exportExecl.Location = new System.Drawing.Point(487, 108);
            this.btn_exportExecl.Name = "btn_exportExecl";
            this.btn_exportExecl.Size = new System.Drawing.Size(70, 21);
            this.btn_exportExecl.TabIndex = 2;
            this.btn_exportExecl.Text = "";
            this.btn_exportExecl.Click += new System.EventHandler(this.btn_exportExecl_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(487, 71);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(70, 21);
            this.btn_Save.TabIndex = 1;
            this.btn_Save.Text = "";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_ImportExecl
            // 
            this.btn_ImportExecl.Location = new System.Drawing.Point(487, 34);
            this.btn_ImportExecl.Name = "btn_ImportExecl";
            this.btn_ImportExecl.Size = new System.Drawing.Size(70, 21);
            this.btn_ImportExecl.TabIndex = 0;
            this.btn_ImportExecl.Text = "";
            this.btn_ImportExecl.Click += new System.EventHandler(this.btn_ImportExecl_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 144);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1070, 500);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.MistyRose;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Khaki;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = "";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // FrmImportDDBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 644);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmImportDDBill";
            this.Text = "FrmImportDDBill";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ErrorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
