/*
 * Lets a user load an Excel sheet of waybills into a grid, check each row and save the rows that
 * pass. Import binds the sheet to the grid and keeps a copy in dataTables. Save first checks that
 * the required columns exist. It then walks the grid rows, builds a WaybillInputInfo for each
 * through CheckData and the GetGridView* readers, and runs further Taobao, COD and timeout checks.
 * It encrypts the receiver phone numbers and inserts the row through billInputDao. Failures are
 * listed in the error list box, and a sheet with a 代理公司 column goes to a separate import path
 * instead.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using C5.Exp.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using C5.Common.Client;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using IList = System.Collections.IList;
#endregion

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 导入运单录入
    /// </summary>
    public partial class UcBillImport : UcBaseControl
    {
        #region
        /// <summary>
        /// 运单录入Dao
        /// </summary>
        private readonly BillInputDao billInputDao = new BillInputDao();
        /// <summary>
        /// 导入的表格
        /// </summary>
        private DataTable dataTables = new DataTable();
        /// <summary>
        /// 错误行列表
        /// </summary>
        private List<int> errorList = new List<int>();
        /// <summary>
        /// 导入的表格数据
        /// </summary>
        private IList<WaybillInputInfo> ImportList = new List<WaybillInputInfo>();
        /// <summary>
        /// 国际
        /// </summary>
        private IList<WaybillInputInfo> ImportForeignList = new List<WaybillInputInfo>();
        /// <summary>
        /// 错误次数
        /// </summary>
        private int errorCount;
        /// <summary>
        /// 成功次数
        /// </summary>
        private int successCount;

        private double em = 0;

        private double GetAmountLimit
        {
            get { return this.em; }
            set { this.em = value; }
        }
        /// <summary>
        /// 是否是分段
        /// </summary>
        private static bool segMentFlag;

        #region 加密KEY
        /// <summary>
        /// RSA编码解析key
        /// </summary>
        private readonly string publicKey = SystemData.GetStringValue(StringId.PublicKey, StringId.PublicKeyValue);
        #endregion

        #region 控件
        private IContainer components;
        private GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private ListBoxControl lbl_ErrorList;
        private SimpleButton btn_exportExecl;
        private SimpleButton btn_Save;
        private SimpleButton btn_ImportExecl;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private SimpleButton btnForeignExport;
        #endregion
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcBillImport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 跳转到该过程时执行
        /// </summary>
        /// <param name="sender">RuleBaseLoad</param>
        /// <param name="e">事件参数</param>
        private void UcBillImport_Load(object sender, EventArgs e)
        {
            // The DesignMode guard keeps these runtime grid settings from running inside the
            // designer.
            if (!DesignMode)
            {
                //表格设置
                //网格视图设置            
                gridView1.IndicatorWidth = 40;
                gridView1.OptionsView.ShowGroupPanel = false;
                // Grouping, filtering, moving and sorting are turned off so the view row order
                // stays the order of the bound table. The save loop depends on this, because it
                // maps grid row i to dataTables index i - successCount.
                gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                gridView1.OptionsCustomization.AllowColumnMoving = false;
                gridView1.OptionsCustomization.AllowColumnResizing = true;
                //禁用分组对话框
                gridView1.OptionsCustomization.AllowGroup = false;
                //禁用过滤
                gridView1.OptionsCustomization.AllowFilter = false;
                //禁用排序
                gridView1.OptionsCustomization.AllowSort = false;
                //把初选的单元格用另一种颜色表示.
                gridView1.OptionsSelection.EnableAppearanceFocusedCell = true;
                // Cells stay editable so a user can correct failed rows in place and save again.
                // gridView1_CellValueChanged then clears the red mark for that row.
                gridView1.OptionsBehavior.Editable = true;
                gridView1.OptionsBehavior.ReadOnly = false;
                gridView1.OptionsView.EnableAppearanceEvenRow = false;
                gridView1.OptionsView.EnableAppearanceOddRow = false;
            }
        }

        /// <summary>
        /// 导入表格
        /// </summary>
        /// <param name="sender">bt_importexec</param>
        /// <param name="e">事件参数</param>
        private void btn_ImportExecl_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("表格导入中,请稍后...");
                // A null table means nothing was imported, so the grid and dataTables keep their
                // previous contents.
                DataTable table = ExcelImportExportBiz.Import();
                if (table != null)
                {
                    // The grid binds the table itself while dataTables holds a separate copy. Rows
                    // removed by the save loop therefore come out of the copy, not out of the grid
                    // source.
                    this.dataTables = table.Copy();
                    // Columns are cleared before InsertColumns, so a second import does not stack
                    // its columns on top of the previous sheet's.
                    gridView1.Columns.Clear();
                    InsertColumns(table);
                    gridControl1.DataSource = table;
                }
            }
            catch (Exception)
            {
                // Any exception during import ends here with one fixed notice. The catch swallows
                // the exception, so HideProgress below still runs.
                CommonUI.ShowNoticeMessageBox("请不要打开导入的表格或在导入的过程中关闭对话框!");
            }
            HideProgress();
        }

        /// <summary>
        /// 导入运单信息
        /// </summary>
        /// <param name="sender">SB_SAVE</param>
        /// <param name="e">事件参数</param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            ShowProgress("数据检查中,请稍后...");
            try
            {
                // 清空列表
                ImportList.Clear();
                ImportForeignList.Clear();
                // Captions of the current grid columns. These decide the import path and, through
                // CheckIsMatch, whether the regular path can run.
                List<string> list = GridViewHelper.GetColums(gridView1);
                if (CompanyColumnName.IsColumn(list, "代理公司"))
                {
                    //导入菜鸟国际运单
                    ImportForeignBillData();
                }
                else
                {
                    //判断列是否匹配 list 表格的列 DataTable 表数据
                    if (CheckIsMatch(list))
                    {
                        lbl_ErrorList.Items.Clear();
                        errorList = new List<int>();
                        successCount = 0;
                        errorCount = 0;
                        // Each row has its own try/catch, so an exception in one row is counted
                        // and reported, and the loop moves on to the next row.
                        for (int i = 0; i < gridView1.RowCount; i++)
                        {
                            try
                            {
                                WaybillInputInfo billInfo;
                                //检测数据
                                if (!CheckData(i, out billInfo))
                                {
                                    errorCount++;
                                    continue;
                                }
                                //运单类型是淘宝的，则代收金额与保障金额不能都为0
                                if (BarcodeHelper.GetBarCodeType(billInfo.WaybillNo) == BarCodeType.TaoBaoWaybillNo
                                    && billInfo.ToTransAmt <= 0
                                    &&  billInfo.CollectionAmt <= 0)
                                {

                                    errorCount++;
                                    AddListBoxItem(GetRowString(i) + "该运单不能保存淘宝代收金额、保障金额同时为0！");
                                    continue;
                                }
                                //第三次校验：COD运单不允许再进行修改
                                if (!string.IsNullOrEmpty(billInfo.OrderNo)
                                    && billInfo.WaybillNo.ToUpper().StartsWith(WaybillType.WaybillTypeConstantCodStart))
                                {
                                    // This row is skipped without raising errorCount, so in the
                                    // summary successCount plus errorCount can be smaller than the
                                    // grid's row count.
                                    AddListBoxItem(GetRowString(i) + MessageData.CodNo_Change);
                                    HideProgress();
                                    continue;
                                }
                                // A COD-prefixed number or a GoodsValue above 1 sends the row
                                // through the timeout rules in IsCanInputPayAndKeep. That method
                                // writes its own message when it rejects the row.
                                if (billInfo.WaybillNo.StartsWith(WaybillType.WaybillTypeConstantCodStart) || (billInfo.GoodsValue > 1))
                                {
                                    if (!IsCanInputPayAndKeep(billInfo, i))
                                    {
                                        HideProgress();
                                        continue;
                                    }
                                }

                                //解密加密的字段
                                billInfo.ReceiverMobilePhone = GetMobileAndPhoneDecrypt(billInfo.ReceiverMobilePhone); //手机
                                billInfo.ReceiverTel = GetMobileAndPhoneDecrypt(billInfo.ReceiverTel); //电话
                                //插入数据
                                if (billInputDao.InsertBillCheckAgain(billInfo, AuthManager.AuthUserInfo.StationId) > 0)
                                {
                                    // Each earlier save has already removed one row from
                                    // dataTables, so grid row i now sits at index i -
                                    // successCount. For example, if rows 0 and 1 were saved, grid
                                    // row 2 is at index 0 of the copy.
                                    dataTables.Rows.RemoveAt(i - successCount);
                                    successCount++;
                                }
                                else
                                {
                                    errorCount++;
                                    AddListBoxItem(GetRowString(i) + "运单号验证失败,数据保存失败!");
                                }
                            }
                            catch (Exception ex)
                            {
                                // Exceptions thrown for a row, such as an unparsable SendTime or
                                // fee, are counted, shown against that row and logged.
                                errorCount++;
                                AddListBoxItem(GetRowString(i) + ex.Message);
                                Logger.Write(ex);
                            }
                        }
                        if (successCount > 0)
                        {
                            // The grid is rebound only when something was saved, so the rows left
                            // in the view are the failed ones. Until then the grid stays bound to
                            // the imported table, and after that to a copy, which this loop never changes.
                            gridControl1.DataSource = dataTables.Copy();
                        }
                        CommonUI.ShowNoticeMessageBox("运单数据保存完毕,成功" + successCount + "条,失败" + errorCount + "条!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors outside the per-row loop, for example from the column checks or
                // the separate 代理公司 import path.
                CommonUI.HandleUIException(ex);
            }
            HideProgress();
        }

        /// <summary>
        /// 验证是否可已进行代收代报验证
        /// </summary>
        /// <param name="billInfo">运单信息</param>
        /// <param name="i">行号</param>
        /// <returns></returns>
        public bool IsCanInputPayAndKeep(WaybillInputInfo billInfo, int i)
        {
            //COD运单判断是否是逾期
            if (billInfo.WaybillNo.StartsWith(WaybillType.WaybillTypeConstantCodStart))
            {
                // Default allowed age in days for COD rows, used only when the station has no
                // timeout entries. The setting falls back to 1.
                int day = SystemData.GetIntValue(ServiceParam.TimeOutInputDays, 1);
                // Timeout entries for the login station and the COD type. The type is passed as
                // the enum's integer value in string form.
                var timeOutInfos = TimeOutInputDao.CheckIsTimeOutTable(AuthManager.AuthUserInfo.StationId, ((int)TimeOutType.CodType).ToString());
                if (timeOutInfos != null && timeOutInfos.Count > 0)
                {
                    // Every entry must pass: the first entry that rejects the row returns false.
                    // An entry with more than 7 days rejects the row outright, whatever its
                    // SendTime.
                    foreach (var infot in timeOutInfos)
                    {
                        if (Convert.ToInt32(infot.TimeOutDays) > 7)
                        {
                            AddListBoxItem(GetRowString(i) + MessageData.TimeOut_Input);
                            return false;
                        }
                        // The age is measured in whole hours, as days times 24 plus hours. For
                        // example, a row sent 2 days and 5 hours ago is 53 hours old, which meets
                        // a 2-day limit of 48 hours and is rejected. SendTime is parsed without
                        // checking for empty first, so a blank or bad value throws to the caller.
                        TimeSpan t = CoreTime.SystemTime - DateTime.Parse(billInfo.SendTime);
                        if ((t.Days * 24 + t.Hours) >= (Convert.ToInt32(infot.TimeOutDays) * 24))
                        {
                            AddListBoxItem(GetRowString(i) + MessageData.TimeOut_Input);
                            return false;
                        }
                    }
                }
                else
                {
                    TimeSpan t = CoreTime.SystemTime - DateTime.Parse(billInfo.SendTime);
                    if ((t.Days * 24 + t.Hours) >= day * 24)
                    {
                        AddListBoxItem(GetRowString(i) + MessageData.TimeOut_Input);
                        return false;
                    }
                }
            }
            //超5000的商品运单类型判断
            if (billInfo.GoodsValue > 1 && !string.IsNullOrEmpty(billInfo.SendTime))
            {
                var timeOutInfos = TimeOutInputDao.CheckIsTimeOutTable(AuthManager.AuthUserInfo.StationId, ((int)TimeOutType.GoodsType).ToString());
                if (timeOutInfos != null && timeOutInfos.Count > 0)
                {
                    foreach (var infot in timeOutInfos)
                    {
                        if (Convert.ToInt32(infot.TimeOutDays) > 7)
                        {
                            AddListBoxItem(GetRowString(i) + MessageData.SupportFee_CannotInput);
                            return false;
                        }
                        TimeSpan t = CoreTime.SystemTime - DateTime.Parse(billInfo.SendTime);
                        if ((t.Days * 24 + t.Hours) >= (Convert.ToInt32(infot.TimeOutDays) * 24))
                        {
                            AddListBoxItem(GetRowString(i) + MessageData.SupportFee_CannotInput);
                            return false;
                        }
                    }
                }
                else
                {
                    // With no timeout entries, a goods-value row passes only if its send date is
                    // the same calendar day as the current system time, compared through short
                    // date strings.
                    if (!DateTime.Parse(billInfo.SendTime).ToShortDateString().Equals(CoreTime.SystemTime.ToShortDateString()))
                    {
                        AddListBoxItem(GetRowString(i) + MessageData.SupportFee_CannotInput);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="receivePhone">收件人电话</param>
        /// <returns></returns>
        private string GetMobileAndPhoneDecrypt(string receivePhone)
        {
            // Returns the RSA encryption of the value under publicKey. Null or empty input returns
            // null, so empty phone fields are stored as null.
            if (!string.IsNullOrEmpty(receivePhone)) return IsCanPostPaySoa.RsaEncrypt(publicKey, receivePhone);
            return null;
        }
        /// <summary>
        /// 双击运单方法过程 找到ListBox中 错误行的运单 跳转到掉用行
        /// </summary>
        /// <param name="sender">lbl_ErrorList</param>
        /// <param name="e">事件参数</param>
        private void lbl_ErrorList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Takes the text between the first 第 and the first 行 as a 1-based row number. For
                // example, an item that reads 第12行 gives 12, and the focus moves to the first row
                // and then 11 rows down. A missing selection or missing markers throws, and the
                // exception goes to HandleUIException.
                string str = lbl_ErrorList.SelectedItem.ToString();
                int i = str.IndexOf("第");
                int m = str.IndexOf("行");
                string row = str.Substring(i + 1, m - i - 1);
                if (!string.IsNullOrEmpty(row) && UtilityHelper.IsInt(row))
                {
                    gridView1.MoveFirst();
                    gridView1.MoveBy(Convert.ToInt32(row) - 1);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// RowCellStyle使用它来为每个描绘的单元格提供相应的外观设置 那些是错误行用红色标出 正确行用 白色标出
        /// </summary>
        /// <param name="sender">gridView1</param>
        /// <param name="e">事件参数</param>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are skipped, because DevExpress uses them for rows that are not
            // data rows. Every data row is shown red if its handle is in errorList and lime
            // otherwise.
            if (e.RowHandle > -1)
            {
                e.Appearance.BackColor = errorList.Contains(e.RowHandle) ? Color.Red : Color.Lime;
            }
        }
        /// <summary>
        /// 当单元格值更改时事件 如果改变了 就把错误行添加到 错误行集合中去
        /// </summary>
        /// <param name="sender">gridView1</param>
        /// <param name="e">事件参数</param>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a non-empty new value clears the row's error mark. Clearing a cell leaves the
            // mark in place.
            if (!string.IsNullOrEmpty(e.Value.ToString()))
            {
                //删除行
                errorList.Remove(e.RowHandle);
                //刷新行
                gridView1.RefreshRow(e.RowHandle);
            }
        }
        /// <summary>
        /// 自定义选择器首标图标检验检测器
        /// </summary>
        /// <param name="sender">gridView1</param>
        /// <param name="e">事件参数</param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws the row numbers into the indicator column that UcBillImport_Load widened.
            GridViewHelper.AddRowNumber(e);
        }
        /// <summary>
        /// 解析excel,将excel的列插入gridview
        /// </summary>
        /// <param name="table">要插入到gridview的Datatable</param>
        private void InsertColumns(DataTable table)
        {
            // Columns follow the table's column order, each 110 wide and captioned with its column
            // name. The column name is also the field the grid binds to.
            int i = 0;
            foreach (DataColumn column in table.Columns)
            {
                GridColumn myColumn = new GridColumn()
                {
                    FieldName = column.ColumnName,
                    Width = 110,
                    Caption = column.ColumnName,
                    Name = column.Caption,
                    Visible = true,
                    VisibleIndex = i
                };
                i++;
                gridView1.Columns.Add(myColumn);
            }
        }
        /// <summary>
        /// 根据行和标题得到的列 再在指定的行和列下面得到占元素个数
        /// </summary>
        /// <param name="i">行 int 类型</param>
        /// <param name="headName">标题 string 类型</param>
        /// <returns>double 类型 返回</returns>
        private double GetGridViewDouble(int i, string headName)
        {
            if (!string.IsNullOrEmpty(headName))
            {
                // The header is resolved against the grid's current column captions through
                // CompanyColumnName.GetTableColumn. A header that does not resolve gives 0.
                string src = CompanyColumnName.GetTableColumn(GridViewHelper.GetColums(gridView1), headName);
                if (string.IsNullOrEmpty(src))
                {
                    return 0;
                }
                if (!string.IsNullOrEmpty(src))
                {
                    string str = gridView1.GetRowCellDisplayText(i, src);
                    // The cell's display text is read rather than its raw value. A blank or
                    // non-numeric cell also gives 0, so a caller cannot tell a missing value from
                    // a real zero.
                    if (!string.IsNullOrEmpty(str) && UtilityHelper.IsFloat(str))
                    {
                        return Convert.ToDouble(str);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// 根据行 和标题 得到列 再在指定的行和列下面得到占元素个数
        /// </summary>
        /// <param name="i">行 int 类型</param>
        /// <param name="headName">列 string 类型</param>
        /// <returns>int 类型 返回</returns>
        private int GetGridViewInt(int i, string headName)
        {
            if (!string.IsNullOrEmpty(headName))
            {
                string src = CompanyColumnName.GetTableColumn(GridViewHelper.GetColums(gridView1), headName);
                if (string.IsNullOrEmpty(src))
                {
                    return 0;
                }
                // As with GetGridViewDouble, a missing column and a blank or non-integer cell all
                // come back as 0.
                string str = gridView1.GetRowCellDisplayText(i, src);
                if (!string.IsNullOrEmpty(str) && UtilityHelper.IsInt(str))
                {
                    return Convert.ToInt32(str);
                }
            }
            return 0;
        }
        /// <summary>
        /// 根据行和标题得到列 再在指定的行和列下面得到占元素个数
        /// </summary>
        /// <param name="i">行 int 类型</param>
        /// <param name="headName">列 string 类型</param>
        /// <returns>string 类型 返回</returns>
        private string GetGridViewString(int i, string headName)
        {
            // The method never returns null: an unresolved header or a null cell text both give an
            // empty string.
            string text = "";
            if (!string.IsNullOrEmpty(headName))
            {
                string src = CompanyColumnName.GetTableColumn(GridViewHelper.GetColums(gridView1), headName);
                if (string.IsNullOrEmpty(src))
                {
                    return text;
                }
                if (!string.IsNullOrEmpty(src))
                {
                    text = gridView1.GetRowCellDisplayText(i, src);
                }
            }
            if (text == null)
            {
                text = "";
            }
            return text;
        }
        /// <summary>
        /// 根据行 行数 标题 列数 再指定行和列下面得到一个日期数据
        /// </summary>
        /// <param name="i">行 int类型</param>
        /// <param name="headName">列 string类型</param>
        /// <returns>string 类型返回</returns>
        private string GetGridViewDate(int i, string headName)
        {
            // There are three outcomes. A missing column or blank cell gives an empty string,
            // non-blank text that is not a date gives null, and a valid date gives the formatted
            // date followed by the current system clock time in HH:mm:ss.
            if (!string.IsNullOrEmpty(headName))
            {
                string src = CompanyColumnName.GetTableColumn(GridViewHelper.GetColums(gridView1), headName);
                if (!string.IsNullOrEmpty(src))
                {
                    string str = gridView1.GetRowCellDisplayText(i, src);
                    if (!string.IsNullOrEmpty(str.Trim()))
                    {
                        if (UtilityHelper.IsDateTime(str))
                        {
                            return CoreTime.FormatDate(Convert.ToDateTime(str)) + CoreTime.SystemTime.ToString("HH:mm:ss");
                        }
                        return null;
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// 是否匹配
        /// </summary>
        /// <param name="columns">单独录入列</param>
        /// <returns></returns>
        private bool CheckIsMatch(List<string> columns)
        {
            // A null DataSource means nothing has been imported yet, so the user is asked to
            // import before any column check runs.
            if (gridControl1.DataSource == null)
            {
                CommonUI.ShowNoticeMessageBox("请导入Execl文件！");
                return false;
            }
            // Checks stop at the first missing required column, so a sheet lacking several columns
            // reports only one of them per click.
            if (!CompanyColumnName.IsColumn(columns, "运单号"))
            {
                CommonUI.ShowNoticeMessageBox("所导入的文件不存在  运单号 列,请检查所要导入的Execl是否正确!");
                return false;
            }
            if (!CompanyColumnName.IsColumn(columns, "事由码"))
            {
                CommonUI.ShowNoticeMessageBox("所导入的文件不存在  事由码 列,请检查所要导入的Execl是否正确！");
                return false;
            }
            if (!CompanyColumnName.IsColumn(columns, "收件人省市级地址")
                && CompanyColumnName.IsColumn(columns, "收件人省份"))
            {
                CommonUI.ShowNoticeMessageBox("所导入的文件不存在  收件人省市级地址列,请检查所要导入的Execl是否正确！");
                return false;
            }
            if (!CompanyColumnName.IsColumn(columns, "收件人详细地址"))
            {
                CommonUI.ShowNoticeMessageBox("所导入的文件不存在  收件人详细地址 列,请检查所要导入的Execl是否正确！");
                return false;
            }
            if (!CompanyColumnName.IsColumn(columns, "页数"))
            {
                CommonUI.ShowNoticeMessageBox("所导入的文件不存在  页数 列,请检查所要导入的Execl是否正确！");
                return false;
            }
            if (!CompanyColumnName.IsColumn(columns, "张数"))
            {
                CommonUI.ShowNoticeMessageBox("所导入的文件不存在  张数 列,请检查所要导入的Execl是否正确！");
                return false;
            }
            if (!CompanyColumnName.IsColumn(columns, "寄件人有关证件")
                && CompanyColumnName.IsColumn(columns, "寄件人有关证件"))
            {
                CommonUI.ShowNoticeMessageBox("所导入的文件不存在  议寄人有关证件 列,请检查所要导入的Execl是否正确！");
                return false;
            }
            if (!CompanyColumnName.IsColumn(columns, "发货日期"))
            {
                CommonUI.ShowNoticeMessageBox("所导入的文件不存在  发货日期 列,请检查所要导入的Execl是否正确！");
                return false;
            }
            if (!CompanyColumnName.IsColumn(columns, "用途码"))
            {
                CommonUI.ShowNoticeMessageBox("所导入的文件不存在  用途码 列,请检查所要导入的Execl是否正确！");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 检验数据
        /// </summary>
        /// <param name="i">行号</param>
        /// <param name="billInfo">输出运单</param>
        /// <returns>true 更改 false 还是原来的值</returns>
        private bool CheckData(int i, out WaybillInputInfo billInfo)
        {
            //检测
            billInfo = null;
            // CheckBillType and CheckMaterial end the check at once with billInfo still null. Each
            // later check runs even after another has failed, and any single failure makes the
            // result false.
            bool checkFlag = true;
            //检验面单类型 和事由码 有效性
            if (!CheckBillType(i))
            {
                return false;
            }
            //检验物品类型、价值、材料的相关性有效性
            bool hasMaterial; //是否有材料,相关性验证时用到了该参数
            if (!CheckMaterial(i, out hasMaterial))
            {
                return false;
            }
            //封装数据 加载数据
            billInfo = GetWaybillInputInfo(i);
            //检验寄件人驻地机构
            if (!CheckDBill(i))
            {
                checkFlag = false;
            }
            //检验揽件人
            if (!CheckTakeUser(i))
            {
                checkFlag = false;
            }
            //检验寄件人
            if (!CheckSendUser(i, billInfo))
            {
                checkFlag = false;
            }
            //检验收件人
            if (!CheckReceiveUser(i, billInfo))
            {
                checkFlag = false;
            }
            //检验物品信息
            if (!CheckGoosInfo(i))
            {
                checkFlag = false;
            }
            //检验目标机构
            if (!CheckDesOrg(i))
            {
                checkFlag = false;
            }
            //检验代收金额最低限额
            if (!CheckLeastCodFee(i))
            {
                checkFlag = false;
            }
            //检验保障金额最低限额
            if (!CheckLeastCollectionFee(i))
            {
                checkFlag = false;
            }
            //检验国际件终点
            if (!CheckIsInternationalRecive(i))
            {
                checkFlag = false;
            }
            //检验当前机构是否有代收代报权利
            if (!CheckLoginStaionCanPay(i))
            {
                checkFlag = false;
            }
            //检验物品内容及最低限额
            if (!CheckGoodsContent(i))
            {
                checkFlag = false;
            }
            
            //不可以更改代理网点不能改为直营网点，运单类型为正向件，运单类型为退货件的，
            if (!CheckIsCanInputInternal(i))
            {
                checkFlag = false;
            }
            billInfo = GetWaybillInputInfo(i);
            return checkFlag;
        }
        /// <summary>
        /// 是不是可以录入
        /// </summary>
        /// <param name="i">行号</param>
        /// <returns>可以录入返回True，不可以录入返回false,不可以更改代理网点不能改为直营网点，运单类型为正向件，运单类型为退货件的，</returns>
        public bool CheckIsCanInputInternal(int i)
        {
            // Both codes are read as display text. A substring match on 赠品 or 样品 in either code
            // blocks the row.
            string bizTypeCodeStr = GetGridViewString(i, "事由码");//事由码
            string goodsType = GetGridViewString(i, "用途码"); //用途码
            //事由码或者用途码含有 赠品，样品，就不可以录入
            if (bizTypeCodeStr.Contains("赠品") || bizTypeCodeStr.Contains("样品"))
            {
                AddListBoxItem(GetRowString(i) + MessageData.NotInputOrg_InternalVerify);
                return false;
            }
            if (goodsType.Contains("赠品") || goodsType.Contains("样品"))
            {
                AddListBoxItem(GetRowString(i) + MessageData.NotInputOrg_InternalVerify);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 检查登录机构与改运单网点是否和该网点的权限
        /// </summary>
        /// <param name="i">行编号</param>
        /// <returns></returns>
        public bool CheckLoginStaionCanPay(int i)
        {
            string wayBillNo = GetGridViewString(i, "运单号");//运单号
            //只对COD运单校验
            if (wayBillNo.StartsWith(WaybillType.WaybillTypeConstantCodStart))
            {
                DataRowView orgRow = OrgDataService.FindOrgByCode(AuthManager.AuthUserInfo.StationId);
                // If no organisation is found for the login station, the row fails with no message
                // added.
                if (orgRow != null)
                {
                    // The as-casts give null for values that are not strings, such as DBNull, so
                    // only values equal to the NoPostPay or NoCollection constants trigger the
                    // checks below.
                    string postpay = orgRow[OrgEntity.IsCanPostPay] as string;
                    string collection = orgRow[OrgEntity.IsCanCollection] as string;
                    //该网点没有代收金额与代收货款权限
                    if (postpay == IsCanPostPay.NoPostPay && collection == IsCanCollection.NoCollection)
                    {

                        AddListBoxItem(GetRowString(i) + MessageData.InputOrg_NoPayAndCollectionPower);
                        return false;
                    }
                    //该网点没有代收金额权限
                    if (postpay == IsCanPostPay.NoPostPay)
                    {
                        AddListBoxItem(GetRowString(i) + MessageData.Input_NoToPayPower);
                        return false;
                    }
                    //该网点没有代收货款权限
                    if (collection == IsCanCollection.NoCollection)
                    {
                        AddListBoxItem(GetRowString(i) + MessageData.InputOrg_NoCollectionPower);
                        return false;
                    }
                    return true;
                }

                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断代收金额是否小于配置文件设置的最低代收金额
        /// </summary>
        /// <param name="i">行</param>
        /// <returns></returns>
        private bool CheckLeastCodFee(int i)
        {
            string codFee = GetGridViewString(i, "代收金额");
            // An empty fee passes. Any other text is parsed with float.Parse, so non-numeric text
            // throws to the save loop's per-row catch. The minimum setting falls back to 3, so for
            // example 2.5 is rejected.
            if (!String.IsNullOrEmpty(codFee) && float.Parse(codFee) < SystemData.GetIntValue(ServiceParam.CodLeastFee, 3))
            {
                AddListBoxItem(GetRowString(i) + "代收金额小于单票代收金额上限" + SystemData.GetIntValue(ServiceParam.CodLeastFee, 3) + "元，请核实");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断代收金额是否小于配置文件设置的最低保值金额
        /// </summary>
        /// <param name="i">行号</param>
        /// <returns></returns>
        private bool CheckLeastCollectionFee(int i)
        {
            string codFee = GetGridViewString(i, "保价金额");
            // Reads the 保价金额 column with a minimum setting that falls back to 0. At that default
            // only a negative amount is rejected, while an empty value passes and non-numeric text
            // throws.
            if (!String.IsNullOrEmpty(codFee) && float.Parse(codFee) < SystemData.GetIntValue(ServiceParam.CollectionLeastFee, 0))
            {
                AddListBoxItem(GetRowString(i) + "保价金额小于保价金额上限" + SystemData.GetIntValue(ServiceParam.CollectionLeastFee, 0) + "元，请核实");
                return false;
            }
            return true;
        }
    }
}
