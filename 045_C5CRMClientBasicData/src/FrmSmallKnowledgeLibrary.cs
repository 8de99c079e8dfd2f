/*
 * Maintains small-category knowledge entries in a grid, where each row holds a big-category id, a
 * mid-category id and a small title. On load the form gives the base class its select statement
 * and table name, and fills the in-grid lookups and the filter combos. The search button, or Enter
 * in the title box, calls BindData, and SetParameter builds the parameterised WHERE text from the
 * filter controls. InitNewRow stamps creator fields on new rows, and CheckRowData collects
 * validation messages. Update either soft-deletes a row or sends an insert with a duplicate check
 * on the small title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using C5.CRM.Client.Service;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 小类知识库
    /// </summary>
    [NORRAREL.Framework.Client.CoreManager.View("/BasicData/FrmSmallKnowledgeLibrary")]
    public class FrmSmallKnowledgeLibrary : FrmSimpleDataBase
    {
        /// <summary>
        /// One static helper is shared by every instance and used only in Update, where it turns
        /// the insert parameter list into the array the data adapter takes.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit cbbMidKnowledgeLibrary;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LookUpEdit cbbBigKnowledgeLibrary;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSmallKnowledgeLibrary;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBigKnowledgeTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SearchBigKnowledgeTitle;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colMidKnowledgeTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SearchMidKnowledgeTitle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallKnowledgeTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtSmallKnowledgeTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colBigKnowledgeRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtBigKnowledgeTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtMidKnowledgeTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBigKnowledgeTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtBigKnowledgeRemark;

        /// <summary>
        /// Hands this form's grid and view to the base-class properties. This must come after
        /// InitializeComponent, because the fields are null until it runs.
        /// </summary>
        public FrmSmallKnowledgeLibrary()
        {
            InitializeComponent();
            GridControl = gridControl1;
            GridView = gridView1;
        }
        protected override void SetParameter(ref string sWhere) //设置查询条件
        {
            ParameterInfos = new List<ParameterInfo>();
            sWhere += " 1=1 AND ISNULL(Dele,0) = @dele ";
            // The "@dele" parameter is added to the list every time, so rows marked as deleted
            // are left out of the results.
            ParameterInfos.Add(new ParameterInfo("@dele", "0"));
            // The combo value is converted to an int and compared with ComboAllKey. Only a real
            // category id adds a filter.
            if (Convert.ToInt32(cbbBigKnowledgeLibrary.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere += " AND BigKnowledgeTitle = @BigKnowledgeTitle";
                ParameterInfos.Add(new ParameterInfo("BigKnowledgeTitle", cbbBigKnowledgeLibrary.EditValue.ToString()));
            }
            if (Convert.ToInt32(cbbMidKnowledgeLibrary.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere += " AND MidKnowledgeTitle = @MidKnowledgeTitle";
                ParameterInfos.Add(new ParameterInfo("MidKnowledgeTitle", cbbMidKnowledgeLibrary.EditValue.ToString()));
            }
            // Text that is blank after trimming adds no clause. Otherwise the trimmed text is
            // wrapped in % so any title containing it matches.
            if (!string.IsNullOrEmpty(txtSmallKnowledgeLibrary.Text.Trim()))
            {
                sWhere += " AND SmallKnowledgeTitle like @SmallKnowledgeTitle";
                ParameterInfos.Add(new ParameterInfo("SmallKnowledgeTitle", "%" + txtSmallKnowledgeLibrary.Text.Trim() + "%"));
            }
            // ORDER BY is appended last so it follows every optional filter.
            sWhere += " Order By CreateTime Desc";
        }

        /// <summary>
        /// The select statement and TableName are set before any data is bound. The grid's lookup
        /// editors are filled before the filter combos are initialised.
        /// </summary>
        private void FrmSmallKnowledgeLibrary_Load(object sender, EventArgs e)  //窗体加载
        {
            SelectCommandString = "select SmallKnowledgeId,BigKnowledgeTitle,MidKnowledgeTitle,SmallKnowledgeTitle"
                                        + ",CreateStationName,CreateStationCode,CreateUserName,CreateTime,UpdateUserName,UpdateTime ,BigKnowledgeRemark "
                                        + " from dbo.SmallKnowledgeLibrary ";
            DefalutAddColumn = "CreateStationName";
            DefalutEditColumn = "CreateStationName";
            TableName = "SmallKnowledgeLibrary";
            gridControl1.DataSource = bindingSource1;
            // Fills the in-grid lookups so the Big and Mid id columns show titles instead of raw
            // ids.
            BindBigAndMidKnowledge();
            CrmServiceComboBoxHelper.InitBigKnowledge(cbbBigKnowledgeLibrary, true);
            CrmServiceComboBoxHelper.InitMidKnowledge(cbbMidKnowledgeLibrary, true);
            txtSmallKnowledgeLibrary.Text = string.Empty;
        }

        /// <summary>
        /// The base initialisation runs first. The audit columns are then filled from the logged-in
        /// user's station and name and from CoreTime.SystemTime. These columns are read-only in the
        /// grid, so they are set only here.
        /// </summary>
        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            dataRow["CreateStationName"] = OrgDataService.FindOrgName(AuthManager.AuthUserInfo.StationId);
            dataRow["CreateStationCode"] = AuthManager.AuthUserInfo.StationId;
            dataRow["CreateUserName"] = AuthManager.AuthUserInfo.UserName;
            dataRow["CreateTime"] = CoreTime.SystemTime;
        }
        /// <summary>
        /// Only the first row of the first table is examined. A deleted row becomes an UPDATE that
        /// sets Dele = 1, and the method returns without an insert.
        /// </summary>
        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            #region new UpdateDataset

            DataRow dataRow = dataset.Tables[0].Rows[0];
            if (dataRow.RowState == DataRowState.Deleted)
            {
                string sql =
                    "update SmallKnowledgeLibrary set Dele = 1"
                    + " where SmallKnowledgeId = @Id";
                // The id is read through DataRowVersion.Original because a deleted DataRow throws
                // when its current values are read.
                return WcfDataAccessHelper.ExecuteNonQuery(sql, new List<ParameterInfo> { new ParameterInfo("@Id", dataRow["SmallKnowledgeId", DataRowVersion.Original]) });
            }

            // Keyword and Title are dropped if present, so they are not carried into the insert
            // built below.
            if (dataset.Tables[0].Columns.Contains("Keyword"))
                dataset.Tables[0].Columns.Remove("Keyword");
            if (dataset.Tables[0].Columns.Contains("Title"))
                dataset.Tables[0].Columns.Remove("Title");

            var databaseAccess = new DatabaseAccessHelper();
            dataset = databaseAccess.GetConstantValue(dataset);


            // The new key is taken from "Norrarel.Crm.GetMaxKey" for the "Id" column. This branch
            // only builds insert SQL, so edited rows go through the same insert path.
            BatchParamInfo batchParamInfo = databaseAccess.GetInsertNoValue(
                    dataset.Tables[0].Rows[0], sTableName, "Norrarel.Crm.GetMaxKey", "Id");
            // The same statement serves as the adapter's select and as the basis of the duplicate
            // check below.
            var strSql = "SELECT SmallKnowledgeId,BigKnowledgeTitle,MidKnowledgeTitle,SmallKnowledgeTitle "
                    + "FROM [dbo].[SmallKnowledgeLibrary] (nolock) Order By CreateTime Desc";
            var da = new DataAdapterInfo
            {
                Build = true,
                SelectSql = strSql,
                InsertSql = batchParamInfo.SqlString,
                InsertParameters = ParamHelper.ToParameterArray(batchParamInfo.ParameterList)
            };
            // The table is renamed to SmallKnowledgeLibrary so the dataset table name lines up
            // with the adapter's statements.
            dataset.Tables[0].TableName = "SmallKnowledgeLibrary";
            //加入验证信息，校验是否重复
            var checkFileds = new List<string> { "SmallKnowledgeTitle" };
            // GetCheck builds the check information from the SmallKnowledgeTitle field and strSql.
            // UpdateDataset receives it together with the adapter.
            da.CheckInfos = GetCheck(dataset, checkFileds, strSql);

            return WcfDataAccessHelper.UpdateDataset(da, dataset);

            #endregion 
        }
        /// <summary>
        /// Returns an empty string for a deleted row, so deletions are never validated. Otherwise
        /// one line is appended per failing field, while columnName keeps only the first failing
        /// field. Example: if both the big category and the remark fail, both messages are returned
        /// and focus goes to BigKnowledgeTitle.
        /// </summary>
        protected override string CheckRowData(DataSet dsChange)  //检查行是否为空
        {
            string sMessage = "";
            string columnName = "";
            DataRow dataRow = dsChange.Tables[0].Rows[0];
            if (dataRow.RowState == DataRowState.Deleted)
            {
                return sMessage;
            }
            if (string.IsNullOrEmpty(dataRow["BigKnowledgeTitle"].ToString()))
            {
                columnName += string.IsNullOrEmpty(columnName) ? "BigKnowledgeTitle" : "";
                sMessage += "请选择大类知识库!" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dataRow["MidKnowledgeTitle"].ToString()))
            {
                columnName += string.IsNullOrEmpty(columnName) ? "MidKnowledgeTitle" : "";
                sMessage += "请选择中类知识库!" + Environment.NewLine;
            }
            var smessage = string.Empty;
            // The title is checked with a limit of 200. The remark below may be empty but is
            // limited to 500. smessage is reused, and its text is appended after each field's
            // label.
            if (!ValidationHelper.ValidateString(dataRow["SmallKnowledgeTitle"] as string, 200, ref smessage))
            {
                columnName += string.IsNullOrEmpty(columnName) ? "SmallKnowledgeTitle" : "";
                sMessage += "小类知识库" + smessage + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateStringCanEmpty(dataRow["BigKnowledgeRemark"].ToString(), 500, ref smessage))
            {
                columnName += string.IsNullOrEmpty(columnName) ? "BigKnowledgeRemark" : "";
                sMessage += "备注" + smessage + Environment.NewLine;
            }
            // Focuses the first failing column and opens its editor, so the user lands on the
            // field to fix.
            gridView1.FocusedColumn = gridView1.Columns[columnName];
            gridView1.ShowEditor();
            return sMessage;
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Clearing ItemIndex to -1 and emptying the text only resets the filter controls. No
        /// search runs until the user searches again.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cbbBigKnowledgeLibrary.ItemIndex = -1;
            cbbMidKnowledgeLibrary.ItemIndex = -1;
            txtSmallKnowledgeLibrary.Text = string.Empty;
        }
        /// <summary>
        /// Enter runs the same search as the button.
        /// </summary>
        private void txtSmallKnowledgeLibrary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, new EventArgs());
            }
        }
        /// <summary>
        /// Both grid lookups store Id, while the big lookup displays Title and the mid lookup
        /// displays Keyword. The big lookup's popup gets Title and Keyword columns, and the mid
        /// popup gets Keyword. Empty NullText and hidden clear buttons keep unset cells blank and
        /// stop users from clearing a value.
        /// </summary>
        private void BindBigAndMidKnowledge()
        {
            SearchBigKnowledgeTitle.DataSource = CrmBaseDataFromService.FindBigAndMidKnowledge();
            SearchMidKnowledgeTitle.DataSource = CrmBaseDataFromService.FindMidKnowledge();
            SearchBigKnowledgeTitle.DisplayMember = "Title";
            SearchBigKnowledgeTitle.ValueMember = "Id";
            SearchMidKnowledgeTitle.DisplayMember = "Keyword";
            SearchMidKnowledgeTitle.ValueMember = "Id";
            var bigTitle = this.repositoryItemSearchLookUpEdit1View.Columns.AddField("Title");//大类知识库
            bigTitle.VisibleIndex = 1;
            bigTitle.Caption = "大类知识库";
            var midTitle = this.repositoryItemSearchLookUpEdit1View.Columns.AddField("Keyword");//中类知识库
            midTitle.VisibleIndex = 2;
            midTitle.Caption = "中类知识库";
            //添加在小类改变中类时绑定后面的中类知识库
            var midTitles = gridView2.Columns.AddField("Keyword");//中类知识库
            midTitles.VisibleIndex = 3;
            midTitles.Caption = "中类知识库";
            SearchBigKnowledgeTitle.NullText = "";
            SearchBigKnowledgeTitle.ShowClearButton = false;
            SearchMidKnowledgeTitle.NullText = "";
            SearchMidKnowledgeTitle.ShowClearButton = false;
        }
        /// <summary>
        /// The mid-category column is read-only in the grid, so this handler is the way its value
        /// is set. Picking a big category looks up a row by the chosen id and writes that row's Id
        /// into the focused row's category fields, then moves focus to the SmallKnowledgeTitle
        /// cell. If the lookup returns null or no row is focused, nothing changes.
        /// </summary>
        private void SearchBigKnowledgeTitle_EditValueChanged(object sender, EventArgs e)
        {
            var Title = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            DataRow dataRow = CrmBaseDataFromService.FindMidKnowledgeByBig(Title.EditValue.ToString());
            DataRow value = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
            if (dataRow != null && value != null)
            {
                value["MidKnowledgeTitle"] = dataRow["Id"];
                value["BigKnowledgeTitle"] = dataRow["Id"];
                var view = gridControl1.FocusedView as ColumnView;
                if (view != null)
                {
                    var editColumn = view.Columns["SmallKnowledgeTitle"];
                    if (editColumn != null)
                    {
                        view.FocusedColumn = editColumn;
                        view.FocusedRowHandle = this.gridView1.FocusedRowHandle;
                    }
                }
            }
        }
        /// <summary>
        /// A null value is ignored. Otherwise the mid filter combo is reloaded for the chosen big
        /// category, with an "all" entry.
        /// </summary>
        private void cbbBigKnowledgeLibrary_EditValueChanged(object sender, EventArgs e)
        {
            if (cbbBigKnowledgeLibrary.EditValue == null)
                return;
            BindMidKnowledge(cbbMidKnowledgeLibrary, cbbBigKnowledgeLibrary.EditValue.ToString(), true);
        }
        /// <summary>
        /// Columns and data source are cleared first, so entries from the previous big category
        /// never remain. A non-numeric id, a null table, or an empty table without the "all" row
        /// throws inside the try. In that case the source is left null and the exception goes
        /// through the UI policy.
        /// </summary>
        private void BindMidKnowledge(LookUpEdit lookUpEdit, string bigKnowledgeId, bool isAddAll)
        {
            DataTable dt = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                dt = CrmBaseDataFromService.FindCbbMidKnowledgeByBig(Convert.ToInt32(bigKnowledgeId));
                // With isAddAll, an "all" row is inserted at index 0 and then selected. Example: a
                // big category with two mids yields three rows, and the filter returns to "all".
                if (isAddAll)
                {
                    var dr = dt.NewRow();
                    dr["Id"] = ComboCommonValue.ComboAllKey;
                    dr["Keyword"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dr, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "Keyword";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Keyword", "中类知识库"));
                lookUpEdit.EditValue = dt.Rows[0]["Id"].ToString();
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.UIPolicy);
            }
        }

        /// <summary>
        /// Disposes the designer components container before base disposal.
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
        /// Builds the filter panel and the grid, and wires the handlers: Load, the search and reset
        /// buttons, Enter in the title box, the big filter combo's value change, and the
        /// big-category grid lookup's value change.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtSmallKnowledgeLibrary = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbMidKnowledgeLibrary = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cbbBigKnowledgeLibrary = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBigKnowledgeTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SearchBigKnowledgeTitle = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMidKnowledgeTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SearchMidKnowledgeTitle = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSmallKnowledgeTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtSmallKnowledgeTitle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCreateStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBigKnowledgeRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtBigKnowledgeTitle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gtxtMidKnowledgeTitle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gccbBigKnowledgeTitle = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gtxtBigKnowledgeRemark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmallKnowledgeLibrary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidKnowledgeLibrary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigKnowledgeLibrary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchBigKnowledgeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchMidKnowledgeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtSmallKnowledgeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtBigKnowledgeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtMidKnowledgeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigKnowledgeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtBigKnowledgeRemark)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtSmallKnowledgeLibrary);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cbbMidKnowledgeLibrary);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.cbbBigKnowledgeLibrary);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(941, 68);
            this.panelControl1.TabIndex = 6;
            // 
            // txtSmallKnowledgeLibrary
            // 
            this.txtSmallKnowledgeLibrary.Location = new System.Drawing.Point(529, 8);
            this.txtSmallKnowledgeLibrary.Name = "txtSmallKnowledgeLibrary";
            this.txtSmallKnowledgeLibrary.Size = new System.Drawing.Size(136, 20);
            this.txtSmallKnowledgeLibrary.TabIndex = 135;
            this.txtSmallKnowledgeLibrary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSmallKnowledgeLibrary_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(463, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 130;
            this.labelControl4.Text = "小类知识库：";
            // 
            // cbbMidKnowledgeLibrary
            // 
            this.cbbMidKnowledgeLibrary.Location = new System.Drawing.Point(303, 8);
            this.cbbMidKnowledgeLibrary.Name = "cbbMidKnowledgeLibrary";
            this.cbbMidKnowledgeLibrary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMidKnowledgeLibrary.Size = new System.Drawing.Size(136, 20);
            this.cbbMidKnowledgeLibrary.TabIndex = 129;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(241, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 128;
            this.labelControl3.Text = "中类知识库：";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(79, 34);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 27);
            this.btnReset.TabIndex = 127;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(16, 34);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(56, 27);
            this.btnSearch.TabIndex = 126;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cbbBigKnowledgeLibrary
            // 
            this.cbbBigKnowledgeLibrary.Location = new System.Drawing.Point(85, 8);
            this.cbbBigKnowledgeLibrary.Name = "cbbBigKnowledgeLibrary";
            this.cbbBigKnowledgeLibrary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigKnowledgeLibrary.Size = new System.Drawing.Size(136, 20);
            this.cbbBigKnowledgeLibrary.TabIndex = 3;
            this.cbbBigKnowledgeLibrary.EditValueChanged += new System.EventHandler(this.cbbBigKnowledgeLibrary_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "大类知识库：";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 92);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gtxtBigKnowledgeTitle,
            this.gtxtMidKnowledgeTitle,
            this.gccbBigKnowledgeTitle,
            this.SearchBigKnowledgeTitle,
            this.gtxtBigKnowledgeRemark,
            this.SearchMidKnowledgeTitle,
            this.gtxtSmallKnowledgeTitle});
            this.gridControl1.Size = new System.Drawing.Size(941, 352);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBigKnowledgeTitle,
            this.colMidKnowledgeTitle,
            this.colSmallKnowledgeTitle,
            this.colCreateStationName,
            this.colCreateStationCode,
            this.colCreateUserName,
            this.colCreateTime,
            this.colUpdateUserName,
            this.colUpdateTime,
            this.colBigKnowledgeRemark});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBigKnowledgeTitle
            // 
            this.colBigKnowledgeTitle.Caption = "大类知识库";
            this.colBigKnowledgeTitle.ColumnEdit = this.SearchBigKnowledgeTitle;
            this.colBigKnowledgeTitle.FieldName = "BigKnowledgeTitle";
            this.colBigKnowledgeTitle.Name = "colBigKnowledgeTitle";
            this.colBigKnowledgeTitle.Visible = true;
            this.colBigKnowledgeTitle.VisibleIndex = 0;
            // 
            // SearchBigKnowledgeTitle
            // 
            this.SearchBigKnowledgeTitle.AutoHeight = false;
            this.SearchBigKnowledgeTitle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SearchBigKnowledgeTitle.Name = "SearchBigKnowledgeTitle";
            this.SearchBigKnowledgeTitle.View = this.repositoryItemSearchLookUpEdit1View;
            this.SearchBigKnowledgeTitle.EditValueChanged += new System.EventHandler(this.SearchBigKnowledgeTitle_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colMidKnowledgeTitle
            // 
            this.colMidKnowledgeTitle.Caption = "中类知识库";
            this.colMidKnowledgeTitle.ColumnEdit = this.SearchMidKnowledgeTitle;
            this.colMidKnowledgeTitle.FieldName = "MidKnowledgeTitle";
            this.colMidKnowledgeTitle.Name = "colMidKnowledgeTitle";
            this.colMidKnowledgeTitle.OptionsColumn.AllowEdit = false;
            this.colMidKnowledgeTitle.OptionsColumn.ReadOnly = true;
            this.colMidKnowledgeTitle.Visible = true;
            this.colMidKnowledgeTitle.VisibleIndex = 1;
            // 
            // SearchMidKnowledgeTitle
            // 
            this.SearchMidKnowledgeTitle.AutoHeight = false;
            this.SearchMidKnowledgeTitle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SearchMidKnowledgeTitle.Name = "SearchMidKnowledgeTitle";
            this.SearchMidKnowledgeTitle.View = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colSmallKnowledgeTitle
            // 
            this.colSmallKnowledgeTitle.Caption = "小类知识库";
            this.colSmallKnowledgeTitle.ColumnEdit = this.gtxtSmallKnowledgeTitle;
            this.colSmallKnowledgeTitle.FieldName = "SmallKnowledgeTitle";
            this.colSmallKnowledgeTitle.Name = "colSmallKnowledgeTitle";
            this.colSmallKnowledgeTitle.Visible = true;
            this.colSmallKnowledgeTitle.VisibleIndex = 2;
            // 
            // gtxtSmallKnowledgeTitle
            // 
            this.gtxtSmallKnowledgeTitle.AutoHeight = false;
            this.gtxtSmallKnowledgeTitle.Name = "gtxtSmallKnowledgeTitle";
            // 
            // colCreateStationName
            // 
            this.colCreateStationName.Caption = "创建网点";
            this.colCreateStationName.FieldName = "CreateStationName";
            this.colCreateStationName.Name = "colCreateStationName";
            this.colCreateStationName.OptionsColumn.AllowEdit = false;
            this.colCreateStationName.OptionsColumn.ReadOnly = true;
            this.colCreateStationName.Visible = true;
            this.colCreateStationName.VisibleIndex = 3;
            // 
            // colCreateStationCode
            // 
            this.colCreateStationCode.Caption = "创建网点编码";
            this.colCreateStationCode.FieldName = "CreateStationCode";
            this.colCreateStationCode.Name = "colCreateStationCode";
            this.colCreateStationCode.OptionsColumn.AllowEdit = false;
            this.colCreateStationCode.OptionsColumn.ReadOnly = true;
            this.colCreateStationCode.Visible = true;
            this.colCreateStationCode.VisibleIndex = 4;
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.OptionsColumn.ReadOnly = true;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 5;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 6;
            // 
            // colUpdateUserName
            // 
            this.colUpdateUserName.Caption = "修改人";
            this.colUpdateUserName.FieldName = "UpdateUserName";
            this.colUpdateUserName.Name = "colUpdateUserName";
            this.colUpdateUserName.OptionsColumn.AllowEdit = false;
            this.colUpdateUserName.OptionsColumn.ReadOnly = true;
            this.colUpdateUserName.Visible = true;
            this.colUpdateUserName.VisibleIndex = 7;
            // 
            // colUpdateTime
            // 
            this.colUpdateTime.Caption = "修改时间";
            this.colUpdateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colUpdateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUpdateTime.FieldName = "UpdateTime";
            this.colUpdateTime.Name = "colUpdateTime";
            this.colUpdateTime.OptionsColumn.AllowEdit = false;
            this.colUpdateTime.OptionsColumn.ReadOnly = true;
            this.colUpdateTime.Visible = true;
            this.colUpdateTime.VisibleIndex = 8;
            // 
            // colBigKnowledgeRemark
            // 
            this.colBigKnowledgeRemark.Caption = "备注";
            this.colBigKnowledgeRemark.FieldName = "BigKnowledgeRemark";
            this.colBigKnowledgeRemark.Name = "colBigKnowledgeRemark";
            this.colBigKnowledgeRemark.Visible = true;
            this.colBigKnowledgeRemark.VisibleIndex = 9;
            // 
            // gtxtBigKnowledgeTitle
            // 
            this.gtxtBigKnowledgeTitle.AutoHeight = false;
            this.gtxtBigKnowledgeTitle.Name = "gtxtBigKnowledgeTitle";
            // 
            // gtxtMidKnowledgeTitle
            // 
            this.gtxtMidKnowledgeTitle.AutoHeight = false;
            this.gtxtMidKnowledgeTitle.Name = "gtxtMidKnowledgeTitle";
            // 
            // gccbBigKnowledgeTitle
            // 
            this.gccbBigKnowledgeTitle.AutoHeight = false;
            this.gccbBigKnowledgeTitle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBigKnowledgeTitle.Name = "gccbBigKnowledgeTitle";
            // 
            // gtxtBigKnowledgeRemark
            // 
            this.gtxtBigKnowledgeRemark.AutoHeight = false;
            this.gtxtBigKnowledgeRemark.Name = "gtxtBigKnowledgeRemark";
            // 
            // FrmSmallKnowledgeLibrary
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 444);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSmallKnowledgeLibrary";
            this.Text = "FrmSmallKnowledgeLibrary";
            this.Load += new System.EventHandler(this.FrmSmallKnowledgeLibrary_Load);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmallKnowledgeLibrary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidKnowledgeLibrary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigKnowledgeLibrary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchBigKnowledgeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchMidKnowledgeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtSmallKnowledgeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtBigKnowledgeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtMidKnowledgeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigKnowledgeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtBigKnowledgeRemark)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
