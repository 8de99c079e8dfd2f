/// <summary>
/// 名    称： FrmOFtenLanguageHeadquarters
/// 描    述： 总部常用语管理
/// </summary>
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.BasicData
{
    [View("/BasicData/FrmOFtenLanguageHeadquarters")]
    public partial class FrmOFtenLanguageHeadquarters : FrmSimpleDataBase
    {
        // 参数帮助类
        static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        /// <summary>
        /// Runs the designer setup first, then hands the grid and its view to the inherited
        /// GridControl and GridView properties; before InitializeComponent both fields are still
        /// null.
        /// </summary>
        public FrmOFtenLanguageHeadquarters()
        {
            InitializeComponent();

            this.GridControl = gcComplaintSource;
            this.GridView = gridView1;
        }

        /// <summary>
        /// 重写设置参数
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            // The base call runs first, so its conditions come before the filters below. Each
            // filter appends an AND clause and adds its matching named parameter to
            // ParameterInfos, so the clause and the parameter must always be added together.
            base.SetParameter(ref sWhere);

            if (!string.IsNullOrEmpty(txtReferred.Text.Trim()))
            {
                sWhere += "  AND A.REFERRED LIKE :REFERRED";
                // Uses the trimmed text wrapped in % for a contains match; for example, typing "
                // ab " gives the pattern %ab%.
                ParameterInfos.Add(new ParameterInfo("REFERRED", "%" + txtReferred.Text.Trim() + "%"));
            }

            if (!string.IsNullOrEmpty(txtOftenLanguageName.Text.Trim()))
            {
                sWhere += "  AND A.NAME LIKE :NAME";
                ParameterInfos.Add(new ParameterInfo("NAME", "%" + txtOftenLanguageName.Text.Trim() + "%"));
            }

            // Tag holds a code only after a list item was picked, because atxtStation_TextChanged
            // clears it on every text change. Typed text that was never selected therefore falls
            // back to the user's StationId. Both branches add the DEPT_CODE filter, so results are
            // always limited to one code.
            if (atxtStation.Tag != null)
            {
                sWhere += "  AND A.DEPT_CODE = :DeptCode";
                ParameterInfos.Add(new ParameterInfo("DeptCode", atxtStation.Tag as string));
            }
            else
            {
                sWhere += "  AND A.DEPT_CODE = :DeptCode";
                ParameterInfos.Add(new ParameterInfo("DeptCode", AuthManager.AuthUserInfo.StationId));
            }

            // This must stay the last append: any condition added to sWhere after it would follow
            // the ORDER BY.
            sWhere += " ORDER BY A.SERIAL_NO DESC";
        }

        /// <summary>
        /// 绑定使用范围
        /// </summary>
        void InitLookUpEditNotice()
        {
            // CODE is typed int, so each OftenLanguageLevel value is stored as its number and
            // USE_RANGE cells show the matching NAME label.
            DataTable dt = new DataTable();
            dt.Columns.Add("CODE", typeof(int));
            dt.Columns.Add("NAME", typeof(string));
            dt.Rows.Add(OftenLanguageLevel.全公司使用, "全公司使用");
            dt.Rows.Add(OftenLanguageLevel.省外使用, "省外使用");
            dt.Rows.Add(OftenLanguageLevel.省内使用, "省内使用");
            dt.Rows.Add(OftenLanguageLevel.省际使用, "省际使用");
            dt.Rows.Add(OftenLanguageLevel.省内市内, "省内市内");
            dt.Rows.Add(OftenLanguageLevel.省内市际, "省内市际");

            gcbbUseRange.DataSource = dt;
            gcbbUseRange.ValueMember = "CODE";
            gcbbUseRange.DisplayMember = "NAME";
            // Only NAME is listed as a column, so the dropdown shows the labels and not the codes.
            gcbbUseRange.Columns.Add(new LookUpColumnInfo("NAME", "使用范围"));
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOFtenLanguageHeadquarters_Load(object sender, EventArgs e)
        {
            // Sets up the lookups, the select statement, the table name and the data source before
            // any search. BindData, reached from the search button or the Enter key, relies on
            // SelectCommandString ending in WHERE 1=1 so that SetParameter can append to it.
            InitLookUpEditNotice();

            // WHERE 1=1 lets SetParameter start every condition with AND.
            SelectCommandString = @"SELECT A.ID ,
                                           A.NAME ,
                                           A.REFERRED ,
                                           A.USE_RANGE ,
                                           A.SERIAL_NO,
                                           A.IS_PUBLISH,
                                           A.DEPT_CODE ,
                                           A.DEPT_NAME ,
                                           A.CREATE_USER_NAME ,
                                           A.CREATE_TIME 
                                      FROM TP_OFTEN_LANGUAGE_HEADQUARTERS A
                                     WHERE 1=1";

            DefalutAddColumn = "REFERRED";
            DefalutEditColumn = "REFERRED";

            TableName = "TP_OFTEN_LANGUAGE_HEADQUARTERS";
            gcComplaintSource.DataSource = bindingSource1;

            MdmAutoCompleteHelper.InitDownStationAutoComplete(atxtStation);

            //绑定部门
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbDept, typeof(DepartmentType));
        }


        /// <summary>
        /// 初始化候添加新行
        /// </summary>
        /// <param name="dataRow"></param>
        protected override void InitNewRow(DataRowView dataRow)
        {
            // Fills defaults for rows added in the grid: the creator, the time from CoreTime and
            // the user's department. IS_PUBLISH 0 is the value gchkPublish shows as checked,
            // because its ValueChecked is 0 and its ValueUnchecked is 1.
            base.InitNewRow(dataRow);
            dataRow["CREATE_USER_NAME"] = AuthManager.AuthUserInfo.UserName;
            dataRow["CREATE_TIME"] = CoreTime.SystemTime;
            dataRow["DEPT_CODE"] = AuthManager.AuthUserInfo.DepartmentCode;
            dataRow["DEPT_NAME"] = AuthManager.AuthUserInfo.DepartmentName;
            dataRow["IS_PUBLISH"] = 0;
        }


        /// <summary>
        /// 重写更新方法
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="tableName"></param>
        /// <param name="seq"></param>
        /// <returns></returns>
        protected override int Update(DataSet dataset, string tableName, string seq)
        {
            // From here on the code uses the dataset returned by GetConstantValue, not the one
            // passed in.
            var databaseAccess = new DatabaseAccessHelper();
            dataset = databaseAccess.GetConstantValue(dataset);

            // Builds the insert SQL and its parameters from the first row only, with ID taken from
            // the SEQ_BASE_PROCESS sequence, so the first table must hold at least one row.
            BatchParamInfo insert = databaseAccess.GetInsertNoValue(dataset.Tables[0].Rows[0], tableName, "SEQ_BASE_PROCESS", "ID");

            DataAdapterInfo info = new DataAdapterInfo()
            {
                Build = true,
                SelectSql = SelectCommandString,
                InsertSql = insert.SqlString,
                InsertParameters = ParamHelper.ToParameterArray(insert.ParameterList)
            };

            // Renames the table to CheckValues before GetCheck receives it, together with NAME and
            // REFERRED as the columns to check. The resulting checks go into info and travel with
            // the update to the CRM database.
            dataset.Tables[0].TableName = "CheckValues";
            IList<string> columnNames = new List<string>() { "NAME", "REFERRED" };
            info.CheckInfos = GetCheck(dataset, columnNames);
            
            return WcfDataAccessHelper.UpdateDataset(DataBaseName.CRM, info, dataset);
        }

        /// <summary>
        /// 重写检查方法外部调
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            // Validates only the first changed row and collects the messages one per line; an
            // empty string means the row passed. field keeps only the first failing column so that
            // focus can move there.
            string message = "";
            string field = "";

            DataRow row = dsChange.Tables[0].Rows[0];
            // Deleted rows skip every check.
            if (row.RowState == DataRowState.Deleted)
                return message;

            // 简称检查
            string strModuleName = string.Empty;
            // REFERRED is limited to 100 characters, matching gcbbReferred.MaxLength.
            // strModuleName receives the validator's reason, which is appended after the label.
            if (!ValidationHelper.ValidateString(row["REFERRED"].ToString(), 100, ref strModuleName))
            {
                field += string.IsNullOrEmpty(field) ? "REFERRED" : "";
                message += @"简称" + strModuleName + Environment.NewLine;
            }

            //常用语检查
            if (!ValidationHelper.ValidateStringCanSpecial(row["NAME"].ToString(), 400, ref strModuleName))
            {
                // NAME may have up to 400 characters, matching gtxtName.MaxLength, and is checked
                // with the variant that accepts special characters.
                field += string.IsNullOrEmpty(field) ? "NAME" : "";
                message += @"常用语" + strModuleName + Environment.NewLine;
            }

            //序号检查
            string ss = row["SERIAL_NO"].ToString();
            if (!string.IsNullOrEmpty(ss))
            {
                // A non-empty SERIAL_NO outside 0 to 9999, such as 10000 or -1, fails; a blank
                // value passes.
                if (Convert.ToInt32(ss) > 9999 || Convert.ToInt32(ss) < 0)
                {
                    field += string.IsNullOrEmpty(field) ? "SERIAL_NO" : "";
                    message += @"序号超最大范围(0-9999)" + Environment.NewLine;
                }
            }

            // 遇到绑定记录获取焦点
            gridView1.FocusedColumn = gridView1.Columns[field];
            // Opens the editor in the focused column, which is the first failing one. This step
            // also runs when every check passed.
            gridView1.ShowEditor();

            return message;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reloads the grid with the filters built in SetParameter.
            BindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the filter boxes. Clearing atxtStation when it held text raises TextChanged,
            // which resets Tag, so the next search falls back to the user's station.
            txtOftenLanguageName.Text = txtReferred.Text = string.Empty;
            atxtStation.Text = string.Empty;
        }

        /// <summary>
        /// 回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReferred_KeyDown(object sender, KeyEventArgs e)
        {
            // Both filter text boxes share this handler, so pressing Enter in either one runs the
            // same search as the button.
            if (e.KeyCode == Keys.Return)
                btnSearch_Click(null, new EventArgs());
        }

        /// <summary>
        /// 选中提示
        /// </summary>
        /// <param name="obj"></param>
        private void atxtStation_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Tag is written after Text because setting Text raises TextChanged, which sets
                // Tag to null and would otherwise wipe the chosen code.
                atxtStation.TriggersEnabled = false;
                 atxtStation.Text = drv["NAME"] as string;
                 atxtStation.Tag = drv["CODE"] as string;
                atxtStation.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 文本内容改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtStation_TextChanged(object sender, EventArgs e)
        {
            // Any change to the text discards the chosen code, so only a value picked from the
            // list filters by that station.
            atxtStation.Tag = null;
        }
    }
}
