/*
 * Lets a user download an Excel template embedded in the assembly, load a filled-in .xls into a
 * grid, check every row, and upload the rows to an insurance service in batches of 50. The import
 * button reads the file through NPOI into a DataTable and builds one grid column per table column.
 * The save button first checks that the column headings match the template and that every row
 * passes `CheckIsMatch`. It then disables the controls and runs `SaveData` on a background task.
 * `SaveData` reads the grid's display text, maps sex and job to service values, sends the batches
 * and gathers what the service returns into `returnList`. Back on the UI thread it joins those
 * items to the sent rows by id card number to fill the failure grid. The four lists are shared
 * form state, and `ClearList` empties them before each import and each save.
 */
using C5.Common.Client;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.Insurance
{
    [View("/Insurance/FrmImportInsurance")]
    public class FrmImportInsurance : FrmBase
    {
        /// <summary>
        /// 导入模版文件路径
        /// </summary>
        private readonly string filePath = "C5.CRM.Client.Insurance.ImportTemplete.ImportInsurance.xls";
        /// <summary>
        /// 导入数据集合
        /// </summary>
        private List<InsuranceInfo> importList = new List<InsuranceInfo>();
        /// <summary>
        /// 保险公司返回值
        /// </summary>
        private List<InsuranceInfo> returnList = new List<InsuranceInfo>();
        /// <summary>
        /// 导入失败集合
        /// </summary>
        private List<InsuranceInfo> errorList = new List<InsuranceInfo>();

        /// <summary>
        /// 导入总数
        /// </summary>
        private List<InsuranceInfo> sumList = new List<InsuranceInfo>();
        /// <summary>
        /// Holds the row handle most recently found by `gridView1_RowCellStyle` whose id card
        /// number appears in `returnList`. It is null until such a row is painted and is assigned
        /// nowhere else.
        /// </summary>
        private int? _hotRowHandle;

        /// <summary>
        /// Stays null in the shown `InitializeComponent`, so `Dispose` skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Receives one message per failed check per row from `CheckIsMatch`, plus a single message
        /// when the grid is empty.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lbl_ErrorList;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_exportExecl;
        private DevExpress.XtraEditors.SimpleButton btn_ImportExecl;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpSuccess;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtpFail;
        private DevExpress.XtraGrid.GridControl gcFail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// The six failure-grid columns bind by field name to `name`, `sex`, `idcard`, `phone`,
        /// `job` and `info`. The last one shows the message copied from the service reply by
        /// `CreateErrorList`.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCard;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colJob;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraEditors.LabelControl lb_SaveStatus;
        /// <summary>
        /// Its selected index is converted to a string and sent with every batch in `SaveData`.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgType;

        public FrmImportInsurance()
        {
            InitializeComponent();
        }

        private void btn_exportExecl_Click(object sender, EventArgs e)
        {
            // Reads the template by its manifest resource name in `filePath`. The `using` disposes
            // the stream after `ExportExecl` has copied it, and the suggested file name carries
            // today's date as eight digits.
            var executingAssembly = Assembly.GetExecutingAssembly();
            using (var s = executingAssembly.GetManifestResourceStream(filePath))
            {
                ExportExecl(s, string.Format("城际专车接保险模板-{0:yyyyMMdd}.xls", DateTime.Now));
            }
        }
        /// <summary>
        /// 设置页面按钮是否可用状态
        /// </summary>
        /// <param name="status">状态</param>
        private void SetControlStatus(bool status)
        {
            // Called with false on the UI thread before a save, and with true from the background
            // task's finally block. That is why it marshals with `Invoke` when needed. Making
            // `gridView1` read-only during the save keeps cells from being edited while `SaveData`
            // reads them.
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Threading.ThreadStart(() =>
                {
                    this.btn_ImportExecl.Enabled = status;
                    this.btn_exportExecl.Enabled = status;
                    this.btn_Save.Enabled = status;
                    gridView1.OptionsBehavior.ReadOnly = !status;
                    rgType.Enabled = status;
                }));
            }
            else
            {
                this.btn_ImportExecl.Enabled = status;
                this.btn_exportExecl.Enabled = status;
                this.btn_Save.Enabled = status;
                gridView1.OptionsBehavior.ReadOnly = !status;
                rgType.Enabled = status;
            }
            
        }

        /// <summary>
        /// 校验是否更具template模板下载导入
        /// </summary>
        /// <returns>成功：true 失败：false</returns>
        public bool IsDownTemplate()
        {
            // Compares the first six column captions by position with the template headings. The
            // captions come from the Excel header row through `InsertColumns`, and any extra
            // columns are ignored. With fewer than six columns the indexer throws, and the catch
            // in `btn_Save_Click` reports it.
            List<GridColumn> gridColumns = gridView1.Columns.ToList();
            if (gridColumns[0].Caption != "姓名") return false;
            if (gridColumns[1].Caption != "性别") return false;
            if (gridColumns[2].Caption != "身份证号") return false;
            if (gridColumns[3].Caption != "手机号") return false;
            if (gridColumns[4].Caption != "车辆所属职业") return false;
            if (gridColumns[5].Caption != "备注") return false;
            return true;
        }

        /// <summary>
        /// 导入校验
        /// </summary>
        /// <returns>true:正确 false:错误</returns>
        private bool CheckIsMatch()
        {
            // Every check runs for every row without stopping early, so one row can add several
            // messages while `result` only ever turns false. Row numbers are 1-based, so an empty
            // name in the first grid row adds "第1行:姓名不能为空".
            bool result = true;
            if (gridView1.RowCount <= 0)
            {
                lbl_ErrorList.Items.Add("请导入数据");
                return false;
            }

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "姓名").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:姓名不能为空", i + 1));
                    result = false;
                }
                if (GetGridViewCellValue(i, "姓名").Trim().Length > 20)
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:姓名长度不可超过20", i + 1));
                    result = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "性别").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:性别不能为空", i + 1));
                    result = false;
                }
                // `IsSex` matches by substring, so an empty value also passes. An empty cell
                // therefore yields only the "cannot be empty" message above, not a second format
                // message; the same holds for the job check below.
                if (!IsSex(GetGridViewCellValue(i, "性别").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:性别只能是‘男’以及‘女’", i + 1));
                    result = false;
                }

                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "身份证号").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:身份证号不能为空", i + 1));
                    result = false;
                }
                // The pattern is anchored only at the start. The value must begin with a nonzero
                // digit and five more digits, then a four-digit year not starting with 0, month
                // 01–12, day 01–31 and three digits, with an optional digit or X.
                if (!IsIdCard(GetGridViewCellValue(i, "身份证号").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:身份证格式不正确", i + 1));
                    result = false;
                }

                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "手机号").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:手机号不能为空", i + 1));
                    result = false;
                }
                // Accepts the value when any of the five patterns in `CheckPhoneOrMobile` matches.
                // For example, 13812345678 passes the mobile pattern: 1, then 38 from `3[0-9]`,
                // then eight digits.
                if (!CheckPhoneOrMobile(GetGridViewCellValue(i, "手机号").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:手机号格式不正确", i + 1));
                    result = false;
                }
                if (string.IsNullOrEmpty(GetGridViewCellValue(i, "车辆所属职业").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:车辆所属职业不能为空", i + 1));
                    result = false;
                }
                if (!IsJob(GetGridViewCellValue(i, "车辆所属职业").Trim()))
                {
                    lbl_ErrorList.Items.Add(string.Format("第{0}行:车辆所属职业格式不正确", i + 1));
                    result = false;
                }

                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "备注").Trim()))
                {
                    // A length of 51 or more is rejected, so exactly 50 characters is allowed; an
                    // empty remark skips both remark checks.
                    if (GetGridViewCellValue(i, "备注").Trim().Length >= 51)
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}行:备注长度不可以超过50", i + 1));
                        result = false;
                    }
                }
                if (!string.IsNullOrEmpty(GetGridViewCellValue(i, "备注").Trim()))
                {
                    // The remark may hold only ASCII letters, digits and hyphens. `SaveData` sends
                    // it as `belongFrameNumber`.
                    if (!IsNumberOrChar(GetGridViewCellValue(i, "备注").Trim()))
                    {
                        lbl_ErrorList.Items.Add(string.Format("第{0}行:备注只可以数字以及英文", i + 1));
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Looks the cell up by field name, which equals the Excel heading set in `InsertColumns`,
        /// and returns the formatted display text rather than the raw value. An empty heading
        /// yields an empty string.
        /// </summary>
        private string GetGridViewCellValue(int i, string headName)
        {
            if (!string.IsNullOrEmpty(headName))
            {
                var rowValue = gridView1.GetRowCellDisplayText(i, headName);
                return rowValue;
            }
            return string.Empty;
        }

        /// <summary>
        /// Cancelling the dialog returns without writing anything. Otherwise `FileMode.Create`
        /// replaces any existing file and the source stream is copied in 1 KB chunks until `Read`
        /// returns 0.
        /// </summary>
        public static void ExportExecl(Stream stream, string fileName)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            sfd.CreatePrompt = true;
            sfd.FileName = fileName;
            sfd.Title = "保存为Excel文件";
            if (sfd.ShowDialog() != DialogResult.OK) return;
            using (FileStream stream2 = new System.IO.FileStream(sfd.FileName, FileMode.Create, FileAccess.Write))
            {
                byte[] buff = new byte[1024];
                int n;
                while ((n = stream.Read(buff, 0, 1024)) > 0)
                {
                    stream2.Write(buff, 0, n);
                }
            }
        }

        /// <summary>
        /// 验证电话号码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public bool CheckPhoneOrMobile(string input)
        {
            // The value is valid when any one pattern matches: a landline with area code and
            // optional extension, a local number, a fax-style number, an 11-digit mobile starting
            // with 1, or a 15-, 17+X- or 18-digit value.
            var isphone = "^(([0\\+]\\d{2,3}-)?(0\\d{2,3})-)(\\d{7,8})(-(\\d{3,}))?$";
            var fix = "^(0[0-9]{2,3}\\-)?([2-9][0-9]{6,7})+(\\-[0-9]{1,4})?$";
            var fax = "^((\\(\\d{3}\\))|(\\d{3}\\-))?(\\(0\\d{2,3}\\)|0\\d{2,3}-)?[1-9]\\d{6,7}$";
            var mobil = "^1(3[0-9]|4[57]|5[0-35-9]|7[06-8]|8[0-9])\\d{8}$";
            var isID = @"^(\d{18,18}|\d{15,15}|\d{17,17}x|\d{17,17}X)$";
            return Regex.IsMatch(input, isphone) || Regex.IsMatch(input, fix) || Regex.IsMatch(input, fax) || Regex.IsMatch(input, mobil) || Regex.IsMatch(input, isID);
        }


        /// <summary>
        /// 验证身份证
        /// </summary>
        /// <param name="idCardNum"></param>
        /// <returns></returns>
        public bool IsIdCard(string idCardNum)
        {
            string isID = @"(^[1-9]\d{5}[1-9]\d{3}((0[1-9])|(1[0-2]))((0[1-9])|([1-2][0-9])|(3[0-1]))\d{3}(\d|X|x)?)";
            if (string.IsNullOrEmpty(idCardNum)) return false;
            return Regex.IsMatch(idCardNum, isID);
        }

        /// <summary>
        /// 获取保险平台的职业类型
        /// </summary>
        /// <param name="jobName"></param>
        /// <returns></returns>
        public string GetJobType(string jobName)
        {
            // Only "专业司机" is renamed, to "专车平台"; the other known names pass through unchanged, and
            // an unknown name returns an empty string. The dictionary is rebuilt on every call.
            string jobType = "";
            var result = new Dictionary<string, string>
            {
                {"全职或其他", "全职或其他"},
                {"学生","学生" },
                {"警务或安保","警务或安保" },
                {"在职老师","在职老师" },
                {"在职教授","在职教授" },
                {"专业司机","专车平台" }
            };
            if (result.ContainsKey(jobName)) return result[jobName];
            return jobType;
        }

        /// <summary>
        /// 验证性别
        /// </summary>
        /// <param name="sexName"></param>
        /// <returns></returns>
        public bool IsSex(string sexName)
        {
            // Returns true when "男" or "女" contains the value, so the empty string and either
            // single character pass.
            var result = new List<string> { "男", "女" };
            return result.Any(p => p.Contains(sexName));
        }
        /// <summary>
        /// 验证职业
        /// </summary>
        /// <param name="jobName"></param>
        /// <returns></returns>
        public bool IsJob(string jobName)
        {
            // Substring match as in `IsSex`: any value contained in one of the six names passes,
            // including the empty string.
            var result = new List<string> { "全职或其他", "学生", "警务或安保", "在职老师", "在职教授", "专业司机" };
            return result.Any(p => p.Contains(jobName));
        }

        /// <summary>
        /// 获取保险平台的性别类型
        /// </summary>
        /// <param name="sexName"></param>
        /// <returns></returns>
        public string GetSexType(string sexName)
        {
            // Maps "男" to "M" and "女" to "F"; anything else yields an empty string.
            string sexType = string.Empty;
            var result = new Dictionary<string, string>
            {
                {"男", "M"},
                {"女","F" }
            };
            if (result.ContainsKey(sexName)) return result[sexName];
            return sexType;
        }

        #region 导入数据
        private void btn_ImportExecl_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first resets earlier results and the failure grid even if the user then
                // cancels the file dialog.
                ClearList();
                DataTable dt = Import();
                if (dt == null) return;
                // Files with more than 1000 rows are refused before the grid is touched, so the
                // grid keeps its previous data.
                if (dt.Rows.Count > 1000)
                {
                    CommonUI.ShowMessageBox("导入数据上限为1000条，请拆分数据重新导入。", "提示");
                    return;
                }
                // Old columns go first, then new ones are built from the table, the table is
                // bound, and the widths are applied to the new columns.
                gridView1.Columns.Clear();
                InsertColumns(dt);
                gridControl1.DataSource = dt;
                SetGridColumn();
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
        }

        #region 导入
        /// <summary>
        /// The dialog result is not inspected. A cancelled dialog leaves `FileName` empty, which
        /// fails the .xls test and returns null to the caller. The file stream closes once
        /// `ExcelImportExportBiz.Import` has read the `HSSFWorkbook`.
        /// </summary>
        public static DataTable Import()
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            var result = openFileDialog.ShowDialog();
            if (!openFileDialog.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase))
                return null;
            DataTable dt;
            using (var fileStream = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read))
            {
                dt = ExcelImportExportBiz.Import(new HSSFWorkbook(fileStream), 1, 0);
            }
            return dt;
        }
        #endregion

        /// <summary>
        /// Sets every column to 160 pixels wide and makes a column named "Num" read-only. Here
        /// `Name` is the DataColumn caption set in `InsertColumns`.
        /// </summary>
        public void SetGridColumn()
        {
            if (gridView1.Columns.Count > 0)
                foreach (GridColumn column in gridView1.Columns)
                {
                    column.Width = 160;
                    if (column.Name == "Num")
                    {
                        column.OptionsColumn.ReadOnly = true;
                    }
                }
        }
        /// <summary>
        /// Adds one visible grid column per DataTable column, in table order. `FieldName` and
        /// `Caption` are the column name, so `IsDownTemplate` and `GetGridViewCellValue` both
        /// depend on the Excel heading text. A table with no rows adds no columns.
        /// </summary>
        private void InsertColumns(DataTable table)
        {
            var index = 0;
            if (table != null && table.Rows.Count > 0)
            {
                foreach (DataColumn column in table.Columns)
                {
                    var tmpColumn = new GridColumn()
                    {
                        FieldName = column.ColumnName,
                        Caption = column.ColumnName,
                        Name = column.Caption,
                        Visible = true,
                        VisibleIndex = index
                    };
                    index++;
                    gridView1.Columns.Add(tmpColumn);
                }
            }
        }

        #endregion

        /// <summary>
        /// Resets the four lists, the error messages and the failure grid. It leaves `gridView1`'s
        /// data and `lb_SaveStatus` as they are.
        /// </summary>
        public void ClearList()
        {
            importList.Clear();
            returnList.Clear();
            errorList.Clear();
            sumList.Clear();
            lbl_ErrorList.Items.Clear();
            gcFail.DataSource = null;
        }
        private void btn_Save_Click(object sender, EventArgs e)
        {
            lbl_ErrorList.Items.Clear();
            ClearList();
            try
            {
                // The heading check runs before row validation; with the wrong headings,
                // `CheckIsMatch` would look up columns that do not exist.
                if (!IsDownTemplate())
                {
                    CommonUI.ShowMessageBox("导入数据的excel必须通过模板下载后添加数据。");
                    return;
                }
                if (CheckIsMatch())
                {
                    // Controls are disabled before the task starts so the user cannot start a
                    // second save or import meanwhile. `SaveData` re-enables them in its finally
                    // block.
                    SetControlStatus(false);
                    Task.Factory.StartNew(SaveData);
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("请修改错误数据后再开始保存！");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Runs on a thread-pool task. Each grid row becomes an `InsuranceInfo` that goes into the
        /// batch buffer `importList` and the full record `sumList`. UI updates go through
        /// `UIInvoke`.
        /// </summary>
        public void SaveData()
        {
            try
            {
                IList<InsuranceInfo> retImportDate;
                bool batchJustSent = false;
                int count = 0;
                InsuranceInfo info;
                for (var i = 0; i < gridView1.RowCount; i++)
                {
                    batchJustSent = false;
                    info = new InsuranceInfo()
                    {
                        name = GetGridViewCellValue(i, "姓名").Trim(),
                        sex = GetSexType(GetGridViewCellValue(i, "性别").Trim()),
                        idcard = GetGridViewCellValue(i, "身份证号").Trim(),
                        phone = GetGridViewCellValue(i, "手机号").Trim(),
                        job = GetJobType(GetGridViewCellValue(i, "车辆所属职业").Trim()),
                        belongFrameNumber=GetGridViewCellValue(i, "备注").Trim()
                    };
                    importList.Add(info);
                    sumList.Add(info);
                    // Fires after every 50th row: i = 49 gives (49+1) % 50 == 0. With 120 rows,
                    // the label after the second batch reads "保存成功100条，保存中20条".
                    if ((i + 1) % 50 == 0)
                    {
                        count++;
                        batchJustSent = true;
                        // A null reply is treated as an empty list, so `AddRange` always gets a
                        // list.
                        retImportDate = InsuranceNetHelper.SaveData(importList,rgType.SelectedIndex.ToString()) ?? new List<InsuranceInfo>(0);
                        returnList.AddRange(retImportDate);
                        UIInvoke(new Action(() =>
                        {
                            lb_SaveStatus.Text = string.Format("保存成功{0}条，保存中{1}条", count * 50, gridView1.RowCount - (count * 50));
                        }));
                        importList.Clear();
                    }
                }
                // batchJustSent is true only when the last row closed a batch, and then the buffer
                // is already empty. Otherwise the leftover rows go here. With 120 rows, batches go at
                // rows 50 and 100 and the last 20 are sent here. With 100 rows there is no extra
                // call.
                if (!batchJustSent)
                {
                    // With no rows at all, `batchJustSent` stays false and this call still goes
                    // out with an empty list.
                    retImportDate = InsuranceNetHelper.SaveData(importList, rgType.SelectedIndex.ToString()) ?? new List<InsuranceInfo>(0);
                    returnList.AddRange(retImportDate);
                    importList.Clear();
                }
                UIInvoke(() =>
                {
                    lb_SaveStatus.Text = string.Format("上传保险平台{0}条数据", gridView1.RowCount);
                    // Every item the service returns counts as a failure. A non-empty `returnList`
                    // switches the view to the failure tab.
                    gcFail.DataSource = CreateErrorList(sumList, returnList);
                    if (returnList != null && returnList.Count > 0)
                    {
                        CommonUI.ShowNoticeMessageBox("导入数据结束。请检查失败数据，保存后重新导入。");
                        xtraTabControl1.SelectedTabPage = xtpFail;
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("导入数据结束。请检查数据。");
                    }
                });
            }
            catch(Exception exception)
            {
                // Exceptions on the background task are shown on the UI thread through `UIInvoke`.
                UIInvoke(()=>{
                    CommonUI.HandleUIException(exception);
                });
            }
            finally
            {
                // Runs on success and on failure, so the controls come back in either case.
                SetControlStatus(true);
            }
            
        }
        /// <summary>
        /// 获取保险公司失败数据集合
        /// </summary>
        /// <param name="importList">导入集合</param>
        /// <param name="retList">返回集合</param>
        /// <returns>返回集合</returns>
        public IList<InsuranceInfo> CreateErrorList(IList<InsuranceInfo> importList, IList<InsuranceInfo> retList)
        {
            // For each returned item, finds the first sent row with the same id card number,
            // copies the service's `info` into it, and adds it to the `errorList` field. Returned
            // items with no matching id card are dropped. Example: a reply with id X and message M
            // marks the sent row with id X with M.
            foreach (var retItem in retList)
            {
                var importItem = importList.FirstOrDefault(p => p.idcard == retItem.idcard);

                if (importItem != null)
                {
                    importItem.info = retItem.info;
                    errorList.Add(importItem);
                }
            }
            return errorList;
        }

        /// <summary>
        /// Called for each cell as it is painted. Once `returnList` has items, every row is painted
        /// green except the one whose handle equals `_hotRowHandle`, which is painted red. Since
        /// only one handle is stored, at most one row is red at a time.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var dataRow = gridView1.GetDataRow(e.RowHandle);
            if (dataRow != null)
            {
                if (returnList.Any(item => item.idcard.Equals(dataRow["身份证号"])))
                {
                    _hotRowHandle = e.RowHandle;
                }
            }
            if (returnList != null && returnList.Count > 0)
                e.Appearance.BackColor = e.RowHandle == _hotRowHandle ? Color.Red : Color.Green;
        }

        /// <summary>
        /// Unlike `SetControlStatus`, this uses `BeginInvoke`, so the background thread queues the
        /// action and does not wait for it to run.
        /// </summary>
        public void UIInvoke(Action action)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(action);
            }
            else
            {
                action.Invoke();
            }
        }

        /// <summary>
        /// Draws row numbers in the indicator column, whose width of 40 is set in the Load handler.
        /// </summary>
        private void GridViewOnCustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(this.gridView1, e);
        }

        /// <summary>
        /// The indicator handler is attached here rather than in `InitializeComponent`. Both grid
        /// views are passed to `GridViewHelper.Readonly`.
        /// </summary>
        private void FrmImportInsurance_Load(object sender, EventArgs e)
        {
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridViewOnCustomDrawRowIndicator);
            gridView1.IndicatorWidth = 40;
            NORRAREL.Framework.Client.CoreManager.GridViewHelper.Readonly(gridView1);
            NORRAREL.Framework.Client.CoreManager.GridViewHelper.Readonly(gridView2);
        }
        /// <summary>
        /// 验证是否包含阿拉伯数字和英文
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsNumberOrChar(string str)
        {
            // The first pattern already covers the other two: one or more ASCII letters, digits or
            // hyphens. "AB-12" passes; "AB 12" fails on the space.
            return Regex.IsMatch(str, @"^[0-9A-Za-z-]+$") || Regex.IsMatch(str, @"^[0-9]+$") || Regex.IsMatch(str, @"^[a-zA-Z-]+$");
        }
        /// <summary>
        /// 验证是否包含英文
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsChar(string str)
        {
            // True only for one or more ASCII letters or hyphens.
            return Regex.IsMatch(str, @"^[a-zA-Z-]+$");
        }
        /// <summary>
        /// 验证是否包含阿拉伯数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsNumber(string str)
        {
            // True only for one or more ASCII digits.
            return Regex.IsMatch(str, @"^[0-9]+$");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the three button clicks, `gridView1`'s `RowCellStyle` and the
        /// form's Load event, and gives `rgType` two items. `gridView1` starts without columns;
        /// they come from `InsertColumns` on import.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_ErrorList = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_exportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ImportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lb_SaveStatus = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpSuccess = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpFail = new DevExpress.XtraTab.XtraTabPage();
            this.gcFail = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rgType = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ErrorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpSuccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtpFail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_ErrorList
            // 
            this.lbl_ErrorList.Location = new System.Drawing.Point(66, 25);
            this.lbl_ErrorList.Name = "lbl_ErrorList";
            this.lbl_ErrorList.Size = new System.Drawing.Size(395, 120);
            this.lbl_ErrorList.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "错误信息：";
            // 
            // btn_exportExecl
            // 
            this.btn_exportExecl.Location = new System.Drawing.Point(619, 110);
            this.btn_exportExecl.Name = "btn_exportExecl";
            this.btn_exportExecl.Size = new System.Drawing.Size(75, 35);
            this.btn_exportExecl.TabIndex = 22;
            this.btn_exportExecl.Text = "模板下载";
            this.btn_exportExecl.Click += new System.EventHandler(this.btn_exportExecl_Click);
            // 
            // btn_ImportExecl
            // 
            this.btn_ImportExecl.Location = new System.Drawing.Point(700, 110);
            this.btn_ImportExecl.Name = "btn_ImportExecl";
            this.btn_ImportExecl.Size = new System.Drawing.Size(75, 35);
            this.btn_ImportExecl.TabIndex = 23;
            this.btn_ImportExecl.Text = "导入";
            this.btn_ImportExecl.Click += new System.EventHandler(this.btn_ImportExecl_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(781, 110);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 35);
            this.btn_Save.TabIndex = 24;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rgType);
            this.groupControl1.Controls.Add(this.lb_SaveStatus);
            this.groupControl1.Controls.Add(this.btn_Save);
            this.groupControl1.Controls.Add(this.btn_ImportExecl);
            this.groupControl1.Controls.Add(this.btn_exportExecl);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lbl_ErrorList);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1045, 153);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "导入保险";
            // 
            // lb_SaveStatus
            // 
            this.lb_SaveStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_SaveStatus.Location = new System.Drawing.Point(473, 48);
            this.lb_SaveStatus.Name = "lb_SaveStatus";
            this.lb_SaveStatus.Size = new System.Drawing.Size(171, 23);
            this.lb_SaveStatus.TabIndex = 26;
            this.lb_SaveStatus.Text = "";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 153);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpSuccess;
            this.xtraTabControl1.Size = new System.Drawing.Size(1045, 458);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpSuccess,
            this.xtpFail});
            // 
            // xtpSuccess
            // 
            this.xtpSuccess.Controls.Add(this.gridControl1);
            this.xtpSuccess.Name = "xtpSuccess";
            this.xtpSuccess.Size = new System.Drawing.Size(1039, 429);
            this.xtpSuccess.Text = "导入数据";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1039, 429);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // xtpFail
            // 
            this.xtpFail.Controls.Add(this.gcFail);
            this.xtpFail.Name = "xtpFail";
            this.xtpFail.Size = new System.Drawing.Size(1039, 429);
            this.xtpFail.Text = "失败数据";
            // 
            // gcFail
            // 
            this.gcFail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFail.Location = new System.Drawing.Point(0, 0);
            this.gcFail.MainView = this.gridView2;
            this.gcFail.Name = "gcFail";
            this.gcFail.Size = new System.Drawing.Size(1039, 429);
            this.gcFail.TabIndex = 1;
            this.gcFail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colSex,
            this.colIdCard,
            this.colPhone,
            this.colJob,
            this.colMessage});
            this.gridView2.GridControl = this.gcFail;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "姓名";
            this.colName.FieldName = "name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 160;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.FieldName = "sex";
            this.colSex.Name = "colSex";
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 1;
            this.colSex.Width = 160;
            // 
            // colIdCard
            // 
            this.colIdCard.Caption = "身份证号";
            this.colIdCard.FieldName = "idcard";
            this.colIdCard.Name = "colIdCard";
            this.colIdCard.Visible = true;
            this.colIdCard.VisibleIndex = 2;
            this.colIdCard.Width = 160;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "手机号";
            this.colPhone.FieldName = "phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            this.colPhone.Width = 160;
            // 
            // colJob
            // 
            this.colJob.Caption = "车辆所属职业";
            this.colJob.FieldName = "job";
            this.colJob.Name = "colJob";
            this.colJob.Visible = true;
            this.colJob.VisibleIndex = 4;
            this.colJob.Width = 160;
            // 
            // colMessage
            // 
            this.colMessage.Caption = "Num";
            this.colMessage.FieldName = "info";
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 5;
            this.colMessage.Width = 160;
            // 
            // rgType
            // 
            this.rgType.Location = new System.Drawing.Point(473, 110);
            this.rgType.Name = "rgType";
            this.rgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "类型一"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "类型二")});
            this.rgType.Size = new System.Drawing.Size(140, 34);
            this.rgType.TabIndex = 27;
            // 
            // FrmImportInsurance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 611);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmImportInsurance";
            this.Text = "导入保险";
            this.Load += new System.EventHandler(this.FrmImportInsurance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ErrorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpSuccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtpFail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
    
}
