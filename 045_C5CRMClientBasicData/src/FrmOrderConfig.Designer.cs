namespace C5.CRM.Client.BasicData
{
    partial class FrmOrderConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.atxtProv = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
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
            this.groupControl1.Text = "查询";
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
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.labelControl2.Text = "省份";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(199, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "类型";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(106, 62);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 21;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(16, 62);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查询";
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
            this.Id.Caption = "ID";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            this.Id.Width = 30;
            // 
            // ProvinceId
            // 
            this.ProvinceId.Caption = "省份";
            this.ProvinceId.ColumnEdit = this.SearchLookUpEditProv;
            this.ProvinceId.FieldName = "ProvinceId";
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
            this.SearchLookUpEditProvView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.SearchLookUpEditProvView.Name = "SearchLookUpEditProvView";
            this.SearchLookUpEditProvView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.SearchLookUpEditProvView.OptionsView.ShowGroupPanel = false;
            // 
            // ProvinceName
            // 
            this.ProvinceName.Caption = "省份";
            this.ProvinceName.FieldName = "ProvinceName";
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
            this.Type.FieldName = "Type";
            this.Type.Name = "Type";
            this.Type.Visible = true;
            this.Type.VisibleIndex = 2;
            this.Type.Width = 40;
            // 
            // AcceptStationCode
            // 
            this.AcceptStationCode.Caption = "承运受理部门";
            this.AcceptStationCode.ColumnEdit = this.SearchLookUpEditStation;
            this.AcceptStationCode.FieldName = "AcceptStationCode";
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
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // AcceptStationName
            // 
            this.AcceptStationName.Caption = "承运受理部名称";
            this.AcceptStationName.FieldName = "AcceptStationName";
            this.AcceptStationName.Name = "AcceptStationName";
            this.AcceptStationName.OptionsColumn.AllowEdit = false;
            this.AcceptStationName.OptionsColumn.ReadOnly = true;
            this.AcceptStationName.Visible = true;
            this.AcceptStationName.VisibleIndex = 4;
            this.AcceptStationName.Width = 50;
            // 
            // AcceptUserCode
            // 
            this.AcceptUserCode.Caption = "承运受理人";
            this.AcceptUserCode.FieldName = "AcceptUserCode";
            this.AcceptUserCode.Name = "AcceptUserCode";
            this.AcceptUserCode.Visible = true;
            this.AcceptUserCode.VisibleIndex = 5;
            this.AcceptUserCode.Width = 50;
            // 
            // AcceptUserName
            // 
            this.AcceptUserName.Caption = "承运受理人名称";
            this.AcceptUserName.FieldName = "AcceptUserName";
            this.AcceptUserName.Name = "AcceptUserName";
            this.AcceptUserName.Visible = true;
            this.AcceptUserName.VisibleIndex = 6;
            this.AcceptUserName.Width = 50;
            // 
            // CreateTime
            // 
            this.CreateTime.Caption = "创建时间";
            this.CreateTime.FieldName = "CreateTime";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.Visible = true;
            this.CreateTime.VisibleIndex = 7;
            this.CreateTime.Width = 60;
            // 
            // CreateUserCode
            // 
            this.CreateUserCode.Caption = "创建用户";
            this.CreateUserCode.FieldName = "CreateUserCode";
            this.CreateUserCode.Name = "CreateUserCode";
            this.CreateUserCode.Visible = true;
            this.CreateUserCode.VisibleIndex = 8;
            this.CreateUserCode.Width = 50;
            // 
            // CreateUserName
            // 
            this.CreateUserName.Caption = "用户名称";
            this.CreateUserName.FieldName = "CreateUserName";
            this.CreateUserName.Name = "CreateUserName";
            this.CreateUserName.Visible = true;
            this.CreateUserName.VisibleIndex = 9;
            this.CreateUserName.Width = 50;
            // 
            // CreateStationCode
            // 
            this.CreateStationCode.Caption = "创建部门";
            this.CreateStationCode.FieldName = "CreateStationCode";
            this.CreateStationCode.Name = "CreateStationCode";
            this.CreateStationCode.Visible = true;
            this.CreateStationCode.VisibleIndex = 10;
            this.CreateStationCode.Width = 50;
            // 
            // UpdateUserCode
            // 
            this.UpdateUserCode.Caption = "最后更新用户号";
            this.UpdateUserCode.FieldName = "UpdateUserCode";
            this.UpdateUserCode.Name = "UpdateUserCode";
            this.UpdateUserCode.Width = 50;
            // 
            // UpdateUserName
            // 
            this.UpdateUserName.Caption = "最后更新人";
            this.UpdateUserName.FieldName = "UpdateUserName";
            this.UpdateUserName.Name = "UpdateUserName";
            this.UpdateUserName.Width = 50;
            // 
            // UpdateStationCode
            // 
            this.UpdateStationCode.Caption = "最后更新人部门";
            this.UpdateStationCode.FieldName = "UpdateStationCode";
            this.UpdateStationCode.Name = "UpdateStationCode";
            this.UpdateStationCode.Width = 50;
            // 
            // UpdateTime
            // 
            this.UpdateTime.Caption = "更新时间";
            this.UpdateTime.FieldName = "UpdateTime";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.Width = 60;
            // 
            // DeleteTag
            // 
            this.DeleteTag.Caption = "删除标志";
            this.DeleteTag.FieldName = "DeleteTag";
            this.DeleteTag.Name = "DeleteTag";
            this.DeleteTag.Width = 40;
            // 
            // Remark
            // 
            this.Remark.Caption = "备注";
            this.Remark.FieldName = "Remark";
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
            // FrmOrderConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmOrderConfig";
            this.Text = "同城开单中转部配置";
            this.Load += new System.EventHandler(this.FrmOrderConfig_Load);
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

        #endregion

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
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtProv;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SearchLookUpEditProv;
        private DevExpress.XtraGrid.Views.Grid.GridView SearchLookUpEditProvView;
        private DevExpress.XtraEditors.LookUpEdit txtType;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SearchLookUpEditStation;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditType;
    }
}
