/*
 * Imports voucher recipients from an xls sheet into a grid, checks every row, and posts the rows
 * to the CRM ticket service in batches. ExportExecl writes a blank template whose header names
 * (运单号, 寄件人, 联系电话) are the column names that the grid lookups use later. ImportExecl loads a table
 * and rebuilds the grid columns from it. Save runs CheckIsMatch on the UI thread, then reads rows
 * through Invoke on a worker thread and sends them 50 at a time. The static Count tracks saves
 * started since the last import, so a repeat save asks for confirmation.
 */
using C5.ET.Client.ElectronicTicket.BaseData;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.IService;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;

namespace C5.ET.Client.ElectronicTicket
{
    [View("/ElectronicTicket/FrmTicketImport")]
    public partial class FrmTicketImport : FrmBase
    {
        /// <summary>
        /// Proxy to the CRM ticket service, created in the constructor; Save sends the
        /// JSON-serialized batches through its ImoprtDetail call.
        /// </summary>
        private readonly ITiketSourceService serverProxy;
        /// <summary>
        /// Copy of the most recently imported table; Copy() keeps it apart from the table instance
        /// bound to the grid.
        /// </summary>
        private DataTable dataTables = new DataTable();
        /// <summary>
        /// Batch being filled by the save thread; it is cleared at the start of Save and replaced
        /// with a fresh list after each 50-row post.
        /// </summary>
        private IList<TicketCustomerDetailInfo> importList = new List<TicketCustomerDetailInfo>();
        /// <summary>
        /// Static, so it is shared by every instance of this form. The constructor and each import
        /// set it to zero, each started save adds one, and Save's outer catch takes one away. Save
        /// asks for confirmation whenever it is above zero.
        /// </summary>
        private static int Count;
        public FrmTicketImport()
        {
            InitializeComponent();
            RegistControlEvent();
            serverProxy = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
            // Wide enough for the row numbers that AddRowNumber draws; AddRowNumber sets the same
            // width again on each indicator paint.
            gridView1.IndicatorWidth = 60;
            Count = 0;

        }

        /// <summary>
        /// 绑定控件事件
        /// </summary>
        public void RegistControlEvent()
        {
            // The bill control raises these three events from its buttons; this form supplies all
            // of the template, import and save logic.
            ucTicketImportBill1.btnExportExecl += ExportExecl;
            ucTicketImportBill1.btnImportExecl += ImportExecl;
            ucTicketImportBill1.btnSave += Save;
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ExportExecl(object sender, EventArgs e)
        {
            try
            {
                // HSSF produces the legacy .xls format, which is the only format the instructions
                // sheet says the import accepts.
                HSSFWorkbook hssfworkbook = new HSSFWorkbook();
                HSSFSheet sheet = (HSSFSheet)hssfworkbook.CreateSheet("抵用券数据");
                sheet.CreateRow(0);
                ExcelImportExportBiz.indexColumn = 0;
                // The header text must match the names GetGridViewCellValue looks up in Save and
                // CheckIsMatch. The last two headers get the red and white colour pair, which
                // marks them as required according to rule 1 of the instructions sheet.
                ExcelImportExportBiz.CreateCell(hssfworkbook, "运单号");
                ExcelImportExportBiz.CreateCell(hssfworkbook, "寄件人", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(hssfworkbook, "联系电话", HSSFColor.Red.Index, HSSFColor.White.Index);

                //新建一个工作簿
                HSSFSheet sheet2 = (HSSFSheet)hssfworkbook.CreateSheet("重要提示");
                HSSFRow row = (HSSFRow)sheet2.CreateRow(0);
                //创建黄色区域
                HSSFCellStyle styleYellow = (HSSFCellStyle)hssfworkbook.CreateCellStyle();
                styleYellow.FillForegroundColor = HSSFColor.Yellow.Index;
                styleYellow.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
                //设置文字格式
                HSSFFont fontYellow = (HSSFFont)hssfworkbook.CreateFont();
                fontYellow.Color = HSSFColor.Black.Index;
                fontYellow.FontHeightInPoints = (short)11;
                styleYellow.SetFont(fontYellow);

                HSSFCell cell = (HSSFCell)row.CreateCell(0);
                // Width is measured in 1/256 of a character, so 30 * 1024 = 30720 gives about 120
                // characters for the instruction text.
                sheet2.SetColumnWidth(0, 30 * 1024);
                cell.CellStyle = styleYellow;
                // The four rules are joined into one string with \n separators and stored in the
                // single cell A1 of the second sheet.
                string str = "1.红色标注为必输入项；\n";
                str += "2.所有单元格均为 文本 格式；\n";
                str += "3.本系统只支持excel2003及以前格式的导入，不支持excel2007格式的导入。即仅支持文件类型为 xls 的；\n";
                str += "4.严禁修改本模板格式，严禁移动各个工作表的顺序。\n";
                cell.SetCellValue(str);
                ExcelImportExportBiz.ExportExecl(hssfworkbook, "抵用券信息模板下载.xls");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 导入excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ImportExecl(object sender, EventArgs e)
        {
            try
            {
                // A new import counts as fresh data, so Save does not show its repeat-save
                // confirmation for it.
                Count = 0;
                DataTable table = ExcelImportExportBiz.Import();
                // When the table is null, the grid keeps its previous columns and data.
                if (table != null)
                {
                    dataTables = table.Copy();
                    // Old columns are removed so that headers from a previous file do not remain;
                    // InsertColumns then mirrors the new table's columns.
                    gridView1.Columns.Clear();
                    InsertColumns(table);
                    gridControl1.DataSource = table;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 根据excel表数据动态生成列
        /// </summary>
        /// <param name="table"></param>
        void InsertColumns(DataTable table)
        {
            int index = 0;

            foreach (DataColumn table1 in table.Columns)
            {
                // Each column binds by the data column's name, which also serves as its caption.
                // VisibleIndex follows the table's column order, so the first sheet column is
                // shown first.
                GridColumn column = new GridColumn()
                {
                    FieldName = table1.ColumnName,
                    Width = 110,
                    Caption = table1.ColumnName,
                    Name = table1.Caption,
                    Visible = true,
                    VisibleIndex = index,
                };
                index += 1;
                gridView1.Columns.Add(column);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Save(object sender, EventArgs e)
        {
            // The status text, error list and batch list are reset before validation, so messages
            // from an earlier attempt are not mixed in.
            ucTicketImportBill1.SaveStatus.Text = String.Empty;
            bool isNextPost = false;
            TicketCustomerDetailInfo importInfo;
            importList.Clear();
            ucTicketImportBill1.ErrorList.Items.Clear();
            // The row count is read once on the UI thread, and the worker loop uses this value.
            int rowCount = gridView1.RowCount;
            int j = 0;
            try
            {
                if (CheckIsMatch())//验证插卡数据，如果数据验证通过，则发起插入操作
                {
                    // A Count above zero means a save has already started since the last import;
                    // if the user declines, the method returns before any post.
                    if (Count > 0)
                    {
                        var res = CommonUI.ShowMessageBox("你已经保存过一次了，是否还要保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (res != System.Windows.Forms.DialogResult.Yes)
                            return;
                    }

                    Count++;
                    // The read-only grid and disabled buttons keep the rows and settings fixed
                    // while the worker reads them. Both the success path and the error path of the
                    // worker restore them.
                    gridView1.OptionsBehavior.ReadOnly = true;
                    ucTicketImportBill1.BtnSave.Enabled = false;
                    ucTicketImportBill1.BtnImportExecl.Enabled = false;

                   // The posts run on a separate thread so the form keeps responding; every
                   // control access from that thread goes through Invoke.
                   Thread thread = new Thread(delegate()
                    {
                    try
                    {
                        for (int i = 0; i < rowCount; i++)
                        {
                            // isNextPost ends up true only when the final row completed a full
                            // batch, which tells the code after the loop whether a remainder is
                            // left to send.
                            isNextPost = false;
                            importInfo = new TicketCustomerDetailInfo();
                            // Invoke runs the lambda synchronously on the UI thread, so importInfo
                            // is filled before the next line adds it. The amount is parsed again
                            // from the text box for every row.
                            this.Invoke(new ThreadStart(
                                () =>
                                {
                                    importInfo.Amount = Convert.ToDouble(ucTicketImportBill1.TxtAmount.Text);
                                    importInfo.RewardWaybillNo = GetGridViewCellValue(i, "运单号");
                                    importInfo.CustomerName = GetGridViewCellValue(i, "寄件人");
                                    importInfo.CustomerMobilePhone = GetGridViewCellValue(i, "联系电话");
                                    importInfo.TicketSourceId = ucTicketImportBill1.TicketSource.EditValue.ToString();
                                }));
                            importList.Add(importInfo);
                    // A batch is posted after every 50th row. For example, with 120 rows, posts
                    // happen at i = 49 and i = 99, reporting 50 done and 70 left, then 100 done
                    // and 20 left. The last 20 rows go in the post after the loop.
                    if ((i + 1) % 50 == 0)
                        {
                            j++;
                            isNextPost = true;
                            serverProxy.ImoprtDetail(JsonConvert.SerializeObject(importList, Formatting.Indented,
                                    new JsonSerializerSettings
                                    {
                                NullValueHandling = NullValueHandling.Ignore
                            }));
                            this.Invoke(new ThreadStart(
                                () =>
                                {
                                    ucTicketImportBill1.SaveStatus.Text = string.Format("已完成{0}条，还剩{1}条", j * 50, rowCount-j*50);
                                }));
                            // A new list replaces the old one after the batch has been serialized
                            // and sent.
                            importList = new List<TicketCustomerDetailInfo>();
                        }
                    }
                        //不能被50整除的情况
                        if (!isNextPost)
                        {
                            // Sends the remainder. With 100 rows, the 100th row completes the
                            // second batch, so isNextPost stays true and no empty post is made.
                            serverProxy.ImoprtDetail(JsonConvert.SerializeObject(importList));
                        }
                        // Runs on the UI thread after the last post: reports the full count,
                        // unlocks the grid and buttons, and shows the success notice.
                        this.Invoke(new ThreadStart(
                            () =>
                            {
                                ucTicketImportBill1.SaveStatus.Text = string.Format("已完成{0}条，还剩0条", rowCount);
                    ucTicketImportBill1.BtnSave.Enabled = true;
                    ucTicketImportBill1.BtnImportExecl.Enabled = true;
                    gridView1.OptionsBehavior.ReadOnly = false;
                    CommonUI.ShowNoticeMessageBox("保存成功!");
                            }));
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            // If a post or a row read fails, the same controls are unlocked on the
                            // UI thread and the error is shown there.
                            this.Invoke(new ThreadStart(
                                () =>
                                {
                                    ucTicketImportBill1.BtnSave.Enabled = true;
                                    ucTicketImportBill1.BtnImportExecl.Enabled = true;
                                    gridView1.OptionsBehavior.ReadOnly = false;
                                    CommonUI.HandleUIException(ex);
                                }));
                        }
                        catch (Exception)
                        {
                            // The form is already closed, so there is nothing left to unlock.
                        }
                    }
                    });
                    thread.Start();
                }
                else
                {
                    // The validation messages are already in ErrorList; this box only points the
                    // user to them.
                    CommonUI.ShowMessageBox("请修改完成之后在保存-_-");
                }
            }
            catch (Exception ex)
            {
                // Undoes the increment when setup on the UI thread fails. Failures inside the
                // worker are caught there and leave Count raised.
                Count--;
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 校验数据是否符合格式的
        /// </summary>
        /// <returns></returns>
        bool CheckIsMatch()
        {
            // The first four checks stop at the first failure and add one message. The row loop
            // instead keeps going and collects every bad cell, reporting rows from 1 and columns
            // numbered as in the template.
            bool check = true;
            if (gridView1.RowCount <= 0)
            {
                ucTicketImportBill1.ErrorList.Items.Add("数据不能为空，请导入数据后在保存");
                return false;
            }
            if (string.IsNullOrEmpty(ucTicketImportBill1.TxtAmount.Text))
            {
                ucTicketImportBill1.ErrorList.Items.Add("金额不能为空，请填写金额后保存");
                return false;
            }
            if (!ValidateData(ucTicketImportBill1.TxtAmount))
            {
                ucTicketImportBill1.ErrorList.Items.Add("金额必须为数字类型");
                return false;
            }

            // The amount limit is inclusive: 50 passes, while 50.01 is rejected.
            if (Convert.ToDouble(ucTicketImportBill1.TxtAmount.Text)>50)
            {
                ucTicketImportBill1.ErrorList.Items.Add("金额不能超过50");
                return false;
            }
                
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                // The waybill number is optional; only a non-empty value is checked against the
                // express waybill barcode rule.
                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "运单号")))
                {
                    if (!BarcodeHelper.Vaildate(GetGridViewCellValue(i, "运单号"), BarCodeType.快递运单))
                    {
                        ucTicketImportBill1.ErrorList.Items.Add(string.Format("第{0}行的{1}列{2}", i + 1, 1, "运单号错误"));
                        check = false;
                    }
                }
                // The sender is required and may have at most 10 characters; row and phone
                // failures are all recorded rather than stopping the loop.
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "寄件人")))
                {
                    ucTicketImportBill1.ErrorList.Items.Add(string.Format("第{0}行的{1}列不能为空", i + 1, 2));
                    check = false;
                }
                else if (GetGridViewCellValue(i, "寄件人").Length > 10)
                {
                    ucTicketImportBill1.ErrorList.Items.Add(string.Format("第{0}行的{1}列的寄件人错误，长度不能超过10", i + 1, 2));
                    check = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "联系电话")))
                {

                    ucTicketImportBill1.ErrorList.Items.Add(string.Format("第{0}行的{1}列不能为空", i + 1, 3));
                    check = false;
                }
                else if (!ValidatePhone(GetGridViewCellValue(i, "联系电话")))
                {
                    ucTicketImportBill1.ErrorList.Items.Add(string.Format("第{0}行的{1}列的电话号码格式错误", i + 1, 3));
                    check = false;
                }
            }
            return check;
        }

        private string GetGridViewCellValue(int i, string headName)
        {
            if (!string.IsNullOrEmpty(headName))
            {
                // Reads, by field name, the text the grid displays rather than the raw value, so
                // all checks and posts work with strings.
                string value = gridView1.GetRowCellDisplayText(i, headName);
                return value;
            }
            return string.Empty;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            AddRowNumber(gridView1, e);
        }
        /// <summary>
        /// 添加行号
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="e"></param>
        public static void AddRowNumber(GridView gridView, RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Rows with negative handles and non-indicator cells are skipped; data row handle 0 is
            // shown as 1.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            gridView.IndicatorWidth = 60;
        }

        bool ValidateData(TextEdit text)
        {
            // Accepts digits with an optional point and one or two decimals: 12, 12.5 and 12.50
            // match, while 12., .5, -3 and 12.505 do not.
            Regex reg = new Regex(@"^[0-9]+(\.[0-9]{1,2})?$");
            return reg.IsMatch(text.Text);
        }

        bool ValidatePhone(string phone)
        {
            // Requires exactly 11 characters: a leading 1, one character from the bracketed class,
            // then nine digits. So 13812345678 matches and 12345678901 does not.
            string sPattern = @"^1[3|4|5|7|8][\d]{9}$";
            return Regex.IsMatch(phone, sPattern);
        }
    }
}
