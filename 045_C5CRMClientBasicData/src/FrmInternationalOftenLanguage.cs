/*
 * Lists and edits international common-phrase rows in a grid, building on the FrmSimpleDataBase
 * base class and its shared state (SelectCommandString, ParameterInfos, bindingSource1). The Load
 * handler fills the type lookup, sets the select SQL, table and default columns, then binds the
 * grid. A search rebuilds the filter through SetParameter, and new rows are prefilled from the
 * logged-in user. CheckRowData validates a changed row, and Update sends it with a
 * sequence-generated ID through the WCF data helper.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using NORRAREL.Framework.Client.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.Controls;
using C5.Common.Client;
using C5.CRM.Common.Model;
using C5.CRM.Client.Common.Helper;
using C5.CRM.Client.Service;
using C5.CRM.Client.Common;
using C5.CRM.Common;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 国际常用语编辑
    /// </summary>
    [View("/BasicData/FrmInternationalOftenLanguage")]
    public partial class FrmInternationalOftenLanguage : FrmSimpleDataBase
    {
        /// <summary>
        /// Shared by every instance of the form; Update uses it only to turn the insert parameter
        /// list into an array.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        public FrmInternationalOftenLanguage()
        {
            InitializeComponent();
            // Points the inherited grid properties at this form's grid and view.
            this.GridControl = this.gcComplaintSource;
            this.GridView = this.gridView1;
        }

        protected override void SetParameter(ref string sWhere)
        {
            // Appends to whatever the base class put in sWhere; every clause added here begins
            // with AND.
            base.SetParameter(ref sWhere);

            // Rows are always limited to the current user's DepartmentCode, whatever else is entered.
            sWhere += " AND DEPT_CODE = :DeptCode";            
            this.ParameterInfos.Add(new ParameterInfo("DeptCode", AuthManager.AuthUserInfo.DepartmentCode));
            
            // The text is trimmed, so whitespace-only input adds no filter; " ab " becomes the
            // parameter "%ab%", matching any REFERRED that contains "ab".
            if (!string.IsNullOrEmpty(this.txtReferred.Text.Trim()))
            {
                sWhere += " AND REFERRED LIKE :REFERRED";
                this.ParameterInfos.Add(new ParameterInfo("REFERRED", "%" + this.txtReferred.Text.Trim() + "%"));
            }
            if (!string.IsNullOrEmpty(this.txtOftenLanguageName.Text.Trim()))
            {
                sWhere += " AND NAME LIKE :NAME";
                this.ParameterInfos.Add(new ParameterInfo("NAME", "%" + this.txtOftenLanguageName.Text.Trim() + "%"));
            }
            // ORDER BY is appended last so it follows every filter clause; anything appended after
            // it would break the statement.
            sWhere += " ORDER BY SERIAL_NO,CREATE_TIME";
        }

        private void FrmInternationalOftenLanguage_Load(object sender, EventArgs e)
        {
            // The lookup is filled before the grid is bound, so BUSINESS_TYPE keys show their
            // names from the first display.
            InitLookUpEditNotice();
            this.SelectCommandString = "SELECT * FROM V_MDM_INTERNATIONAL_OFTEN_LANG";
            this.DefalutAddColumn = "REFERRED";
            this.DefalutEditColumn = "REFERRED";
            this.TableName = "SYS_INTERNATONAL_OFTEN_LANG";
            // PUBLISH is passed to the base class as read-only for row edits.
            this.EditReadonlyColumns = new string[] { InternationalOftenLanguage.Column.PUBLISH };

            // Binding happens only after the select SQL and table name above are set.
            this.gcComplaintSource.DataSource = this.bindingSource1;
        }

        private void InitLookUpEditNotice()
        {
            // The lookup stores the int Key in BUSINESS_TYPE and shows only NAME in its drop-down.
            var dtDataRangeType = new DataTable();
            dtDataRangeType.Columns.Add("Key", typeof(int));
            dtDataRangeType.Columns.Add("NAME", typeof(string));
            dtDataRangeType.Rows.Add(new object[] { InternationalBusinessType.DBRYW, "到舱人员用工" });
            dtDataRangeType.Rows.Add(new object[] { InternationalBusinessType.GJYW, "国际业务" });
            this.gcbbUseRange.DataSource = dtDataRangeType;
            this.gcbbUseRange.ValueMember = "Key";
            this.gcbbUseRange.DisplayMember = "NAME";
            this.gcbbUseRange.Columns.Add(new LookUpColumnInfo("NAME", "类型"));        
        }

        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            // Creator, time and department come from the logged-in user, so a new row matches the
            // DeptCode filter in SetParameter.
            dataRow[InternationalOftenLanguage.Column.CREATE_USER_NAME] = AuthManager.AuthUserInfo.UserName;
            dataRow[InternationalOftenLanguage.Column.CREATE_TIME] = CoreTime.SystemTime;
            dataRow[InternationalOftenLanguage.Column.DEPT_CODE] = AuthManager.AuthUserInfo.DepartmentCode;
            dataRow[InternationalOftenLanguage.Column.DEPT_NAME] = AuthManager.AuthUserInfo.DepartmentName;
            dataRow[InternationalOftenLanguage.Column.PUBLISH] = 1;
            dataRow[InternationalOftenLanguage.Column.BUSINESS_TYPE] = 20;
        }

        protected override int Update(DataSet dataset, string tableName, string seq)
        {
            DatabaseAccessHelper Helper = new DatabaseAccessHelper();
            // From here on, every step uses the dataset that GetConstantValue returns.
            dataset = Helper.GetConstantValue(dataset);
            DataAdapterInfo Value = null;
            // The insert SQL and its parameters are built from the first row only, with ID taken
            // from the named sequence.
            BatchParamInfo InsertPara = Helper.GetInsertNoValue(dataset.Tables[0].Rows[0], tableName, "SEQ_MDM_INTERNATONAL_LANG", "ID");

            Value = new DataAdapterInfo() { Build = true, SelectSql = this.SelectCommandString, InsertSql = InsertPara.SqlString, InsertParameters = ParamHelper.ToParameterArray(InsertPara.ParameterList) };
            dataset.Tables[0].TableName = "SYS_SERVICESMEASURE";
            IList<string> Fields = new List<string>() { "NAME", "REFERRED" };
            // NAME and REFERRED are the fields GetCheck builds the check info from.
            Value.CheckInfos = this.GetCheck(dataset, Fields);

            return WcfDataAccessHelper.UpdateDataset(Value, dataset);
        }

        protected override string CheckRowData(DataSet dsChange)
        {
            string strError = "";
            string strFocus = "";
            string strValue = "";
            DataRow row = dsChange.Tables[0].Rows[0];
            // Deleted rows skip validation; the empty string returned means no error.
            if (row.RowState == DataRowState.Deleted)
            {
                return strError;
            }

            #region 字数检查
            string message = string.Empty;
            // Limits match the grid editors: 100 characters for REFERRED and 400 for NAME.
            if (!ValidationHelper.ValidateString(row[InternationalOftenLanguage.Column.REFERRED].ToString(), 100, ref message))
            {
                // strFocus records only the first failing column; later failures add only their
                // messages.
                strFocus += string.IsNullOrEmpty(strFocus) ? InternationalOftenLanguage.Column.REFERRED : "";
                strError = strError + "称呼输入错误：" + message + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateStringCanSpecial(row[InternationalOftenLanguage.Column.NAME].ToString(), 400, ref message))
            {
                strFocus += string.IsNullOrEmpty(strFocus) ? InternationalOftenLanguage.Column.NAME : "";
                strError = strError + "部门名称输入错误：" + message + Environment.NewLine;
            }

            strValue = row[InternationalOftenLanguage.Column.SERIAL_NO].ToString();
            if (!string.IsNullOrEmpty(strValue))
            {
                // The valid range is 0 to 9999 inclusive, so 10000 and -1 both fail; non-numeric
                // text makes Convert.ToInt32 throw.
                if (Convert.ToInt32(strValue) > 9999 || Convert.ToInt32(strValue) < 0)
                {
                    strFocus += string.IsNullOrEmpty(strFocus) ? InternationalOftenLanguage.Column.SERIAL_NO : "";
                    strError = strError + "序号要求【0--9999】" + Environment.NewLine;
                }
            }
            #endregion

            // Moves the cursor to the first failing column and opens its editor.
            this.gridView1.FocusedColumn = this.gridView1.Columns[strFocus];
            this.gridView1.ShowEditor();
            // An empty string means the row passed; otherwise each message ends with a newline.
            return strError;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears both boxes; the grid keeps its rows until the next search.
            this.txtOftenLanguageName.Text = this.txtReferred.Text = string.Empty;
        }

        private void txtReferred_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the REFERRED box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, new EventArgs());
            }
        }
    }
}
