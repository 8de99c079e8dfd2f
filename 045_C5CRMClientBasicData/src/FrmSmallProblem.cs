/*
 * A Windows Forms screen for maintaining small-problem rows in T_CRM_SMALLPROBLEM, each linked to
 * a big-problem row. The top panel's filter editors become a parameterized where clause in
 * SetParameter, which the base class's BindData uses when Search is clicked. Grid edits get
 * defaults in InitNewRow, are checked in CheckRowData and are saved by Update. Update deletes a
 * row only when no open arbitration data refers to it. Changing the business-type or
 * complaint-type filter rebuilds the big-problem filter list through BindBigType. Picking a big
 * problem inside a grid row copies that problem's type fields into the row.
 */
namespace C5.CRM.Client.BasicData
{
    using C5.Common;
    using C5.Common.Client;
    using C5.CRM.Client.Common;
    using C5.CRM.Common;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.DataAccess;
    using NORRAREL.SecurityCenter.Core;

    [View("/BasicData/FrmSmallProblem")]
    public class FrmSmallProblem : FrmSimpleDataBase
    {
        /// <summary>
        /// One shared converter across all instances; Update uses it to turn the insert parameter
        /// list into the array that DataAdapterInfo expects.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        private IContainer components = null;
        private GridControl gcSmallProblem;
        private GridView gridView1;
        private GridColumn colBigProblemName;
        private GridColumn colId;
        private RepositoryItemTextEdit gtxtProblemName;
        private GridColumn colSmallProblemName;
        private GridColumn colComplaintLevel;
        private RepositoryItemLookUpEdit gcbbComplaintLevel;
        private GridColumn colIsAFine;
        /// <summary>
        /// Its AllowEdit is switched by gridView1_CellValueChanged whenever IsAFine changes. That
        /// setting belongs to the column, so the most recent toggle decides whether Fines is
        /// editable on every row.
        /// </summary>
        private GridColumn colFines;
        private GroupControl groupControl1;
        private LookUpEdit cbbBigProblem;
        private LabelControl lblOrderType;
        private SimpleButton btnReset;
        private SimpleButton btnSearch;
        private RepositoryItemCheckEdit gchkIsFine;
        private RepositoryItemTextEdit gtxtFines;
        private GridColumn colTypeCode;
        private RepositoryItemLookUpEdit gcbbTypeCode;
        private GridColumn colDept;
        private RepositoryItemLookUpEdit gcbbDept;
        private LookUpEdit cbbBusinessType;
        private LabelControl labelControl2;
        private GridColumn colComplaintType;
        private RepositoryItemLookUpEdit gcbbComplaintType;
        private LookUpEdit cbbComplaintType;
        private LabelControl labelControl3;
        private GridColumn colCreateUserName;
        private GridColumn colCreateTime;
        private TextEdit txtName;
        private LabelControl labelControl1;
        /// <summary>
        /// In-place editor for the ProblemId cell of colBigProblemName. Its popup columns are added
        /// in BindSearchCbbBigProblem, and its EditValueChanged handler copies big-problem data
        /// into the focused row.
        /// </summary>
        private RepositoryItemSearchLookUpEdit searchCbbBigProblem;
        private GridView repositoryItemSearchLookUpEdit1View;
        private RepositoryItemLookUpEdit searchgcbbBuessionType;
        private RepositoryItemLookUpEdit searchgcbbCompaintType;
        private GridColumn colSerialNo;
        private RepositoryItemTextEdit txtSeriaNo;
        private GridColumn colCompanyType;
        public RepositoryItemLookUpEdit gcbbCompanyType;
        private GridColumn colIsSingle;
        private RepositoryItemCheckEdit gchkIsSingle;
        /// <summary>
        /// A second, hidden-by-default column on ProblemId, with no editor.
        /// cbbBusinessType_EditValueChanged shows it only when the ExpIssuePut business type is
        /// selected.
        /// </summary>
        private GridColumn colProblemId;

        /// <summary>
        /// Gives the grid and its view to the base class, so the base's binding and saving work on
        /// this form's grid.
        /// </summary>
        public FrmSmallProblem()
        {
            this.InitializeComponent();
            base.GridControl = this.gcSmallProblem;
            base.GridView = this.gridView1;
        }

        /// <summary>
        /// Appends clauses to the caller's sWhere and rebuilds ParameterInfos from scratch, so each
        /// call carries only the parameters for the current filters. The {Name} placeholders match
        /// the names of the ParameterInfo entries.
        /// </summary>
        protected override void SetParameter(ref string sWhere)
        {
            this.ParameterInfos = new List<ParameterInfo>();
            // The IsValid = 1 filter is always added, whatever the panel shows.
            sWhere = sWhere + " and IsValid = {IsValid} ";
            this.ParameterInfos.Add(new ParameterInfo("IsValid", "1"));
            // A combo left at ComboAllKey adds no clause. With all three combos at "all" and the
            // name box empty, the result is just the IsValid filter plus the order by.
            if (((int) this.cbbBusinessType.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere = sWhere + " and a.Type = {Type} ";
                this.ParameterInfos.Add(new ParameterInfo("Type", this.cbbBusinessType.EditValue.ToString()));
            }
            if (((int) this.cbbComplaintType.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere = sWhere + " and a.ComplaintType = {ComplaintType} ";
                this.ParameterInfos.Add(new ParameterInfo("ComplaintType", this.cbbComplaintType.EditValue.ToString()));
            }
            if (((int) this.cbbBigProblem.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere = sWhere + " and a.ProblemId = {ProblemId} ";
                this.ParameterInfos.Add(new ParameterInfo("ProblemId", this.cbbBigProblem.EditValue.ToString()));
            }
            // Name is compared exactly, after trimming, and only when the box has text.
            if (!string.IsNullOrEmpty(this.txtName.Text.Trim()))
            {
                sWhere = sWhere + " and a.Name = {Name} ";
                // The value is passed already quoted, with embedded quotes doubled. For example,
                // O'Neil becomes 'O''Neil'.
                this.ParameterInfos.Add(new ParameterInfo("Name", "'" + this.txtName.Text.Trim().Replace("'", "''") + "'"));
            }
            // The order by is appended last, so it must stay the final piece of the where text.
            sWhere = sWhere + " order by c.code,b.Code,a.serialNo";
        }

        /// <summary>
        /// Sets the select text, table name and default columns that the base class uses, then
        /// binds every lookup before any search runs.
        /// </summary>
        private void FrmSmallProblem_Load(object sender, EventArgs e)
        {
            // The same select text appears again in Update; the two must stay in step because
            // Update sends its copy as the adapter's select.
            this.SelectCommandString = "SELECT a.[ComplaintType],c.dept [Dept] ,a.[ProblemId],b.Code [TypeCode], a.[Id] ,a.[Name] ,a.[ComplaintLevel] ,a.[SerialNo] ,a.[IsService] ,a.[IsValid] ,a.[CreateUser] ,a.[CreateTime] ,ISNULL(a.[IsSingle] ,0) [IsSingle],a.CompanyType FROM [dbo].[T_CRM_SMALLPROBLEM] a LEFT JOIN [T_CRM_BIGPROBLEM] b ON a.ProblemId=b.Id LEFT JOIN T_CRM_COMPLAINT_TYPE c ON a.ComplaintType=c.Id";
            this.DefalutAddColumn = "IsValid";
            this.DefalutEditColumn = "IsValid";
            this.TableName = "T_CRM_SMALLPROBLEM";
            this.gcSmallProblem.DataSource = this.bindingSource1;
            CrmServiceComboBoxHelper.InitBigType(this.cbbBigProblem, null, true);
            // Runs once only: BindSearchCbbBigProblem adds popup columns on every call.
            this.BindSearchCbbBigProblem();
            EnumBindHelper.InitLookUpEdit(this.cbbBusinessType, typeof(BusinessType));
            EnumBindHelper.InitLookUpEdit(this.cbbComplaintType, typeof(ComplaintType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gcbbComplaintType, typeof(ComplaintType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gcbbTypeCode, typeof(BusinessType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gcbbComplaintLevel, typeof(ComplatintLevel));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gcbbCompanyType, typeof(CompanyType));
            // When this changes the value, it raises cbbBusinessType_EditValueChanged, which sets
            // the complaint-type combo and the big-problem list.
            this.cbbBusinessType.EditValue = ComboCommonValue.ComboAllKey;
            this.txtName.Text = string.Empty;
        }

        /// <summary>
        /// Fills creator, creation time and the two flags for a new grid row, after the base
        /// defaults.
        /// </summary>
        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            dataRow["CreateUser"] = AuthManager.AuthUserInfo.UserName;
            dataRow["CreateTime"] = CoreTime.SystemTime;
            dataRow["IsAFine"] = 0;
            // 1 matches gchkIsSingle's ValueChecked, so new rows start ticked.
            dataRow["IsSingle"] = 1;
        }

        /// <summary>
        /// Handles one row only, the first row of the first table: a delete is sent as a guarded
        /// DELETE, while anything else goes through UpdateDataset with a built insert.
        /// </summary>
        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            DataRow row = dataset.Tables[0].Rows[0];
            if (row.RowState == DataRowState.Deleted)
            {
                // The delete is guarded by the NOT EXISTS clause, so when that subquery finds a
                // record no row is removed and the call returns 0 affected rows.
                string sqlForDelete = "Delete from [T_CRM_smallproblem] where [Id] = {Id} and not exists(";
                // The subquery finds either an active arbitration application whose ProblemId
                // equals this Id with CompanyType 1, or an active course record with StateStep
                // below 3 whose SmallProblemId is this Id, on an active application.
                sqlForDelete = sqlForDelete + "Select top 1 1 from T_CRM_Arbitration_Apply a with(nolock) where a.IsValid=1 and ((a.ProblemId = {Id} and a.CompanyType=1)  or exists(select top 1 1 from T_CRM_ArbitApply_Course b with(nolock) where b.IsValid=1 and b.StateStep<3 and b.ApplyId=a.Id and b.SmallProblemId = {Id})))";
                List<ParameterInfo> parameterInfos = new List<ParameterInfo>();
                // A deleted DataRow has no current version to read, so the Id comes from the
                // Original version.
                parameterInfos.Add(new ParameterInfo("Id", row["Id", DataRowVersion.Original].ToString()));
                return WcfDataAccessHelper.ExecuteNonQuery(sqlForDelete, parameterInfos);
            }
            // Type and Dept are dropped so the insert built below from the row
            // leaves them out. This must run before GetInsertNoValue.
            if (dataset.Tables[0].Columns.Contains("Type"))
            {
                dataset.Tables[0].Columns.Remove("Type");
            }
            if (dataset.Tables[0].Columns.Contains("Dept"))
            {
                dataset.Tables[0].Columns.Remove("Dept");
            }
            DatabaseAccessHelper helper = new DatabaseAccessHelper();
            dataset = helper.GetConstantValue(dataset);
            // The insert SQL and parameters are built from the first row of the trimmed table, so
            // Type and Dept must already be removed.
            BatchParamInfo insertNoValue = helper.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName, sSeq, "Id");
            // Same text as SelectCommandString in FrmSmallProblem_Load.
            string selectSql = "SELECT a.[ComplaintType],c.dept [Dept] ,a.[ProblemId],b.Code [TypeCode], a.[Id] ,a.[Name] ,a.[ComplaintLevel] ,a.[SerialNo] ,a.[IsService] ,a.[IsValid] ,a.[CreateUser] ,a.[CreateTime] ,ISNULL(a.[IsSingle] ,0) [IsSingle],a.CompanyType FROM [dbo].[T_CRM_SMALLPROBLEM] a LEFT JOIN [T_CRM_BIGPROBLEM] b ON a.ProblemId=b.Id LEFT JOIN T_CRM_COMPLAINT_TYPE c ON a.ComplaintType=c.Id";
            DataAdapterInfo info = new DataAdapterInfo {
                Build = true,
                SelectSql = selectSql,
                InsertSql = insertNoValue.SqlString,
                InsertParameters = ParamHelper.ToParameterArray(insertNoValue.ParameterList)
            };
            // The table is renamed before GetCheck and UpdateDataset receive the dataset.
            dataset.Tables[0].TableName = "T_CRM_SmallProblem";
            List<string> list = new List<string>();
            list.Add("Update [T_CRM_SMALLPROBLEM] set [IsSingle]=0");
            // GetCheck receives the renamed dataset, the one-statement list and the select text;
            // what it returns goes out with the update as CheckInfos.
            info.CheckInfos = this.GetCheck(dataset, list, selectSql);
            return WcfDataAccessHelper.UpdateDataset(info, dataset);
        }

        /// <summary>
        /// Checks every rule and gathers all failures into one message, one line per failure. An
        /// empty return means nothing failed. Deleted rows are not checked.
        /// </summary>
        protected override string CheckRowData(DataSet dsChange)
        {
            string message = "";
            string focusFieldName = "";
            DataRow row = dsChange.Tables[0].Rows[0];
            if (row.RowState == DataRowState.Deleted)
            {
                return message;
            }
            // Type is required here even though Update drops it from the insert;
            // gridView1_CellValueChanged and the big-problem editor fill it from the chosen big
            // problem.
            if (string.IsNullOrEmpty(row["Type"].ToString()))
            {
                // Only the first failing field is kept for focus. If Type is empty and Name is too
                // long, focusFieldName stays "Type" while the message gets two lines.
                focusFieldName = focusFieldName + (string.IsNullOrEmpty(focusFieldName) ? "Type" : "");
                message = message + "业务类型必须指定" + Environment.NewLine;
            }
            else if (Convert.ToInt32(row["Type"].ToString()) == (int)BusinessType.Complaint)
            {
                // Complaint type is required only for the Complaint business type, and ComboAllKey
                // counts as unspecified.
                if (string.IsNullOrEmpty(row["ComplaintType"].ToString()) || (Convert.ToInt32(row["ComplaintType"]) == ComboCommonValue.ComboAllKey))
                {
                    focusFieldName = focusFieldName + (string.IsNullOrEmpty(focusFieldName) ? "ComplaintType" : "");
                    message = message + "投诉类型必须指定" + Environment.NewLine;
                }
            }
            if (string.IsNullOrEmpty(row["ProblemId"].ToString()))
            {
                focusFieldName = focusFieldName + (string.IsNullOrEmpty(focusFieldName) ? "ProblemId" : "");
                message = message + "大类问题必须指定" + Environment.NewLine;
            }
            string errContent = string.Empty;
            if (!ValidationHelper.ValidateString(row["Name"] as string, 50, ref errContent))
            {
                focusFieldName = focusFieldName + (string.IsNullOrEmpty(focusFieldName) ? "Name" : "");
                message = message + "问题名称必须指定，且长度不能超过50" + errContent + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(row["ComplaintLevel"].ToString()))
            {
                focusFieldName = focusFieldName + (string.IsNullOrEmpty(focusFieldName) ? "ComplaintLevel" : "");
                message = message + "投诉级别必须指定" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(row["CompanyType"].ToString()))
            {
                focusFieldName = focusFieldName + (string.IsNullOrEmpty(focusFieldName) ? "CompanyType" : "");
                message = message + "公司类型必须指定" + Environment.NewLine;
            }
            // Fines are checked only when IsAFine is "1", which is the checked value of
            // gchkIsFine.
            if (row["IsAFine"].ToString() == "1")
            {
                if (row["Fines"].ToString() == "")
                {
                    focusFieldName = focusFieldName + (string.IsNullOrEmpty(focusFieldName) ? "Fines" : "");
                    message = message + "罚款必须指定" + Environment.NewLine;
                }
                else
                {
                    // The accepted range is 0 through 99999999.99, inclusive.
                    double fines = (double) row["Fines"];
                    if ((fines > 99999999.99) || (fines < 0.0))
                    {
                        focusFieldName = focusFieldName + (string.IsNullOrEmpty(focusFieldName) ? "Fines" : "");
                        message = message + "罚款必须除负数外并不大于99999999.999" + Environment.NewLine;
                    }
                }
            }
            string serialNo = row["SerialNo"].ToString();
            // 0x270f is 9999, so serial numbers must lie in 0..9999; an empty serial passes.
            if (!string.IsNullOrEmpty(serialNo) && ((Convert.ToInt32(serialNo) > 0x270f) || (Convert.ToInt32(serialNo) < 0)))
            {
                focusFieldName = focusFieldName + (string.IsNullOrEmpty(focusFieldName) ? "SerialNo" : "");
                message = message + "序号必须大于等于0并小于等于9999" + Environment.NewLine;
            }
            // Moves the editor to the first failing column so the user can correct it at once.
            this.gridView1.FocusedColumn = this.gridView1.Columns[focusFieldName];
            this.gridView1.ShowEditor();
            return message;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            base.BindData();
        }

        /// <summary>
        /// Only business type and name are reset directly. The business-type handler, when it
        /// fires, resets the complaint type and the big-problem list. No search is run.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.cbbBusinessType.EditValue = ComboCommonValue.ComboAllKey;
            this.txtName.Text = string.Empty;
        }

        /// <summary>
        /// Reacts to two grid fields: ProblemId copies Type and Dept from the big-problem table,
        /// and IsAFine locks or unlocks Fines.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (this.gridView1.GetFocusedRow() != null)
            {
                if (e.Column.FieldName == "ProblemId")
                {
                    DataTable table = CrmBaseDataFromService.FindBigProblem();
                    string problemId = this.gridView1.GetFocusedDataRow()["ProblemId"].ToString();
                    if (!string.IsNullOrEmpty(problemId))
                    {
                        // The big-problem table is fetched again on each ProblemId change and
                        // filtered by Id as text.
                        DataRow row = table.Select("Id='" + problemId + "'")[0];
                        this.gridView1.SetFocusedRowCellValue("Type", row["Type"].ToString());
                        this.gridView1.SetFocusedRowCellValue("Dept", row["Dept"].ToString());
                    }
                }
                // On unticking, Fines is forced to 0, so CheckRowData's fine rules never see a
                // leftover amount.
                if (e.Column.FieldName == "IsAFine")
                {
                    if (this.gridView1.GetFocusedDataRow()["IsAFine"].ToString() == "0")
                    {
                        this.colFines.OptionsColumn.AllowEdit = false;
                        this.gridView1.SetRowCellValue(e.RowHandle, "Fines", 0);
                    }
                    else
                    {
                        this.colFines.OptionsColumn.AllowEdit = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the big-problem cell editor: its value is Id and its text is Name. The popup
        /// shows business type, complaint type and name, and both type columns are decoded through
        /// enum lookups.
        /// </summary>
        private void BindSearchCbbBigProblem()
        {
            this.searchCbbBigProblem.DataSource = CrmBaseDataFromService.FindBigProblem();
            this.searchCbbBigProblem.DisplayMember = "Name";
            this.searchCbbBigProblem.ValueMember = "Id";
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.searchgcbbBuessionType, typeof(BusinessType));
            // AddField adds a new column each time, which is why this method runs only from Load.
            GridColumn column = this.searchCbbBigProblem.View.Columns.AddField("Type");
            column.ColumnEdit = this.searchgcbbBuessionType;
            column.VisibleIndex = 0;
            column.Caption = "业务类型";
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.searchgcbbCompaintType, typeof(ComplaintType));
            GridColumn column2 = this.searchCbbBigProblem.View.Columns.AddField("ComplaintType");
            column2.VisibleIndex = 1;
            column2.ColumnEdit = this.searchgcbbCompaintType;
            column2.Caption = "投诉类型";
            GridColumn column3 = this.searchCbbBigProblem.View.Columns.AddField("Name");
            column3.VisibleIndex = 2;
            column3.Caption = "大类名称";
            // With empty NullText and no clear button, a row with no ProblemId shows a blank cell.
            this.searchCbbBigProblem.NullText = "";
            this.searchCbbBigProblem.ShowClearButton = false;
        }

        /// <summary>
        /// Runs when a big problem is picked in a grid cell. It copies Type, ComplaintType and
        /// ProblemId into the focused data row, then moves focus to the Name column of that row.
        /// </summary>
        private void searchCbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place editor, so EditValue holds the chosen Id.
            SearchLookUpEdit edit = (SearchLookUpEdit) sender;
            DataRow row = CrmBaseDataFromService.FindBigProblemById(edit.EditValue.ToString());
            DataRow dataRow = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
            // Nothing is copied if the Id matches no big problem or no data row is focused.
            if ((row != null) && (dataRow != null))
            {
                dataRow["Type"] = row["Type"];
                dataRow["ComplaintType"] = row["ComplaintType"];
                dataRow["ProblemId"] = row["Id"];
                ColumnView focusedView = this.gcSmallProblem.FocusedView as ColumnView;
                if (focusedView != null)
                {
                    GridColumn column = focusedView.Columns["Name"];
                    if (column != null)
                    {
                        focusedView.FocusedColumn = column;
                        focusedView.FocusedRowHandle = this.gridView1.FocusedRowHandle;
                    }
                }
            }
        }

        /// <summary>
        /// Cell colouring is left to ColorHelper, which gets the names of the complaint type,
        /// business type and level columns.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            ColorHelper.SetRowCellStyle(e, "colComplaintType", "colTypeCode", "colComplaintLevel", null, this.gridView1);
        }

        /// <summary>
        /// Sets the complaint-type combo and the colProblemId column to match the chosen business
        /// type, then rebuilds the big-problem filter list.
        /// </summary>
        private void cbbBusinessType_EditValueChanged(object sender, EventArgs e)
        {
            if (((int) this.cbbBusinessType.EditValue) == (int)BusinessType.Complaint)
            {
                this.cbbComplaintType.Enabled = true;
                this.colProblemId.Visible = false;
                this.BindBigType(true);
            }
            else if (((int) this.cbbBusinessType.EditValue) == (int)BusinessType.ExpIssuePut)
            {
                this.colProblemId.Visible = true;
                // This assignment, when it changes the value, first raises
                // cbbComplaintType_EditValueChanged, which calls BindBigType(true). The
                // BindBigType(false) call below then rebinds last, and its list is the one that
                // remains.
                this.cbbComplaintType.EditValue = ComboCommonValue.ComboAllKey;
                this.cbbComplaintType.Enabled = false;
                this.BindBigType(false);
            }
            else
            {
                // For any other business type, including "all", the complaint type is reset and
                // locked.
                this.cbbComplaintType.EditValue = ComboCommonValue.ComboAllKey;
                this.cbbComplaintType.Enabled = false;
                this.colProblemId.Visible = false;
                this.BindBigType(false);
            }
        }

        /// <summary>
        /// Always passes true, whatever business type is selected.
        /// </summary>
        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            this.BindBigType(true);
        }

        /// <summary>
        /// Fills cbbBigProblem with the big problems matching the business type and complaint type
        /// filters, puts an "all" row at the top and selects it. It does nothing while either
        /// filter editor is null.
        /// </summary>
        private void BindBigType(bool isComplaint)
        {
            if ((this.cbbBusinessType.EditValue != null) && (this.cbbComplaintType.EditValue != null))
            {
                int complaintType = (int) this.cbbComplaintType.EditValue;
                // Examples: with business type Complaint and complaint type "all" with isComplaint
                // true, -2 is passed; with ExpIssuePut and complaint type "all" with isComplaint
                // false, ComboAllKey is passed unchanged.
                if (isComplaint && (complaintType == ComboCommonValue.ComboAllKey))
                {
                    complaintType = -2;
                }
                // A business type of "all" always sends -2, whatever complaint type is chosen.
                if (((int) this.cbbBusinessType.EditValue) == ComboCommonValue.ComboAllKey)
                {
                    complaintType = -2;
                }
                DataTable table = CrmBaseDataFromService.FindBigProblemByParameter((int) this.cbbBusinessType.EditValue, complaintType);
                // The "all" row is added to the fetched table itself, and it uses ComboAllKey so
                // that SetParameter skips the ProblemId filter.
                DataRow row = table.NewRow();
                row["Id"] = ComboCommonValue.ComboAllKey;
                row["Name"] = ComboCommonValue.ComboAllValue;
                table.Rows.InsertAt(row, 0);
                this.cbbBigProblem.Properties.DataSource = table;
                this.cbbBigProblem.Properties.ValueMember = "Id";
                this.cbbBigProblem.Properties.DisplayMember = "Name";
                // Resetting the selection means an earlier big-problem choice never carries over
                // to a list that may not contain it.
                this.cbbBigProblem.EditValue = ComboCommonValue.ComboAllKey;
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. colDept, colId and colProblemId are never made visible here,
        /// while Fines displays with four decimals (F4) and CreateTime as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private void InitializeComponent()
        {
            SerializableAppearanceObject appearance = new SerializableAppearanceObject();
            this.gcSmallProblem = new GridControl();
            this.gridView1 = new GridView();
            this.colDept = new GridColumn();
            this.gcbbDept = new RepositoryItemLookUpEdit();
            this.colTypeCode = new GridColumn();
            this.gcbbTypeCode = new RepositoryItemLookUpEdit();
            this.colComplaintType = new GridColumn();
            this.gcbbComplaintType = new RepositoryItemLookUpEdit();
            this.colBigProblemName = new GridColumn();
            this.searchCbbBigProblem = new RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new GridView();
            this.colSmallProblemName = new GridColumn();
            this.gtxtProblemName = new RepositoryItemTextEdit();
            this.colComplaintLevel = new GridColumn();
            this.gcbbComplaintLevel = new RepositoryItemLookUpEdit();
            this.colCompanyType = new GridColumn();
            this.gcbbCompanyType = new RepositoryItemLookUpEdit();
            this.colIsSingle = new GridColumn();
            this.gchkIsSingle = new RepositoryItemCheckEdit();
            this.colIsAFine = new GridColumn();
            this.gchkIsFine = new RepositoryItemCheckEdit();
            this.colFines = new GridColumn();
            this.gtxtFines = new RepositoryItemTextEdit();
            this.colSerialNo = new GridColumn();
            this.txtSeriaNo = new RepositoryItemTextEdit();
            this.colId = new GridColumn();
            this.colCreateUserName = new GridColumn();
            this.colCreateTime = new GridColumn();
            this.colProblemId = new GridColumn();
            this.searchgcbbBuessionType = new RepositoryItemLookUpEdit();
            this.searchgcbbCompaintType = new RepositoryItemLookUpEdit();
            this.groupControl1 = new GroupControl();
            this.txtName = new TextEdit();
            this.cbbComplaintType = new LookUpEdit();
            this.cbbBusinessType = new LookUpEdit();
            this.cbbBigProblem = new LookUpEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.lblOrderType = new LabelControl();
            this.btnReset = new SimpleButton();
            this.btnSearch = new SimpleButton();
            ((ISupportInitialize) this.bindingSource1).BeginInit();
            ((ISupportInitialize) this.gcSmallProblem).BeginInit();
            ((ISupportInitialize) this.gridView1).BeginInit();
            ((ISupportInitialize) this.gcbbDept).BeginInit();
            ((ISupportInitialize) this.gcbbTypeCode).BeginInit();
            ((ISupportInitialize) this.gcbbComplaintType).BeginInit();
            ((ISupportInitialize) this.searchCbbBigProblem).BeginInit();
            ((ISupportInitialize) this.repositoryItemSearchLookUpEdit1View).BeginInit();
            ((ISupportInitialize) this.gtxtProblemName).BeginInit();
            ((ISupportInitialize) this.gcbbComplaintLevel).BeginInit();
            ((ISupportInitialize) this.gcbbCompanyType).BeginInit();
            ((ISupportInitialize) this.gchkIsSingle).BeginInit();
            ((ISupportInitialize) this.gchkIsFine).BeginInit();
            ((ISupportInitialize) this.gtxtFines).BeginInit();
            ((ISupportInitialize) this.txtSeriaNo).BeginInit();
            ((ISupportInitialize) this.searchgcbbBuessionType).BeginInit();
            ((ISupportInitialize) this.searchgcbbCompaintType).BeginInit();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize) this.txtName.Properties).BeginInit();
            ((ISupportInitialize) this.cbbComplaintType.Properties).BeginInit();
            ((ISupportInitialize) this.cbbBusinessType.Properties).BeginInit();
            ((ISupportInitialize) this.cbbBigProblem.Properties).BeginInit();
            base.SuspendLayout();
            this.gcSmallProblem.Dock = DockStyle.Fill;
            this.gcSmallProblem.Location = new Point(0, 0x68);
            this.gcSmallProblem.MainView = this.gridView1;
            this.gcSmallProblem.Name = "gcSmallProblem";
            this.gcSmallProblem.RepositoryItems.AddRange(new RepositoryItem[] { this.gtxtProblemName, this.gcbbComplaintLevel, this.gchkIsFine, this.gtxtFines, this.gcbbTypeCode, this.gcbbDept, this.gcbbComplaintType, this.gcbbCompanyType, this.searchCbbBigProblem, this.searchgcbbBuessionType, this.searchgcbbCompaintType, this.txtSeriaNo, this.gchkIsSingle });
            this.gcSmallProblem.Size = new Size(0x3f0, 0x12d);
            this.gcSmallProblem.TabIndex = 1;
            this.gcSmallProblem.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colDept, this.colTypeCode, this.colComplaintType, this.colBigProblemName, this.colSmallProblemName, this.colComplaintLevel, this.colCompanyType, this.colIsSingle, this.colIsAFine, this.colFines, this.colSerialNo, this.colId, this.colCreateUserName, this.colCreateTime, this.colProblemId });
            this.gridView1.GridControl = this.gcSmallProblem;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CellValueChanged += new CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.colDept.Caption = "对应上投诉部门";
            this.colDept.ColumnEdit = this.gcbbDept;
            this.colDept.FieldName = "Dept";
            this.colDept.Name = "colDept";
            this.colDept.OptionsColumn.AllowEdit = false;
            this.gcbbDept.AutoHeight = false;
            this.gcbbDept.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gcbbDept.Name = "gcbbDept";
            this.gcbbDept.NullText = "";
            this.colTypeCode.Caption = "业务类型";
            this.colTypeCode.ColumnEdit = this.gcbbTypeCode;
            this.colTypeCode.FieldName = "Type";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 1;
            this.colTypeCode.Width = 0x43;
            this.gcbbTypeCode.AutoHeight = false;
            this.gcbbTypeCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gcbbTypeCode.Name = "gcbbTypeCode";
            this.gcbbTypeCode.NullText = "";
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gcbbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 2;
            this.colComplaintType.Width = 0x43;
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            this.gcbbComplaintType.NullText = "";
            this.colBigProblemName.Caption = "大类名称";
            this.colBigProblemName.ColumnEdit = this.searchCbbBigProblem;
            this.colBigProblemName.FieldName = "ProblemId";
            this.colBigProblemName.Name = "colBigProblemName";
            this.colBigProblemName.Visible = true;
            this.colBigProblemName.VisibleIndex = 0;
            this.colBigProblemName.Width = 0x5c;
            this.searchCbbBigProblem.AutoHeight = false;
            this.searchCbbBigProblem.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "检索", -1, true, true, false, ImageLocation.MiddleLeft, null, new KeyShortcut(Keys.None), appearance, "", null, null, true) });
            this.searchCbbBigProblem.Name = "searchCbbBigProblem";
            this.searchCbbBigProblem.NullText = "";
            this.searchCbbBigProblem.View = this.repositoryItemSearchLookUpEdit1View;
            this.searchCbbBigProblem.EditValueChanged += new EventHandler(this.searchCbbBigProblem_EditValueChanged);
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.colSmallProblemName.Caption = "问题名称";
            this.colSmallProblemName.ColumnEdit = this.gtxtProblemName;
            this.colSmallProblemName.FieldName = "Name";
            this.colSmallProblemName.Name = "colSmallProblemName";
            this.colSmallProblemName.Visible = true;
            this.colSmallProblemName.VisibleIndex = 3;
            this.colSmallProblemName.Width = 0x65;
            this.gtxtProblemName.AutoHeight = false;
            this.gtxtProblemName.MaxLength = 100;
            this.gtxtProblemName.Name = "gtxtProblemName";
            this.colComplaintLevel.Caption = "严重性";
            this.colComplaintLevel.ColumnEdit = this.gcbbComplaintLevel;
            this.colComplaintLevel.FieldName = "ComplaintLevel";
            this.colComplaintLevel.Name = "colComplaintLevel";
            this.colComplaintLevel.Visible = true;
            this.colComplaintLevel.VisibleIndex = 4;
            this.colComplaintLevel.Width = 0x43;
            this.gcbbComplaintLevel.AutoHeight = false;
            this.gcbbComplaintLevel.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gcbbComplaintLevel.Name = "gcbbComplaintLevel";
            this.gcbbComplaintLevel.NullText = "";
            this.colCompanyType.Caption = "作业类型";
            this.colCompanyType.ColumnEdit = this.gcbbCompanyType;
            this.colCompanyType.FieldName = "CompanyType";
            this.colCompanyType.Name = "colCompanyType";
            this.colCompanyType.Visible = true;
            this.colCompanyType.VisibleIndex = 7;
            this.colCompanyType.Width = 0x3c;
            this.gcbbCompanyType.AutoHeight = false;
            this.gcbbCompanyType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gcbbCompanyType.Name = "gcbbCompanyType";
            this.gcbbCompanyType.NullText = "";
            this.colIsSingle.Caption = "单问题单责任者";
            this.colIsSingle.ColumnEdit = this.gchkIsSingle;
            this.colIsSingle.FieldName = "IsSingle";
            this.colIsSingle.Name = "colIsSingle";
            this.colIsSingle.Visible = true;
            this.colIsSingle.VisibleIndex = 5;
            this.gchkIsSingle.AutoHeight = false;
            this.gchkIsSingle.Name = "gchkIsSingle";
            this.gchkIsSingle.NullText = "1";
            this.gchkIsSingle.ValueChecked = (short) 1;
            this.gchkIsSingle.ValueUnchecked = (short) 0;
            this.colIsAFine.Caption = "是否纪律问题";
            this.colIsAFine.ColumnEdit = this.gchkIsFine;
            this.colIsAFine.FieldName = "IsAFine";
            this.colIsAFine.Name = "colIsAFine";
            this.colIsAFine.Visible = true;
            this.colIsAFine.VisibleIndex = 6;
            this.colIsAFine.Width = 0x43;
            this.gchkIsFine.AutoHeight = false;
            this.gchkIsFine.Name = "gchkIsFine";
            this.gchkIsFine.NullText = "1";
            this.gchkIsFine.ValueChecked = (short) 1;
            this.gchkIsFine.ValueUnchecked = (short) 0;
            this.colFines.Caption = "罚款";
            this.colFines.ColumnEdit = this.gtxtFines;
            this.colFines.DisplayFormat.FormatString = "F4";
            this.colFines.DisplayFormat.FormatType = FormatType.Numeric;
            this.colFines.FieldName = "Fines";
            this.colFines.Name = "colFines";
            this.colFines.Visible = true;
            this.colFines.VisibleIndex = 8;
            this.colFines.Width = 0x40;
            this.gtxtFines.AutoHeight = false;
            this.gtxtFines.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.gtxtFines.Name = "gtxtFines";
            this.colSerialNo.Caption = "序号";
            this.colSerialNo.ColumnEdit = this.txtSeriaNo;
            this.colSerialNo.DisplayFormat.FormatType = FormatType.Numeric;
            this.colSerialNo.FieldName = "SerialNo";
            this.colSerialNo.Name = "colSerialNo";
            this.colSerialNo.Visible = true;
            this.colSerialNo.VisibleIndex = 9;
            this.colSerialNo.Width = 0x30;
            this.txtSeriaNo.AutoHeight = false;
            this.txtSeriaNo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSeriaNo.MaxLength = 5;
            this.txtSeriaNo.Name = "txtSeriaNo";
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CreateUser";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 10;
            this.colCreateUserName.Width = 0x40;
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 11;
            this.colCreateTime.Width = 0x5e;
            this.colProblemId.Caption = "大类问题";
            this.colProblemId.FieldName = "ProblemId";
            this.colProblemId.Name = "colProblemId";
            this.searchgcbbBuessionType.AutoHeight = false;
            this.searchgcbbBuessionType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.searchgcbbBuessionType.Name = "searchgcbbBuessionType";
            this.searchgcbbCompaintType.AutoHeight = false;
            this.searchgcbbCompaintType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.searchgcbbCompaintType.Name = "searchgcbbCompaintType";
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.cbbBusinessType);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblOrderType);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0x18);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x3f0, 0x50);
            this.groupControl1.TabIndex = 0x79;
            this.groupControl1.Text = "查询条件";
            this.txtName.Location = new Point(0x26f, 0x19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0x7d, 0x14);
            this.txtName.TabIndex = 0x7c;
            this.cbbComplaintType.Location = new Point(0xff, 0x19);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new Size(0x7d, 0x14);
            this.cbbComplaintType.TabIndex = 0x7b;
            this.cbbComplaintType.EditValueChanged += new EventHandler(this.cbbComplaintType_EditValueChanged);
            this.cbbBusinessType.Location = new Point(0x46, 0x19);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbBusinessType.Properties.NullText = "";
            this.cbbBusinessType.Size = new Size(0x7d, 0x14);
            this.cbbBusinessType.TabIndex = 0x7b;
            this.cbbBusinessType.EditValueChanged += new EventHandler(this.cbbBusinessType_EditValueChanged);
            this.cbbBigProblem.Location = new Point(0x1b7, 0x19);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Size = new Size(0x7d, 0x14);
            this.cbbBigProblem.TabIndex = 0x7b;
            this.labelControl1.Appearance.ForeColor = Color.FromArgb(0x20, 0x1f, 0x35);
            this.labelControl1.Location = new Point(570, 0x1c);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x30, 14);
            this.labelControl1.TabIndex = 0x7a;
            this.labelControl1.Text = "问题名称";
            this.labelControl3.Appearance.ForeColor = Color.FromArgb(0x20, 0x1f, 0x35);
            this.labelControl3.Location = new Point(0xc9, 0x1c);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x30, 14);
            this.labelControl3.TabIndex = 0x79;
            this.labelControl3.Text = "投诉类型";
            this.labelControl2.Appearance.ForeColor = Color.FromArgb(0x20, 0x1f, 0x35);
            this.labelControl2.Location = new Point(15, 0x1c);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x30, 14);
            this.labelControl2.TabIndex = 0x79;
            this.labelControl2.Text = "业务类型";
            this.lblOrderType.Appearance.ForeColor = Color.FromArgb(0x20, 0x1f, 0x35);
            this.lblOrderType.Location = new Point(0x181, 0x1c);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new Size(0x30, 14);
            this.lblOrderType.TabIndex = 0x79;
            this.lblOrderType.Text = "大类名称";
            this.btnReset.Location = new Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(0x4b, 0x17);
            this.btnReset.TabIndex = 0x76;
            this.btnReset.Text = "重置条件";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.btnSearch.Location = new Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x4b, 0x17);
            this.btnSearch.TabIndex = 0x76;
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f0, 0x195);
            base.Controls.Add(this.gcSmallProblem);
            base.Controls.Add(this.groupControl1);
            base.Name = "FrmSmallProblem";
            this.Text = "问题查询";
            base.Load += new EventHandler(this.FrmSmallProblem_Load);
            base.Controls.SetChildIndex(this.groupControl1, 0);
            base.Controls.SetChildIndex(this.gcSmallProblem, 0);
            ((ISupportInitialize) this.bindingSource1).EndInit();
            ((ISupportInitialize) this.gcSmallProblem).EndInit();
            ((ISupportInitialize) this.gridView1).EndInit();
            ((ISupportInitialize) this.gcbbDept).EndInit();
            ((ISupportInitialize) this.gcbbTypeCode).EndInit();
            ((ISupportInitialize) this.gcbbComplaintType).EndInit();
            ((ISupportInitialize) this.searchCbbBigProblem).EndInit();
            ((ISupportInitialize) this.repositoryItemSearchLookUpEdit1View).EndInit();
            ((ISupportInitialize) this.gtxtProblemName).EndInit();
            ((ISupportInitialize) this.gcbbComplaintLevel).EndInit();
            ((ISupportInitialize) this.gcbbCompanyType).EndInit();
            ((ISupportInitialize) this.gchkIsSingle).EndInit();
            ((ISupportInitialize) this.gchkIsFine).EndInit();
            ((ISupportInitialize) this.gtxtFines).EndInit();
            ((ISupportInitialize) this.txtSeriaNo).EndInit();
            ((ISupportInitialize) this.searchgcbbBuessionType).EndInit();
            ((ISupportInitialize) this.searchgcbbCompaintType).EndInit();
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize) this.txtName.Properties).EndInit();
            ((ISupportInitialize) this.cbbComplaintType.Properties).EndInit();
            ((ISupportInitialize) this.cbbBusinessType.Properties).EndInit();
            ((ISupportInitialize) this.cbbBigProblem.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
