/*
 * A Windows Forms screen for listing, filtering, adding, editing and deleting rows of
 * t_express_international_smallproblem_qhd. The filter panel cascades from business type to big
 * problem to middle problem, and SetParameter turns the chosen filters into a parameterized WHERE
 * clause. The Load handler must run first, because it sets the select statement, the table name
 * and the grid's data source. In the grid, picking a big problem copies that problem's type code
 * and complaint type into the row. CheckRowData validates a changed row and Update writes it, with
 * deletes sent as a plain DELETE by id.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using C5.Common.Client;

using C5.CRM.Common;
using System.Data.Common;
using C5.CRM.Client.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using NORRAREL.SecurityCenter.Core;
using C5.Common;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
	/// 国际小件问题
    /// </summary>
    [View("/BasicData/FrmInternationalSmallProblem")]
    public class FrmInternationalSmallProblem : FrmSimpleDataBase
    {
        #region 变量定义
        /// <summary>
        /// One shared static instance, used in Update to turn the insert builder's parameter list
        /// into the array the adapter needs.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LookUpEdit cbbBusinessType;
        private DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblOrderType;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gcSmallProblem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LookUpEdit cbbMidProblem;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblemName;
        private DevExpress.XtraGrid.Columns.GridColumn colMiddleProblemName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchCbbBigProblem;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchCbbMidProblem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gchkIsSingle;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gchkIsFine;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbCompanyType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtFines;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblemName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtProblemName;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSMALLTypeCodeproblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit searchCbbMidProblem2;
        private DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private RepositoryItemLookUpEdit asd;

        #endregion

        #region 初始化语句
        /// <summary>
        /// The grid and its view are handed to the inherited GridControl and GridView properties,
        /// so that base-form operations act on this grid.
        /// </summary>
        public FrmInternationalSmallProblem()
        {
            InitializeComponent();
            this.GridControl = gcSmallProblem;
            this.GridView = gridView1;
        }
        #endregion

        #region 事件

        protected override void SetParameter(ref string sWhere)
        {
            ParameterInfos = new List<ParameterInfo>();

            // Each condition begins with " and", which relies on the select statement set in the
            // Load handler ending in "where 1=1".
            sWhere += " and a.is_delete = 0";
            ParameterInfos.Add(new ParameterInfo("is_delete", "0"));
            // A combo left at ComboAllKey adds no condition. Any other value is passed to the
            // query as its string form.
            if (Convert.ToInt32(cbbBusinessType.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere += " and a.type_code = @type_code ";
                ParameterInfos.Add(new ParameterInfo("type_code", cbbBusinessType.EditValue.ToString()));
            }
            // This check uses an unboxing cast instead of Convert.ToInt32, so EditValue must hold
            // a boxed int at this point or the cast throws.
            if ((int)cbbComplaintType.EditValue != ComboCommonValue.ComboAllKey)
            {
                sWhere += " and a.complaint_types = @complaint_types ";
                ParameterInfos.Add(new ParameterInfo("complaint_types", cbbComplaintType.EditValue.ToString()));
            }
            if (Convert.ToInt32(cbbBigProblem.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere += " and a.big_problem_id = @big_problem_id ";
                ParameterInfos.Add(new ParameterInfo("big_problem_id", cbbBigProblem.EditValue.ToString()));
            }
            if (Convert.ToInt32(cbbMidProblem.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere += " and a.middle_problem_id = @middle_problem_id ";
                ParameterInfos.Add(new ParameterInfo("middle_problem_id", cbbMidProblem.EditValue.ToString()));
            }
            // The trimmed text is wrapped in % on both sides, so it matches anywhere inside
            // problem_name. Whitespace-only input adds no condition.
            if (!string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                sWhere += " and a.problem_name like @problem_name ";
                ParameterInfos.Add(new ParameterInfo("problem_name", "%" + txtName.Text.Trim() + "%"));
            }
            // The ORDER BY is appended last, so sWhere ends with it. Any condition added after
            // this line would land after the ORDER BY.
            sWhere += " order by a.update_time desc ";
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInternationalSmallProblem_Load(object sender, EventArgs e)
        {
            // The left join fills businessTypeName from the big-problem table only when type code,
            // complaint type and big problem id all match a non-deleted big problem. Otherwise the
            // column is null. The trailing "where 1=1" lets SetParameter append every clause with
            // " and".
            SelectCommandString = @"
                                    select c.type_name as businessTypeName,a.* from t_express_international_smallproblem_qhd a(nolock)
				                    left join t_bse_tc_int_big_problem_qhd c(nolock)
				                    on a.type_code = c.type_code
                                    and a.complaint_types = c.complaint_types
				                    and a.big_problem_id = c.id
                                    and c.is_delete = 0
                                    where 1=1 ";

            DefalutAddColumn = "is_delete";
            DefalutEditColumn = "is_delete";
            TableName = "t_express_international_smallproblem_qhd";
            // The grid is bound through the inherited bindingSource1, not straight to a table.
            gcSmallProblem.DataSource = bindingSource1;
            // The grid's lookup editors get their data before the filter combos are set up. The
            // repository items are shared by reference, so enum items assigned to
            // gcbbComplaintType a few lines later also show in the big-problem dropdown.
            BindSearchCbbBigProblem();
            EnumBindHelper.InitLookUpEdit(cbbComplaintType, typeof(C5.CRM.Common.InternationalComplaintTypeGJJ));
            EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(C5.CRM.Common.InternationalBusinessType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(C5.CRM.Common.InternationalComplaintTypeGJJ));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbTypeCode, typeof(C5.CRM.Common.InternationalBusinessType));
            
            // Setting the business type raises its EditValueChanged handler when the value
            // changes. That handler rebuilds the big-problem list and resets the complaint type.
            // The next line then reinitializes the big-problem combo through the helper.
            cbbBusinessType.EditValue = C5.Common.ComboCommonValue.ComboAllKey;
            CrmServiceComboBoxHelper.InitBigTypeMid(cbbBigProblem, cbbBusinessType.EditValue.ToString(), true);
            txtName.Text = string.Empty;
        }
        /// <summary>
        /// New rows are stamped with the logged-in user's name and the system time after the base
        /// initialization has run.
        /// </summary>
        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            dataRow["create_user_name"] = AuthManager.AuthUserInfo.UserName;
            dataRow["create_time"] = CoreTime.SystemTime;
        }

        /// <summary>
        /// Only the first row of the first table decides the action. A deleted row is removed with
        /// a direct DELETE by id. Any other row has its display-only columns stripped, an insert
        /// command is built with the id drawn from sSeq, and the dataset is sent to UpdateDataset,
        /// with problem_name as the only entry of the list passed to GetCheck.
        /// </summary>
        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            #region 删除
            DataRow dataRow = dataset.Tables[0].Rows[0];
            if (dataRow.RowState == DataRowState.Deleted)
            {
                string sqlDel = @"delete [t_express_international_smallproblem_qhd] where id = @id ";
                // A deleted DataRow throws on reads of its current version, so the id is read from
                // DataRowVersion.Original.
                return WcfDataAccessHelper.ExecuteNonQuery(sqlDel, new List<ParameterInfo>() { new ParameterInfo("id", dataRow["id", DataRowVersion.Original]) });
            }
            #endregion

            // businessTypeName comes only from the join alias in the select statement. It and the
            // other listed columns are removed when present, so they are not treated as table
            // columns when saving.
            if (dataset.Tables[0].Columns.Contains("businessTypeName"))
            {
                dataset.Tables[0].Columns.Remove("businessTypeName");
            }
            if (dataset.Tables[0].Columns.Contains("typeName"))
            {
                dataset.Tables[0].Columns.Remove("typeName");
            }
            if (dataset.Tables[0].Columns.Contains("sort"))
            {
                dataset.Tables[0].Columns.Remove("sort");
            }
            if (dataset.Tables[0].Columns.Contains("rowState"))
            {
                dataset.Tables[0].Columns.Remove("rowState");
            }

            DatabaseAccessHelper helper = new DatabaseAccessHelper();
            dataset = helper.GetConstantValue(dataset);

            // The insert SQL and its parameters are built from the first row, using sSeq for the
            // "id" column.
            BatchParamInfo batchParamInfo = helper.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName, sSeq, "id");
            string updateSql = @"select * from t_express_international_smallproblem_qhd ";
            var commandInfo = new DataAdapterInfo()
            {
                Build = true,
                SelectSql = updateSql,
                InsertSql = batchParamInfo.SqlString,
                InsertParameters = ParamHelper.ToParameterArray(batchParamInfo.ParameterList),
            };

            dataset.Tables[0].TableName = "dataset";

            IList<string> changeOfUpdates = new List<string>() { "problem_name" };

            commandInfo.CheckInfos = GetCheck(dataset, changeOfUpdates, updateSql);

            return WcfDataAccessHelper.UpdateDataset(commandInfo, dataset);
        }

        /// <summary>
        /// 检查更新并返回错误信息
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            // Every failing rule adds a line to errMsg, but errColumnName keeps only the first
            // failing column, because each rule adds its name only while the string is still
            // empty. Example: an empty type_code and a problem_name that is too long give two
            // message lines and the column "type_code".
            string errMsg = "";
            string errColumnName = "";

            /*判空*/
            DataRow dataRow = dsChange.Tables[0].Rows[0];
            /*删除*/
            if (dataRow.RowState == DataRowState.Deleted)
            {
                // Deleted rows skip validation and return an empty message.
                return errMsg;
            }

            if (string.IsNullOrEmpty(dataRow["type_code"].ToString()))
            {
                errColumnName += string.IsNullOrEmpty(errColumnName) ? "type_code" : "";
                errMsg += "请选业务类型只为必填项" + Environment.NewLine;
            }
            else
            {
                // complaint_types is required only when type_code is 1. Both an empty value and
                // ComboAllKey count as missing.
                if (Convert.ToInt32(dataRow["type_code"].ToString()) == 1)
                {
                    if (string.IsNullOrEmpty(dataRow["complaint_types"].ToString()) || Convert.ToInt32(dataRow["complaint_types"]) == ComboCommonValue.ComboAllKey)
                    {
                        errColumnName += string.IsNullOrEmpty(errColumnName) ? "complaint_types" : "";
                        errMsg += "进口类型不能为空" + Environment.NewLine;
                    }
                }
            }

            if (string.IsNullOrEmpty(dataRow["big_problem_id"].ToString()))
            {
                errColumnName += string.IsNullOrEmpty(errColumnName) ? "big_problem_id" : "";
                errMsg += "大问题点为必填项" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dataRow["middle_problem_id"].ToString()))
            {
                errColumnName += string.IsNullOrEmpty(errColumnName) ? "middle_problem_id" : "";
                errMsg += "请选择中问题点为必填项" + Environment.NewLine;
            }
            string str = string.Empty;
            // problem_name is checked against a length of 50 by ValidationHelper, and the detail
            // it writes into str is appended to the message.
            if (!ValidationHelper.ValidateString(dataRow["problem_name"] as string, 50, ref str))
            {
                errColumnName += string.IsNullOrEmpty(errColumnName) ? "problem_name" : "";
                errMsg += "问题描述" + str + Environment.NewLine;
            }

            // show_no is optional. When present it must lie between 0 and 9999 inclusive, so both
            // -1 and 10000 are rejected.
            var showNo = dataRow["show_no"].ToString();
            if (!string.IsNullOrEmpty(showNo))
            {
                if (Convert.ToInt32(showNo) > 9999 || Convert.ToInt32(showNo) < 0)
                {
                    errColumnName += string.IsNullOrEmpty(errColumnName) ? "show_no" : "";
                    errMsg += "显示序号为0-9999,且不可重复" + Environment.NewLine;
                }
            }
            // Focus moves to the first failing column and its editor opens, so the user lands on
            // the field to correct.
            gridView1.FocusedColumn = this.gridView1.Columns[errColumnName];
            this.gridView1.ShowEditor();
            return errMsg;
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search reruns the inherited BindData, which works with the current filter
            // values.
            this.BindData();
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Setting the business type back to All goes through its change handler, which
            // rebuilds the big and middle lists. The two problem combos are then cleared by
            // ItemIndex -1 and the name box emptied. No search runs until the user clicks Search.
            cbbBusinessType.EditValue = C5.Common.ComboCommonValue.ComboAllKey;
            cbbComplaintType.EditValue = C5.Common.ComboCommonValue.ComboAllKey;
            cbbBigProblem.ItemIndex = -1;
            cbbMidProblem.ItemIndex = -1;
            txtName.Text = string.Empty;
        }

        /// <summary>
        /// When big_problem_id changes in the grid, the full big-problem table is fetched again and
        /// the matching row's type_code is copied into the focused row. Example: a value of 12
        /// gives the filter "id=12 ".
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (gridView1.GetFocusedRow() == null)
            {
                return;
            }

            if (e.Column.FieldName == "big_problem_id")
            {
                DataTable dt = CrmBaseDataFromService.FindBigProblemSmall();
                string value = gridView1.GetFocusedDataRow()["big_problem_id"].ToString();
                if (!string.IsNullOrEmpty(value))
                {
                    DataRow dr = dt.Select("id=" + value + " ")[0];
                    gridView1.SetFocusedRowCellValue("type_code", dr["type_code"].ToString());
                }

            }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 绑定大问题和中问题编辑器类型
        /// </summary>
        private void BindSearchCbbBigProblem()
        {
            // Both problem editors in the grid show problem_name and store id. Extra columns are
            // added to the big-problem dropdown view so users can tell apart problems that share a
            // name across business types and complaint types.
            searchCbbBigProblem.DataSource = CrmBaseDataFromService.FindBigProblemSmall();
            searchCbbMidProblem.DataSource = CrmBaseDataFromService.FindMidProblemSmall();

            searchCbbBigProblem.DisplayMember = "problem_name";
            searchCbbBigProblem.ValueMember = "id";

            searchCbbMidProblem.DisplayMember = "problem_name";
            searchCbbMidProblem.ValueMember = "id";

            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSMALLTypeCodeproblem, typeof(C5.CRM.Common.InternationalBusinessType));
            GridColumn column = searchCbbBigProblem.View.Columns.AddField("type_code");
            column.ColumnEdit = gccbSMALLTypeCodeproblem;
            column.VisibleIndex = 0;
            column.Caption = "业务类型";
            
            GridColumn cbbComplaintIndex = searchCbbBigProblem.View.Columns.AddField("complaint_types");
            cbbComplaintIndex.VisibleIndex = 1;
            cbbComplaintIndex.ColumnEdit = gcbbComplaintType; 
            cbbComplaintIndex.Caption = "进口类型";
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSMALLTypeCodeproblem, typeof(C5.CRM.Common.InternationalBusinessType));
            
            GridColumn bigProblem = searchCbbBigProblem.View.Columns.AddField("problem_name");
            bigProblem.VisibleIndex = 1;
            bigProblem.Caption = "大问题点";
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSMALLTypeCodeproblem, typeof(C5.CRM.Common.InternationalBusinessType));

            GridColumn midProblem = searchCbbBigProblem.View.Columns.AddField("problem_name");
            midProblem.VisibleIndex = 2;
            midProblem.Caption = "中问题点";

            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSMALLTypeCodeproblem, typeof(C5.CRM.Common.InternationalBusinessType));
            GridColumn middleProblem = searchCbbMidProblem.View.Columns.AddField("problem_name");
            middleProblem.VisibleIndex = 3;
            middleProblem.Caption = "中问题点";

            // An empty NullText leaves unset cells blank. With the clear button hidden, the user
            // cannot blank a chosen problem from the editor.
            searchCbbBigProblem.NullText = "";
            searchCbbMidProblem.NullText = "";

            searchCbbBigProblem.ShowClearButton = false;
            searchCbbMidProblem.ShowClearButton = false;
        }

        /// <summary>
        /// 编辑器值发生改变时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchCbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place editor, and its new value is a big-problem id. The
            // matching big-problem row supplies type_code, complaint_types and the id fields
            // written into the focused grid row. Those columns are read-only in the grid, so this
            // handler and the CellValueChanged handler are where their values are set.
            var item = (SearchLookUpEdit)sender;

            DataRow dataRow = CrmBaseDataFromService.FindBigProblemByIdSmall(item.EditValue.ToString());
            DataRow drfocused = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dataRow != null && drfocused != null)
            {
                drfocused["type_code"] = dataRow["type_code"];
                drfocused["complaint_types"] = dataRow["complaint_types"];
                drfocused["middle_problem_id"] = dataRow["id"];
                drfocused["big_problem_id"] = dataRow["id"];

                // Focus then moves to the problem_name column on the same row, so the
                // small-problem name is the next field edited.
                var column = this.gcSmallProblem.FocusedView as ColumnView;
                if (column != null)
                {
                    GridColumn secondColumn = column.Columns["problem_name"];
                    if (secondColumn != null)
                    {
                        column.FocusedColumn = secondColumn;
                        column.FocusedRowHandle = gridView1.FocusedRowHandle;
                    }
                }
            }
        }
        /// <summary>
        /// A business-type change rebuilds the big-problem list and resets the complaint-type
        /// filter to All.
        /// </summary>
        private void cbbBusinessType_EditValueChanged_1(object sender, EventArgs e)
        {
            this.BindBigType();
            cbbComplaintType.EditValue = C5.Common.ComboCommonValue.ComboAllKey;
        }

        /// <summary>
        /// Selecting a big problem rebuilds the middle-problem list under it.
        /// </summary>
        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            this.BindMidType();
        }

        /// <summary>
        /// Any change of the middle problem clears the name filter.
        /// </summary>
        private void cbbMidProblem_EditValueChanged(object sender, EventArgs e)
        {
            txtName.Text = string.Empty;
        }
        /// <summary>
        /// The big-problem list is fetched for the chosen business type, and an "All" row with
        /// ComboAllKey and ComboAllValue is inserted at index 0 and selected. Selecting it fires
        /// the big-problem change handler, which in turn rebuilds the middle list. When the
        /// business type itself is All, the helper calls replace both lists just built.
        /// </summary>
        private void BindBigType()
        {
            if (cbbBusinessType.EditValue != null)
            {
                cbbBigProblem.ItemIndex = -1;
                cbbMidProblem.ItemIndex = -1;
                txtName.Text = string.Empty;
                DataTable dt = CrmBaseDataFromService.FindBigProblemByParameterMid(Convert.ToInt32(cbbBusinessType.EditValue));
                DataRow dr = dt.NewRow();
                dr["id"] = C5.Common.ComboCommonValue.ComboAllKey;
                dr["problem_name"] = C5.Common.ComboCommonValue.ComboAllValue;
                dt.Rows.InsertAt(dr, 0);
                cbbBigProblem.Properties.DataSource = dt;
                cbbBigProblem.Properties.ValueMember = "id";
                cbbBigProblem.Properties.DisplayMember = "problem_name";
                cbbBigProblem.EditValue = C5.Common.ComboCommonValue.ComboAllKey;
            }

            if (Convert.ToInt32(cbbBusinessType.EditValue) == ComboCommonValue.ComboAllKey)
            {
                C5.CRM.Client.Common.CrmServiceComboBoxHelper.InitBigTypeMid(this.cbbBigProblem, cbbBusinessType.EditValue.ToString(), true);
                C5.CRM.Client.Common.CrmServiceComboBoxHelper.InitBigTypeSmall(this.cbbMidProblem, cbbBusinessType.EditValue.ToString(), true);
            }
        }

        /// <summary>
        /// The same pattern as BindBigType, one level down. Middle problems are fetched for the
        /// chosen big problem with an "All" row first. When the big problem is All, the helper
        /// rebuilds the middle combo instead.
        /// </summary>
        private void BindMidType()
        {
            if (cbbBigProblem.EditValue != null)
            {
                cbbMidProblem.ItemIndex = -1;
                txtName.Text = string.Empty;
                DataTable dt = CrmBaseDataFromService.FindBigProblemByParameterSmall(Convert.ToInt32(cbbBigProblem.EditValue));
                DataRow dr = dt.NewRow();
                dr["id"] = C5.Common.ComboCommonValue.ComboAllKey;
                dr["problem_name"] = C5.Common.ComboCommonValue.ComboAllValue;
                dt.Rows.InsertAt(dr, 0);
                cbbMidProblem.Properties.DataSource = dt;
                cbbMidProblem.Properties.ValueMember = "id";
                cbbMidProblem.Properties.DisplayMember = "problem_name";
                cbbMidProblem.EditValue = C5.Common.ComboCommonValue.ComboAllKey;
            }

            if (Convert.ToInt32(cbbBigProblem.EditValue) == ComboCommonValue.ComboAllKey)
            {
                CrmServiceComboBoxHelper.InitBigTypeSmallClear(this.cbbMidProblem, Convert.ToInt32(this.cbbBigProblem.EditValue), true);
            }


        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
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
        /// Builds the form with the filter panel docked at the top and the grid filling the rest.
        /// All event handlers in this form are wired here: the filter combo changes, both buttons,
        /// the grid's CellValueChanged, the big-problem editor's change and the form's Load. The
        /// type-code, middle-problem, creator and create-time columns have editing turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbbMidProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cbbBusinessType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcSmallProblem = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigProblemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchCbbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMiddleProblemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchCbbMidProblem = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSmallProblemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtProblemName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplaintLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gchkIsSingle = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gchkIsFine = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcbbCompanyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gtxtFines = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gccbSMALLTypeCodeproblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.searchCbbMidProblem2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.asd = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbMidProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtProblemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsSingle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtFines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSMALLTypeCodeproblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbMidProblem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.asd)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cbbMidProblem);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.cbbBusinessType);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblOrderType);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1176, 80);
            this.groupControl1.TabIndex = 122;
            this.groupControl1.Text = "查询条件";
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new System.Drawing.Point(255, 25);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new System.Drawing.Size(125, 20);
            this.cbbComplaintType.TabIndex = 130;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl3.Location = new System.Drawing.Point(201, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 129;
            this.labelControl3.Text = "进口类型";
            // 
            // cbbMidProblem
            // 
            this.cbbMidProblem.Location = new System.Drawing.Point(625, 25);
            this.cbbMidProblem.Name = "cbbMidProblem";
            this.cbbMidProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMidProblem.Properties.NullText = "";
            this.cbbMidProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbMidProblem.TabIndex = 126;
            this.cbbMidProblem.EditValueChanged += new System.EventHandler(this.cbbMidProblem_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl4.Location = new System.Drawing.Point(571, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 125;
            this.labelControl4.Text = "中问题点";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(809, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(125, 20);
            this.txtName.TabIndex = 124;
            // 
            // cbbBusinessType
            // 
            this.cbbBusinessType.Location = new System.Drawing.Point(70, 25);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessType.Properties.NullText = "";
            this.cbbBusinessType.Size = new System.Drawing.Size(125, 20);
            this.cbbBusinessType.TabIndex = 123;
            this.cbbBusinessType.EditValueChanged += new System.EventHandler(this.cbbBusinessType_EditValueChanged_1);
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(440, 25);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbBigProblem.TabIndex = 123;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl1.Location = new System.Drawing.Point(756, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 122;
            this.labelControl1.Text = "小问题点";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl2.Location = new System.Drawing.Point(15, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 121;
            this.labelControl2.Text = "业务类型";
            // 
            // lblOrderType
            // 
            this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblOrderType.Location = new System.Drawing.Point(386, 28);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new System.Drawing.Size(48, 14);
            this.lblOrderType.TabIndex = 121;
            this.lblOrderType.Text = "大问题点";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 118;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 118;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcSmallProblem
            // 
            this.gcSmallProblem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSmallProblem.Location = new System.Drawing.Point(0, 104);
            this.gcSmallProblem.MainView = this.gridView1;
            this.gcSmallProblem.Name = "gcSmallProblem";
            this.gcSmallProblem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.searchCbbBigProblem,
            this.searchCbbMidProblem,
            this.gcbbComplaintType,
            this.gcbbComplaintLevel,
            this.gchkIsSingle,
            this.gchkIsFine,
            this.gcbbCompanyType,
            this.gtxtFines,
            this.gtxtProblemName,
            this.gcbbTypeCode,
            this.gccbSMALLTypeCodeproblem,
            this.searchCbbMidProblem2,
            this.asd});
            this.gcSmallProblem.Size = new System.Drawing.Size(1176, 368);
            this.gcSmallProblem.TabIndex = 123;
            this.gcSmallProblem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeCode,
            this.colComplaintType,
            this.colBigProblemName,
            this.colMiddleProblemName,
            this.colSmallProblemName,
            this.colCreateUserName,
            this.colCreateTime});
            this.gridView1.GridControl = this.gcSmallProblem;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "业务类型";
            this.colTypeCode.ColumnEdit = this.gcbbTypeCode;
            this.colTypeCode.FieldName = "type_code";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 2;
            this.colTypeCode.Width = 150;
            // 
            // gcbbTypeCode
            // 
            this.gcbbTypeCode.AutoHeight = false;
            this.gcbbTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbTypeCode.Name = "gcbbTypeCode";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "进口类型";
            this.colComplaintType.ColumnEdit = this.gcbbComplaintType;
            this.colComplaintType.FieldName = "complaint_types";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 1;
            this.colComplaintType.Width = 150;
            // 
            // gcbbComplaintType
            // 
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            // 
            // colBigProblemName
            // 
            this.colBigProblemName.Caption = "大问题点";
            this.colBigProblemName.ColumnEdit = this.searchCbbBigProblem;
            this.colBigProblemName.FieldName = "big_problem_id";
            this.colBigProblemName.Name = "colBigProblemName";
            this.colBigProblemName.Visible = true;
            this.colBigProblemName.VisibleIndex = 0;
            this.colBigProblemName.Width = 159;
            // 
            // searchCbbBigProblem
            // 
            this.searchCbbBigProblem.AutoHeight = false;
            this.searchCbbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchCbbBigProblem.Name = "searchCbbBigProblem";
            this.searchCbbBigProblem.View = this.repositoryItemSearchLookUpEdit1View;
            this.searchCbbBigProblem.EditValueChanged += new System.EventHandler(this.searchCbbBigProblem_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colMiddleProblemName
            // 
            this.colMiddleProblemName.Caption = "中问题点";
            this.colMiddleProblemName.ColumnEdit = this.searchCbbMidProblem;
            this.colMiddleProblemName.FieldName = "middle_problem_id";
            this.colMiddleProblemName.Name = "colMiddleProblemName";
            this.colMiddleProblemName.OptionsColumn.AllowEdit = false;
            this.colMiddleProblemName.Visible = true;
            this.colMiddleProblemName.VisibleIndex = 3;
            this.colMiddleProblemName.Width = 167;
            // 
            // searchCbbMidProblem
            // 
            this.searchCbbMidProblem.AutoHeight = false;
            this.searchCbbMidProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchCbbMidProblem.Name = "searchCbbMidProblem";
            this.searchCbbMidProblem.View = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colSmallProblemName
            // 
            this.colSmallProblemName.Caption = "小问题点";
            this.colSmallProblemName.ColumnEdit = this.gtxtProblemName;
            this.colSmallProblemName.FieldName = "problem_name";
            this.colSmallProblemName.Name = "colSmallProblemName";
            this.colSmallProblemName.Visible = true;
            this.colSmallProblemName.VisibleIndex = 4;
            this.colSmallProblemName.Width = 220;
            // 
            // gtxtProblemName
            // 
            this.gtxtProblemName.AutoHeight = false;
            this.gtxtProblemName.Name = "gtxtProblemName";
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "create_user_name";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 5;
            this.colCreateUserName.Width = 145;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "create_time";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 6;
            this.colCreateTime.Width = 167;
            // 
            // gcbbComplaintLevel
            // 
            this.gcbbComplaintLevel.AutoHeight = false;
            this.gcbbComplaintLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintLevel.Name = "gcbbComplaintLevel";
            // 
            // gchkIsSingle
            // 
            this.gchkIsSingle.AutoHeight = false;
            this.gchkIsSingle.Name = "gchkIsSingle";
            // 
            // gchkIsFine
            // 
            this.gchkIsFine.AutoHeight = false;
            this.gchkIsFine.Name = "gchkIsFine";
            // 
            // gcbbCompanyType
            // 
            this.gcbbCompanyType.AutoHeight = false;
            this.gcbbCompanyType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbCompanyType.Name = "gcbbCompanyType";
            // 
            // gtxtFines
            // 
            this.gtxtFines.AutoHeight = false;
            this.gtxtFines.Name = "gtxtFines";
            // 
            // gccbSMALLTypeCodeproblem
            // 
            this.gccbSMALLTypeCodeproblem.AutoHeight = false;
            this.gccbSMALLTypeCodeproblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSMALLTypeCodeproblem.Name = "gccbSMALLTypeCodeproblem";
            // 
            // searchCbbMidProblem2
            // 
            this.searchCbbMidProblem2.AutoHeight = false;
            this.searchCbbMidProblem2.Name = "searchCbbMidProblem2";
            // 
            // asd
            // 
            this.asd.AutoHeight = false;
            this.asd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.asd.Name = "asd";
            // 
            // FrmInternationalSmallProblem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 472);
            this.Controls.Add(this.gcSmallProblem);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmInternationalSmallProblem";
            this.Text = "国际小件问题";
            this.Load += new System.EventHandler(this.FrmInternationalSmallProblem_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gcSmallProblem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbMidProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtProblemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsSingle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsFine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtFines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSMALLTypeCodeproblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbMidProblem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.asd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
