/*
 * Lists, filters and edits the rows of CRM_CASHIER_VERIFY_CONFIG whose DELETE_TAG is 0, in a grid
 * on a form built on FrmSimpleDataBase. On load it sets the base form's select SQL, table name and
 * default columns, then fills the province and department lookup editors used inside grid cells.
 * The filter panel holds a province text box, whose Tag carries the chosen province code, and a
 * type box; SetParameter turns both into parameterised conditions. Picking a province or
 * department in a cell copies its name into the row and moves focus to the next column to fill.
 * Update builds an insert command, sets PROVINCE_ID as the check key and sends the dataset through
 * WcfDataAccessHelper.
 */
#region  程序集引用...

using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using static NORRAREL.SecurityCenter.Core.AuthManager;

#endregion

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 配置收银审核凭据
    /// </summary>
    [View("/BasicData/FrmVerifyConfig")]
    public class FrmVerifyConfig : FrmSimpleDataBase
    {
        /// <summary>
        /// 参数帮助器
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// 初始化 <see cref="FrmVerifyConfig"/> 类
        /// </summary>
        public FrmVerifyConfig()
        {
            // InitializeComponent must run first: gridControl1 and gridView1 are created there, so
            // assigning them earlier would hand the base form nulls.
            this.InitializeComponent();
            this.GridControl = this.gridControl1;
            this.GridView = this.gridView1;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">
        /// 对象事件的发送者
        /// </param>
        /// <param name="e">
        /// 事件参数
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmVerifyConfig_Load(object sender, EventArgs e)
        {
            // 指定界面使用的主表
            this.SelectCommandString = "SELECT * FROM CRM_CASHIER_VERIFY_CONFIG WHERE  DELETE_TAG=0 ORDER BY ID";
            this.DefalutAddColumn = "PROVINCE_ID";
            this.DefalutEditColumn = "PROVINCE_ID";
            this.TableName = "CRM_CASHIER_VERIFY_CONFIG";

            //绑定数据源
            this.gridControl1.DataSource = this.bindingSource1;
            //绑定省份自动完成
            MdmAutoCompleteHelper.InitProvinceAutoComplete(this.atxtProv);
            // The filter box and the grid's TYPE cell editor are both bound from the same Types
            // enum, so they list the same entries.
            EnumBindHelper.InitLookUpEdit(this.txtType, typeof(Types));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.LookUpEditType, typeof(Types));
            // Both lookup sources are loaded once, when the form loads; each repository editor is
            // shared by every row of the grid.
            this.BindProvinceCodeByGrid();
            this.BindStationCodeByGrid();
        }

        /// <summary>
        /// Runs when an entry is picked from the province autocomplete list; obj is expected to be
        /// a DataRowView with NAME and CODE columns, and anything else is ignored.
        /// </summary>
        private void atxtProv_ItemSelected(object obj)
        {
            System.Data.DataRowView dataRow = obj as System.Data.DataRowView;
            if (dataRow != null)
            {
                this.atxtProv.TriggersEnabled = false;
                this.atxtProv.Text = dataRow["NAME"] as string;
                // Tag is set after Text on purpose: changing Text raises EditValueChanged, which
                // clears Tag, so the reverse order would lose the code.
                this.atxtProv.Tag = dataRow["CODE"] as string;
                this.atxtProv.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 绑定省份编码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindProvinceCodeByGrid()
        {
            // Only provinces with ISACTIVE = 1 are offered; if none match, ToDataTable returns
            // null and the lookup gets no data source.
            DataRow[] rows = DistrictService.FindProvince().Select("ISACTIVE =1");
            SearchLookUpEditProv.DataSource = this.ToDataTable(rows);
            SearchLookUpEditProv.DisplayMember = "CODE";
            SearchLookUpEditProv.ValueMember = "CODE";
            // Display and value members are both CODE, so the cell stores and shows the code; the
            // name reaches PROVINCE_NAME only through SearchLookUpEditProv_EditValueChanged.
            var column = SearchLookUpEditProv.View.Columns.AddField("CODE");
            column.VisibleIndex = 0;
            column.Caption = "省份编码";
            var NAMEField = SearchLookUpEditProv.View.Columns.AddField("NAME");
            NAMEField.VisibleIndex = 1;
            NAMEField.Caption = "省份名称";
            this.SearchLookUpEditProv.NullText = "";
            this.SearchLookUpEditProv.ShowClearButton = false;
        }

        /// <summary>
        /// 绑定接单部门编码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindStationCodeByGrid()
        {
            // Select() with no filter takes every department row, unlike the province list, which
            // is filtered on ISACTIVE.
            DataRow[] rows = OrgDataService.FindOrg().Select();
            SearchLookUpEditStation.DataSource = this.ToDataTable(rows);
            SearchLookUpEditStation.DisplayMember = "CODE";
            SearchLookUpEditStation.ValueMember = "CODE";
            var column = SearchLookUpEditStation.View.Columns.AddField("CODE");
            column.VisibleIndex = 0;
            column.Caption = "部门编码";
            var NAMEField = SearchLookUpEditStation.View.Columns.AddField("NAME");
            NAMEField.VisibleIndex = 1;
            NAMEField.Caption = "部门名称";
            this.SearchLookUpEditStation.NullText = "";
            this.SearchLookUpEditStation.ShowClearButton = false;
        }

        /// <summary>
        /// Copies a DataRow array into a new table: Clone copies the schema only, then ImportRow
        /// adds a copy of each row. For example, three rows from a five-column table give a new
        /// five-column table holding three rows. A null or empty array gives null, not an empty
        /// table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Data.DataTable ToDataTable(DataRow[] drs)
        {
            //若DataRow数组长度为0,则返回null
            if (drs == null || drs.Length == 0)
                return null;

            //克隆DataRow的表架构
            System.Data.DataTable dt = drs[0].Table.Clone();

            //将DataRow数组中每行对象都添加到dt中
            foreach (System.Data.DataRow dr in drs)
            {
                //将指定dr的一个副本添加到dt中
                dt.ImportRow(dr);
            }

            return dt;
        }

        /// <summary>
        /// 修改省份
        /// </summary>
        /// <param name="sender">对象事件的发送者</param>
        /// <param name="e">事件参数 </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchLookUpEditProv_EditValueChanged(object sender, EventArgs e)
        {
            // The handler is attached to the repository item, but sender is the editor currently
            // open in the cell; its popup view's focused row is the entry just chosen.
            DevExpress.XtraEditors.SearchLookUpEdit searchLookUp = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            DataRowView rowView = (DataRowView)searchLookUp.Properties.View.GetFocusedRow();
            DataRow row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
            // PROVINCE_NAME is read-only in the grid, so this assignment is how the name column
            // gets filled on this form.
            row["PROVINCE_NAME"] = rowView["NAME"];
            var curView = this.gridControl1.FocusedView as ColumnView;
            if (curView != null)
            {
                // Focus jumps to the department code column on the same row, past the read-only
                // name column and the type column.
                GridColumn col = curView.Columns["ACCEPT_STATION"];
                if (col != null)
                {
                    curView.FocusedColumn = col;
                    curView.FocusedRowHandle = this.gridView1.FocusedRowHandle;
                }
            }
        }

        /// <summary>
        /// 修改接单部门编码
        /// </summary>
        /// <param name="sender">对象事件的发送者</param>
        /// <param name="e">事件参数 </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchLookUpEditStation_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit searchLookUp = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            DataRowView rowView = (DataRowView)searchLookUp.Properties.View.GetFocusedRow();
            DataRow row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
            // ACCEPT_STATION_NAME is read-only in the grid and is filled here from the chosen
            // department's NAME.
            row["ACCEPT_STATION_NAME"] = rowView["NAME"];
            var curView = this.gridControl1.FocusedView as ColumnView;
            if (curView != null)
            {
                // Focus moves on to the user code column, past the read-only department name.
                GridColumn col = curView.Columns["ACCEPT_USER"];
                if (col != null)
                {
                    curView.FocusedColumn = col;
                    curView.FocusedRowHandle = this.gridView1.FocusedRowHandle;
                }
            }
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="sWhere">Where条件 语句</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SetParameter(ref string sWhere)
        {
            // The conditions below start with AND, so they are joined onto whatever the base call
            // leaves in sWhere.
            base.SetParameter(ref sWhere);
            // The test is on the text, but the value sent is the Tag; if the text was typed rather
            // than picked, EditValueChanged has cleared Tag and the parameter carries null.
            if (!string.IsNullOrEmpty(this.atxtProv.Text))
            {
                sWhere += " AND A.PROVINCE_ID = @PROVINCE_ID ";
                this.ParameterInfos.Add(new ParameterInfo("PROVINCE_ID", this.atxtProv.Tag));
            }
            // A type of -1 means no type filter; the reset button sets -1. A null EditValue, from
            // a box never set, is treated as no type filter too.
            if (this.txtType.EditValue != null && Convert.ToInt32(this.txtType.EditValue) > -1)
            {
                sWhere += " AND A.TYPE = @TYPE ";
                this.ParameterInfos.Add(new ParameterInfo("TYPE", this.txtType.EditValue));
            }

            // ORDER BY is appended last, so any new condition must be added above this line.
            sWhere += " ORDER BY ID";
        }

        /// <summary>
        /// 初始化新的数据源
        /// </summary>
        /// <param name="dataRow">数据行</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            // Audit fields come from the logged-in user and system time; DELETE_TAG 0 keeps the
            // new row inside the select's DELETE_TAG=0 filter on reload.
            dataRow["CREATE_USER"] = AuthUserInfo.LoginName;
            dataRow["CREATE_USER_NAME"] = AuthUserInfo.UserName;
            dataRow["CREATE_STATION"] = AuthUserInfo.StationId;
            dataRow["CREATE_TIME"] = CoreTime.SystemTime;
            dataRow["DELETE_TAG"] = 0;
        }

        /// <summary>
        /// 更新配置表
        /// </summary>
        /// <param name="dataset">数据集</param>
        /// <param name="tableName">表名称</param>
        /// <param name="seq">sql指令</param>
        /// <returns>受影响的行数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int Update(DataSet dataset, string tableName, string seq)
        {
            var helper = new DatabaseAccessHelper();
            dataset = helper.GetConstantValue(dataset);
            // The insert SQL and parameter list are built from the first row of the first table
            // only, with seq and the ID column passed along.
            BatchParamInfo paramInfo = helper.GetInsertNoValue(dataset.Tables[0].Rows[0], tableName, seq, "ID");
            var dataAdapterInfo = new DataAdapterInfo
                                      {
                                          Build = true,
                                          SelectSql = this.SelectCommandString,
                                          InsertSql = paramInfo.SqlString,
                                          InsertParameters = ParamHelper.ToParameterArray(paramInfo.ParameterList),
                                      };
            // The table is renamed to CONFIG before GetCheck, and PROVINCE_ID is given as the key
            // field for the check infos sent with the update.
            dataset.Tables[0].TableName = "CONFIG";
            IList<string> keyFields = new List<string> { "PROVINCE_ID" };
            dataAdapterInfo.CheckInfos = this.GetCheck(dataset, keyFields);
            try
            {
                return WcfDataAccessHelper.UpdateDataset(null, dataAdapterInfo, dataset, ModuleName.CRM);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // On any exception the error is shown through CommonUI and 0 is returned, so the
                // caller sees zero affected rows rather than an exception.
                return 0;
            }
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender">对象事件的发送者</param>
        /// <param name="e">事件参数 </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reloads the grid through the base form; the panel's values are read only at this
            // point.
            base.BindData();
        }

        /// <summary>
        /// 重置事件
        /// </summary>
        /// <param name="sender">对象事件的发送者</param>
        /// <param name="e">事件参数 </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            // -1 is the value SetParameter reads as no type filter; clearing the province text
            // raises EditValueChanged, which also clears the stored code. The grid is not reloaded
            // here.
            this.txtType.EditValue = -1;
            this.atxtProv.Text = null;
        }

        /// <summary>
        /// 文字改变其id清空
        /// </summary>
        /// <param name="sender">对象事件的发送者</param>
        /// <param name="e">事件参数 </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void atxtProv_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the text drops the stored province code, so an edited name never keeps
            // the code of an earlier pick; atxtProv_ItemSelected restores it after setting its own
            // text.
            this.atxtProv.Tag = null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///   <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finaliser.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件样式
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.atxtProv = new AutoCompleteTextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtType = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProvinceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SearchLookUpEditProv = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.SearchLookUpEditProvView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SearchLookUpEditStation = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AcceptStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AcceptUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeleteTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLookUpEditProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLookUpEditProvView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLookUpEditStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.atxtProv);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.txtType);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 96);
            this.groupControl1.TabIndex = 121;
            this.groupControl1.Text = "条件设置";
            // 
            // atxtProv
            // 
            this.atxtProv.ItemCount = 0;
            this.atxtProv.Location = new System.Drawing.Point(55, 30);
            this.atxtProv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.atxtProv.Name = "atxtProv";
            this.atxtProv.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtProv.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtProv.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtProv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.atxtProv.SelectAll = false;
            this.atxtProv.SelectItem = null;
            this.atxtProv.SelectValue = null;
            this.atxtProv.Size = new System.Drawing.Size(126, 20);
            this.atxtProv.TabIndex = 229;
            this.atxtProv.TriggersEnabled = true;
            this.atxtProv.ItemSelected += new System.Action<object>(this.atxtProv_ItemSelected);
            this.atxtProv.EditValueChanged += new System.EventHandler(this.atxtProv_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "省份:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(199, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "类型:";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(106, 62);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 21;
            this.btnReset.Text = "重置(&R)";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(16, 62);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查询(&F)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(235, 30);
            this.txtType.Name = "txtType";
            this.txtType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtType.Properties.NullText = "";
            this.txtType.Size = new System.Drawing.Size(83, 20);
            this.txtType.TabIndex = 22;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 120);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.SearchLookUpEditProv,
            this.SearchLookUpEditStation,
            this.LookUpEditType});
            this.gridControl1.Size = new System.Drawing.Size(1008, 610);
            this.gridControl1.TabIndex = 122;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id,
            this.ProvinceId,
            this.ProvinceName,
            this.Type,
            this.AcceptStationCode,
            this.AcceptStationName,
            this.AcceptUserCode,
            this.AcceptUserName,
            this.CreateTime,
            this.CreateUserCode,
            this.CreateUserName,
            this.CreateStationCode,
            this.UpdateUserCode,
            this.UpdateUserName,
            this.UpdateStationCode,
            this.UpdateTime,
            this.DeleteTag,
            this.Remark});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView1.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // Id
            // 
            this.Id.Caption = "编号";
            this.Id.FieldName = "ID";
            this.Id.Name = "Id";
            this.Id.Width = 30;
            // 
            // ProvinceId
            // 
            this.ProvinceId.Caption = "省份编码";
            this.ProvinceId.ColumnEdit = this.SearchLookUpEditProv;
            this.ProvinceId.FieldName = "PROVINCE_ID";
            this.ProvinceId.Name = "ProvinceId";
            this.ProvinceId.Visible = true;
            this.ProvinceId.VisibleIndex = 0;
            this.ProvinceId.Width = 50;
            // 
            // SearchLookUpEditProv
            // 
            this.SearchLookUpEditProv.AutoHeight = false;
            this.SearchLookUpEditProv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SearchLookUpEditProv.Name = "SearchLookUpEditProv";
            this.SearchLookUpEditProv.View = this.SearchLookUpEditProvView;
            this.SearchLookUpEditProv.EditValueChanged += new System.EventHandler(this.SearchLookUpEditProv_EditValueChanged);
            // 
            // SearchLookUpEditProvView
            // 
            this.SearchLookUpEditProvView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.SearchLookUpEditProvView.Name = "SearchLookUpEditProvView";
            this.SearchLookUpEditProvView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.SearchLookUpEditProvView.OptionsView.ShowGroupPanel = false;
            // 
            // ProvinceName
            // 
            this.ProvinceName.Caption = "省份名称";
            this.ProvinceName.FieldName = "PROVINCE_NAME";
            this.ProvinceName.Name = "ProvinceName";
            this.ProvinceName.OptionsColumn.AllowEdit = false;
            this.ProvinceName.OptionsColumn.ReadOnly = true;
            this.ProvinceName.Visible = true;
            this.ProvinceName.VisibleIndex = 1;
            this.ProvinceName.Width = 50;
            // 
            // Type
            // 
            this.Type.Caption = "类型";
            this.Type.ColumnEdit = this.LookUpEditType;
            this.Type.FieldName = "TYPE";
            this.Type.Name = "Type";
            this.Type.Visible = true;
            this.Type.VisibleIndex = 2;
            this.Type.Width = 40;
            // 
            // AcceptStationCode
            // 
            this.AcceptStationCode.Caption = "接单部门编码";
            this.AcceptStationCode.ColumnEdit = this.SearchLookUpEditStation;
            this.AcceptStationCode.FieldName = "ACCEPT_STATION";
            this.AcceptStationCode.Name = "AcceptStationCode";
            this.AcceptStationCode.Visible = true;
            this.AcceptStationCode.VisibleIndex = 3;
            this.AcceptStationCode.Width = 50;
            // 
            // SearchLookUpEditStation
            // 
            this.SearchLookUpEditStation.AutoHeight = false;
            this.SearchLookUpEditStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SearchLookUpEditStation.Name = "SearchLookUpEditStation";
            this.SearchLookUpEditStation.View = this.repositoryItemSearchLookUpEdit1View;
            this.SearchLookUpEditStation.EditValueChanged += new System.EventHandler(this.SearchLookUpEditStation_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // AcceptStationName
            // 
            this.AcceptStationName.Caption = "接单部门名称";
            this.AcceptStationName.FieldName = "ACCEPT_STATION_NAME";
            this.AcceptStationName.Name = "AcceptStationName";
            this.AcceptStationName.OptionsColumn.AllowEdit = false;
            this.AcceptStationName.OptionsColumn.ReadOnly = true;
            this.AcceptStationName.Visible = true;
            this.AcceptStationName.VisibleIndex = 4;
            this.AcceptStationName.Width = 50;
            // 
            // AcceptUserCode
            // 
            this.AcceptUserCode.Caption = "接单人员编码";
            this.AcceptUserCode.FieldName = "ACCEPT_USER";
            this.AcceptUserCode.Name = "AcceptUserCode";
            this.AcceptUserCode.Visible = true;
            this.AcceptUserCode.VisibleIndex = 5;
            this.AcceptUserCode.Width = 50;
            // 
            // AcceptUserName
            // 
            this.AcceptUserName.Caption = "接单人员姓名";
            this.AcceptUserName.FieldName = "ACCEPT_USER_NAME";
            this.AcceptUserName.Name = "AcceptUserName";
            this.AcceptUserName.Visible = true;
            this.AcceptUserName.VisibleIndex = 6;
            this.AcceptUserName.Width = 50;
            // 
            // CreateTime
            // 
            this.CreateTime.Caption = "创建时间";
            this.CreateTime.FieldName = "CREATE_TIME";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.Visible = true;
            this.CreateTime.VisibleIndex = 7;
            this.CreateTime.Width = 60;
            // 
            // CreateUserCode
            // 
            this.CreateUserCode.Caption = "创建人编码";
            this.CreateUserCode.FieldName = "CREATE_USER";
            this.CreateUserCode.Name = "CreateUserCode";
            this.CreateUserCode.Visible = true;
            this.CreateUserCode.VisibleIndex = 8;
            this.CreateUserCode.Width = 50;
            // 
            // CreateUserName
            // 
            this.CreateUserName.Caption = "创建人姓名";
            this.CreateUserName.FieldName = "CREATE_USER_NAME";
            this.CreateUserName.Name = "CreateUserName";
            this.CreateUserName.Visible = true;
            this.CreateUserName.VisibleIndex = 9;
            this.CreateUserName.Width = 50;
            // 
            // CreateStationCode
            // 
            this.CreateStationCode.Caption = "创建部门编码";
            this.CreateStationCode.FieldName = "CREATE_STATION";
            this.CreateStationCode.Name = "CreateStationCode";
            this.CreateStationCode.Visible = true;
            this.CreateStationCode.VisibleIndex = 10;
            this.CreateStationCode.Width = 50;
            // 
            // UpdateUserCode
            // 
            this.UpdateUserCode.Caption = "更新人编码";
            this.UpdateUserCode.FieldName = "UPDATE_USER";
            this.UpdateUserCode.Name = "UpdateUserCode";
            this.UpdateUserCode.Width = 50;
            // 
            // UpdateUserName
            // 
            this.UpdateUserName.Caption = "更新人姓名";
            this.UpdateUserName.FieldName = "UPDATE_USER_NAME";
            this.UpdateUserName.Name = "UpdateUserName";
            this.UpdateUserName.Width = 50;
            // 
            // UpdateStationCode
            // 
            this.UpdateStationCode.Caption = "更新部门编码";
            this.UpdateStationCode.FieldName = "UPDATE_STATION";
            this.UpdateStationCode.Name = "UpdateStationCode";
            this.UpdateStationCode.Width = 50;
            // 
            // UpdateTime
            // 
            this.UpdateTime.Caption = "更新时间";
            this.UpdateTime.FieldName = "UPDATE_TIME";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.Width = 60;
            // 
            // DeleteTag
            // 
            this.DeleteTag.Caption = "删除标记";
            this.DeleteTag.FieldName = "DELETE_TAG";
            this.DeleteTag.Name = "DeleteTag";
            this.DeleteTag.Width = 40;
            // 
            // Remark
            // 
            this.Remark.Caption = "备注";
            this.Remark.FieldName = "REMARK";
            this.Remark.Name = "Remark";
            this.Remark.Visible = true;
            this.Remark.VisibleIndex = 11;
            this.Remark.Width = 162;
            // 
            // LookUpEditType
            // 
            this.LookUpEditType.AutoHeight = false;
            this.LookUpEditType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditType.Name = "LookUpEditType";
            // 
            // FrmVerifyConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmVerifyConfig";
            this.Text = "凭据配置收银审核界面";
            this.Load += new System.EventHandler(this.FrmVerifyConfig_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLookUpEditProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLookUpEditProvView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLookUpEditStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditType)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Id;
        private DevExpress.XtraGrid.Columns.GridColumn ProvinceName;
        private DevExpress.XtraGrid.Columns.GridColumn AcceptStationName;
        private DevExpress.XtraGrid.Columns.GridColumn AcceptUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn ProvinceId;
        private DevExpress.XtraGrid.Columns.GridColumn AcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn AcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn CreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn CreateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn CreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn CreateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateTime;
        private DevExpress.XtraGrid.Columns.GridColumn DeleteTag;
        private DevExpress.XtraGrid.Columns.GridColumn Remark;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        /// <summary>
        /// Province filter box: Text holds the province name and Tag the province CODE used as the
        /// PROVINCE_ID parameter.
        /// </summary>
        private AutoCompleteTextBox atxtProv;
        /// <summary>
        /// Cell editor for PROVINCE_ID, filled by BindProvinceCodeByGrid and listed in
        /// gridControl1's repository items.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SearchLookUpEditProv;
        private DevExpress.XtraGrid.Views.Grid.GridView SearchLookUpEditProvView;
        private DevExpress.XtraEditors.LookUpEdit txtType;
        /// <summary>
        /// Cell editor for ACCEPT_STATION, filled by BindStationCodeByGrid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SearchLookUpEditStation;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        /// <summary>
        /// Cell editor for TYPE, filled from the Types enum on load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditType;
    }
}
