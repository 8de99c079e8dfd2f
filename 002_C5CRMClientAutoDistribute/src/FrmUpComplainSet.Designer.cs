namespace C5.CRM.Client.AutoDistribute
{
    partial class FrmUpComplainSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcUpSet = new DevExpress.XtraEditors.GroupControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.atxtLeadUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.atxtUserCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblUserCode = new DevExpress.XtraEditors.LabelControl();
            this.atxtAcceptProvince = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblAccetStationCode = new DevExpress.XtraEditors.LabelControl();
            this.cbbAcceptOffice = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAccetpOffice = new DevExpress.XtraEditors.LabelControl();
            this.grdUpgradeConfig = new DevExpress.XtraGrid.GridControl();
            this.grdUpgradeConfigView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAcceptOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAcceptOffice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSearchLookUpEditStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSearchLookUpEditUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecUserNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecLeaderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecLeaderNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecUserStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAccetpUserStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCreateStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).BeginInit();
            this.gcUpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtLeadUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUpgradeConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUpgradeConfigView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).BeginInit();
            this.SuspendLayout();
            // 
            // gcUpSet
            // 
            this.gcUpSet.Controls.Add(this.btnReset);
            this.gcUpSet.Controls.Add(this.btnSearch);
            this.gcUpSet.Controls.Add(this.atxtLeadUser);
            this.gcUpSet.Controls.Add(this.labelControl1);
            this.gcUpSet.Controls.Add(this.atxtUserCode);
            this.gcUpSet.Controls.Add(this.lblUserCode);
            this.gcUpSet.Controls.Add(this.atxtAcceptProvince);
            this.gcUpSet.Controls.Add(this.lblAccetStationCode);
            this.gcUpSet.Controls.Add(this.cbbAcceptOffice);
            this.gcUpSet.Controls.Add(this.lblAccetpOffice);
            this.gcUpSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcUpSet.Location = new System.Drawing.Point(0, 24);
            this.gcUpSet.Name = "gcUpSet";
            this.gcUpSet.Size = new System.Drawing.Size(1006, 80);
            this.gcUpSet.TabIndex = 0;
            this.gcUpSet.Text = "查询条件";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // atxtLeadUser
            // 
            this.atxtLeadUser.ItemCount = 0;
            this.atxtLeadUser.Location = new System.Drawing.Point(641, 25);
            this.atxtLeadUser.Name = "atxtLeadUser";
            this.atxtLeadUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtLeadUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtLeadUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtLeadUser.SelectAll = false;
            this.atxtLeadUser.SelectItem = null;
            this.atxtLeadUser.SelectValue = null;
            this.atxtLeadUser.Size = new System.Drawing.Size(125, 20);
            this.atxtLeadUser.TabIndex = 20;
            this.atxtLeadUser.TriggersEnabled = true;
            this.atxtLeadUser.ItemSelected += new System.Action<object>(this.axtLeadCode_ItemSelected);
            this.atxtLeadUser.TextChanged += new System.EventHandler(this.atxtLeadUser_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(575, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "领导工号：";
            // 
            // atxtUserCode
            // 
            this.atxtUserCode.ItemCount = 0;
            this.atxtUserCode.Location = new System.Drawing.Point(440, 25);
            this.atxtUserCode.Name = "atxtUserCode";
            this.atxtUserCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtUserCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtUserCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtUserCode.SelectAll = false;
            this.atxtUserCode.SelectItem = null;
            this.atxtUserCode.SelectValue = null;
            this.atxtUserCode.Size = new System.Drawing.Size(125, 20);
            this.atxtUserCode.TabIndex = 17;
            this.atxtUserCode.TriggersEnabled = true;
            this.atxtUserCode.ItemSelected += new System.Action<object>(this.atxUserCode_ItemSelected);
            this.atxtUserCode.TextChanged += new System.EventHandler(this.atxtUserCode_TextChanged);
            // 
            // lblUserCode
            // 
            this.lblUserCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUserCode.Location = new System.Drawing.Point(398, 28);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(36, 14);
            this.lblUserCode.TabIndex = 16;
            this.lblUserCode.Text = "工号：";
            // 
            // atxtAcceptProvince
            // 
            this.atxtAcceptProvince.ItemCount = 0;
            this.atxtAcceptProvince.Location = new System.Drawing.Point(263, 25);
            this.atxtAcceptProvince.Name = "atxtAcceptProvince";
            this.atxtAcceptProvince.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtAcceptProvince.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtAcceptProvince.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtAcceptProvince.SelectAll = false;
            this.atxtAcceptProvince.SelectItem = null;
            this.atxtAcceptProvince.SelectValue = null;
            this.atxtAcceptProvince.Size = new System.Drawing.Size(125, 20);
            this.atxtAcceptProvince.TabIndex = 14;
            this.atxtAcceptProvince.TriggersEnabled = true;
            this.atxtAcceptProvince.ItemSelected += new System.Action<object>(this.atxAcceptProvinceCode_ItemSelected);
            this.atxtAcceptProvince.TextChanged += new System.EventHandler(this.atxtAcceptProvince_TextChanged);
            // 
            // lblAccetStationCode
            // 
            this.lblAccetStationCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAccetStationCode.Location = new System.Drawing.Point(198, 28);
            this.lblAccetStationCode.Name = "lblAccetStationCode";
            this.lblAccetStationCode.Size = new System.Drawing.Size(60, 14);
            this.lblAccetStationCode.TabIndex = 13;
            this.lblAccetStationCode.Text = "接收机构：";
            // 
            // cbbAcceptOffice
            // 
            this.cbbAcceptOffice.Location = new System.Drawing.Point(70, 25);
            this.cbbAcceptOffice.Name = "cbbAcceptOffice";
            this.cbbAcceptOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcceptOffice.Properties.NullText = "";
            this.cbbAcceptOffice.Size = new System.Drawing.Size(125, 20);
            this.cbbAcceptOffice.TabIndex = 12;
            // 
            // lblAccetpOffice
            // 
            this.lblAccetpOffice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAccetpOffice.Location = new System.Drawing.Point(28, 28);
            this.lblAccetpOffice.Name = "lblAccetpOffice";
            this.lblAccetpOffice.Size = new System.Drawing.Size(36, 14);
            this.lblAccetpOffice.TabIndex = 2;
            this.lblAccetpOffice.Text = "省部：";
            // 
            // grdUpgradeConfig
            // 
            this.grdUpgradeConfig.DataSource = this.bindingSource1;
            this.grdUpgradeConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUpgradeConfig.Location = new System.Drawing.Point(0, 104);
            this.grdUpgradeConfig.MainView = this.grdUpgradeConfigView;
            this.grdUpgradeConfig.Name = "grdUpgradeConfig";
            this.grdUpgradeConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccAcceptOffice,
            this.gccAccetpUserStatus,
            this.gccSearchLookUpEditStationCode,
            this.gccSearchLookUpEditUserCode,
            this.gccCreateStationCode});
            this.grdUpgradeConfig.Size = new System.Drawing.Size(1006, 423);
            this.grdUpgradeConfig.TabIndex = 4;
            this.grdUpgradeConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdUpgradeConfigView});
            // 
            // grdUpgradeConfigView
            // 
            this.grdUpgradeConfigView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAcceptOfficeName,
            this.colStationCode,
            this.colStationName,
            this.colUserCode,
            this.colRecUserNm,
            this.colRecLeaderNum,
            this.colRecLeaderNm,
            this.colRecUserStatus,
            this.colCreateNm,
            this.colCreateStationCode});
            this.grdUpgradeConfigView.GridControl = this.grdUpgradeConfig;
            this.grdUpgradeConfigView.Name = "grdUpgradeConfigView";
            this.grdUpgradeConfigView.OptionsView.ShowGroupPanel = false;
            // 
            // colAcceptOfficeName
            // 
            this.colAcceptOfficeName.Caption = "分公司";
            this.colAcceptOfficeName.ColumnEdit = this.gccAcceptOffice;
            this.colAcceptOfficeName.FieldName = "OfficeCode";
            this.colAcceptOfficeName.Name = "colAcceptOfficeName";
            this.colAcceptOfficeName.Visible = true;
            this.colAcceptOfficeName.VisibleIndex = 0;
            // 
            // gccAcceptOffice
            // 
            this.gccAcceptOffice.AutoHeight = false;
            this.gccAcceptOffice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAcceptOffice.Name = "gccAcceptOffice";
            this.gccAcceptOffice.NullText = "";
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "机构编码";
            this.colStationCode.ColumnEdit = this.gccSearchLookUpEditStationCode;
            this.colStationCode.FieldName = "StationCode";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 1;
            // 
            // gccSearchLookUpEditStationCode
            // 
            this.gccSearchLookUpEditStationCode.AutoHeight = false;
            this.gccSearchLookUpEditStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccSearchLookUpEditStationCode.Name = "gccSearchLookUpEditStationCode";
            this.gccSearchLookUpEditStationCode.View = this.repositoryItemSearchLookUpEdit1View;
            this.gccSearchLookUpEditStationCode.EditValueChanged += new System.EventHandler(this.gccSearchLookUpEditStationCode_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colStationName
            // 
            this.colStationName.Caption = "机构名称";
            this.colStationName.FieldName = "StationName";
            this.colStationName.Name = "colStationName";
            this.colStationName.OptionsColumn.AllowEdit = false;
            this.colStationName.OptionsColumn.ReadOnly = true;
            this.colStationName.Visible = true;
            this.colStationName.VisibleIndex = 2;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "工号";
            this.colUserCode.ColumnEdit = this.gccSearchLookUpEditUserCode;
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 3;
            // 
            // gccSearchLookUpEditUserCode
            // 
            this.gccSearchLookUpEditUserCode.AutoHeight = false;
            this.gccSearchLookUpEditUserCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccSearchLookUpEditUserCode.Name = "gccSearchLookUpEditUserCode";
            this.gccSearchLookUpEditUserCode.View = this.gridView1;
            this.gccSearchLookUpEditUserCode.EditValueChanged += new System.EventHandler(this.gccSearchLookUpEditUserCode_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colRecUserNm
            // 
            this.colRecUserNm.Caption = "用户名";
            this.colRecUserNm.FieldName = "UserName";
            this.colRecUserNm.Name = "colRecUserNm";
            this.colRecUserNm.OptionsColumn.AllowEdit = false;
            this.colRecUserNm.Visible = true;
            this.colRecUserNm.VisibleIndex = 4;
            // 
            // colRecLeaderNum
            // 
            this.colRecLeaderNum.Caption = "领导工号";
            this.colRecLeaderNum.FieldName = "LeaderCode";
            this.colRecLeaderNum.Name = "colRecLeaderNum";
            this.colRecLeaderNum.OptionsColumn.AllowEdit = false;
            this.colRecLeaderNum.Visible = true;
            this.colRecLeaderNum.VisibleIndex = 5;
            // 
            // colRecLeaderNm
            // 
            this.colRecLeaderNm.Caption = "领导用户名";
            this.colRecLeaderNm.FieldName = "LeaderName";
            this.colRecLeaderNm.Name = "colRecLeaderNm";
            this.colRecLeaderNm.OptionsColumn.AllowEdit = false;
            this.colRecLeaderNm.OptionsColumn.ReadOnly = true;
            this.colRecLeaderNm.Visible = true;
            this.colRecLeaderNm.VisibleIndex = 6;
            // 
            // colRecUserStatus
            // 
            this.colRecUserStatus.Caption = "状态";
            this.colRecUserStatus.ColumnEdit = this.gccAccetpUserStatus;
            this.colRecUserStatus.FieldName = "Statu";
            this.colRecUserStatus.Name = "colRecUserStatus";
            // 
            // gccAccetpUserStatus
            // 
            this.gccAccetpUserStatus.AutoHeight = false;
            this.gccAccetpUserStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            this.gccAccetpUserStatus.NullText = "";
            // 
            // colCreateNm
            // 
            this.colCreateNm.Caption = "创建人";
            this.colCreateNm.FieldName = "CreateNm";
            this.colCreateNm.Name = "colCreateNm";
            this.colCreateNm.OptionsColumn.AllowEdit = false;
            this.colCreateNm.OptionsColumn.AllowFocus = false;
            this.colCreateNm.OptionsColumn.ReadOnly = true;
            this.colCreateNm.Visible = true;
            this.colCreateNm.VisibleIndex = 7;
            // 
            // colCreateStationCode
            // 
            this.colCreateStationCode.Caption = "创建网点";
            this.colCreateStationCode.ColumnEdit = this.gccCreateStationCode;
            this.colCreateStationCode.FieldName = "CreateStationCode";
            this.colCreateStationCode.Name = "colCreateStationCode";
            this.colCreateStationCode.OptionsColumn.AllowFocus = false;
            this.colCreateStationCode.Visible = true;
            this.colCreateStationCode.VisibleIndex = 8;
            // 
            // gccCreateStationCode
            // 
            this.gccCreateStationCode.AutoHeight = false;
            this.gccCreateStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccCreateStationCode.Name = "gccCreateStationCode";
            // 
            // FrmUpComplainSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 527);
            this.Controls.Add(this.grdUpgradeConfig);
            this.Controls.Add(this.gcUpSet);
            this.Name = "FrmUpComplainSet";
            this.Text = "投诉升级设置";
            this.Load += new System.EventHandler(this.FrmUpComplainSet_Load);
            this.Controls.SetChildIndex(this.gcUpSet, 0);
            this.Controls.SetChildIndex(this.grdUpgradeConfig, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).EndInit();
            this.gcUpSet.ResumeLayout(false);
            this.gcUpSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtLeadUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUpgradeConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUpgradeConfigView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcUpSet;
        private DevExpress.XtraEditors.LabelControl lblAccetpOffice;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtUserCode;
        private DevExpress.XtraEditors.LabelControl lblUserCode;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtAcceptProvince;
        private DevExpress.XtraEditors.LabelControl lblAccetStationCode;
        private DevExpress.XtraEditors.LookUpEdit cbbAcceptOffice;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtLeadUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grdUpgradeConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView grdUpgradeConfigView;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptOfficeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAcceptOffice;
        private DevExpress.XtraGrid.Columns.GridColumn colStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserNm;
        private DevExpress.XtraGrid.Columns.GridColumn colRecLeaderNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRecLeaderNm;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAccetpUserStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateNm;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccSearchLookUpEditStationCode;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccSearchLookUpEditUserCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccCreateStationCode;
    }
}
