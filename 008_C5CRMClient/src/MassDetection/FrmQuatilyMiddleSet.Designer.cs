namespace C5.CRM.Client.MassDetection
{
    partial class FrmQuatilyMiddleSet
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnAddMid = new DevExpress.XtraEditors.SimpleButton();
            this.lueComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueBigType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueValidFlag = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGroupCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gcMiddleType = new DevExpress.XtraGrid.GridControl();
            this.gvMiddleType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeptCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccDeptCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGropCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccGroupCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colValidFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccValidFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchCbbBigType = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSCORE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSCORE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSelectionType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCreateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCreateStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcbbQualityGroup = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gccQualityBigType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.searchgcbbGroupCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.searchgcbbCompaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBigType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueValidFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMiddleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMiddleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDeptCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbBigType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSelectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbQualityGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityBigType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbCompaintType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnAddMid);
            this.groupControl1.Controls.Add(this.lueComplaintType);
            this.groupControl1.Controls.Add(this.lueBigType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lueValidFlag);
            this.groupControl1.Controls.Add(this.lueGroupCode);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 73);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "查询条件";
            // 
            // btnAddMid
            // 
            this.btnAddMid.Location = new System.Drawing.Point(235, 45);
            this.btnAddMid.Name = "btnAddMid";
            this.btnAddMid.Size = new System.Drawing.Size(83, 23);
            this.btnAddMid.TabIndex = 15;
            this.btnAddMid.Text = "添加中间项";
            this.btnAddMid.Click += new System.EventHandler(this.btnAddMid_Click);
            // 
            // lueComplaintType
            // 
            this.lueComplaintType.Location = new System.Drawing.Point(417, 22);
            this.lueComplaintType.Name = "lueComplaintType";
            this.lueComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueComplaintType.Size = new System.Drawing.Size(125, 20);
            this.lueComplaintType.TabIndex = 14;
            this.lueComplaintType.EditValueChanged += new System.EventHandler(this.lueComplaintType_EditValueChanged);
            // 
            // lueBigType
            // 
            this.lueBigType.Location = new System.Drawing.Point(788, 22);
            this.lueBigType.Name = "lueBigType";
            this.lueBigType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBigType.Size = new System.Drawing.Size(125, 20);
            this.lueBigType.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(737, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "一级名称";
            // 
            // lueValidFlag
            // 
            this.lueValidFlag.Location = new System.Drawing.Point(603, 22);
            this.lueValidFlag.Name = "lueValidFlag";
            this.lueValidFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueValidFlag.Size = new System.Drawing.Size(125, 20);
            this.lueValidFlag.TabIndex = 11;
            this.lueValidFlag.EditValueChanged += new System.EventHandler(this.lueValidFlag_EditValueChanged);
            // 
            // lueGroupCode
            // 
            this.lueGroupCode.Location = new System.Drawing.Point(235, 22);
            this.lueGroupCode.Name = "lueGroupCode";
            this.lueGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroupCode.Size = new System.Drawing.Size(125, 20);
            this.lueGroupCode.TabIndex = 10;
            this.lueGroupCode.EditValueChanged += new System.EventHandler(this.lueGroupCode_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(194, 25);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "质量分类";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(550, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "有效标志";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 45);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(366, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "投诉类型";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(10, 45);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(61, 22);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(125, 20);
            this.txtName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "层次名称";
            // 
            // gcMiddleType
            // 
            this.gcMiddleType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMiddleType.Location = new System.Drawing.Point(0, 97);
            this.gcMiddleType.MainView = this.gvMiddleType;
            this.gcMiddleType.Name = "gcMiddleType";
            this.gcMiddleType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccDeptCode,
            this.gccValidFlag,
            this.gccGroupCode,
            this.gccCreateStationCode,
            this.repositoryItemTextEdit1,
            this.gcbbQualityGroup,
            this.gccQualityBigType,
            this.gccbSelectionType,
            this.repositoryItemTextEdit2,
            this.searchCbbBigType,
            this.searchgcbbGroupCode,
            this.searchgcbbCompaintType,
            this.gcbbComplaintType});
            this.gcMiddleType.Size = new System.Drawing.Size(1008, 546);
            this.gcMiddleType.TabIndex = 5;
            this.gcMiddleType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMiddleType});
            // 
            // gvMiddleType
            // 
            this.gvMiddleType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeptCode,
            this.colGropCode,
            this.colValidFlag,
            this.colBigTypeId,
            this.colSCORE1,
            this.colName,
            this.colSCORE,
            this.colSelectionType,
            this.colCreateTime,
            this.colCreateUserCode,
            this.colCreateUserName,
            this.colCreateStationCode,
            this.colId,
            this.colComplaintType});
            this.gvMiddleType.GridControl = this.gcMiddleType;
            this.gvMiddleType.Name = "gvMiddleType";
            this.gvMiddleType.OptionsView.ColumnAutoWidth = false;
            this.gvMiddleType.OptionsView.ShowGroupPanel = false;
            this.gvMiddleType.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvMiddleType_CustomDrawCell);
            this.gvMiddleType.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvMiddleType_RowCellStyle);
            this.gvMiddleType.HiddenEditor += new System.EventHandler(this.gvMiddleType_HiddenEditor);
            this.gvMiddleType.ShownEditor += new System.EventHandler(this.gvMiddleType_ShownEditor);
            // 
            // colDeptCode
            // 
            this.colDeptCode.Caption = "一级质量部门";
            this.colDeptCode.ColumnEdit = this.gccDeptCode;
            this.colDeptCode.FieldName = "ENTERPRISE_TYPE";
            this.colDeptCode.Name = "colDeptCode";
            this.colDeptCode.Width = 151;
            // 
            // gccDeptCode
            // 
            this.gccDeptCode.AutoHeight = false;
            this.gccDeptCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccDeptCode.Name = "gccDeptCode";
            // 
            // colGropCode
            // 
            this.colGropCode.Caption = "分类";
            this.colGropCode.ColumnEdit = this.gccGroupCode;
            this.colGropCode.FieldName = "GROUP_CODE";
            this.colGropCode.Name = "colGropCode";
            this.colGropCode.OptionsColumn.AllowEdit = false;
            this.colGropCode.Visible = true;
            this.colGropCode.VisibleIndex = 0;
            this.colGropCode.Width = 78;
            // 
            // gccGroupCode
            // 
            this.gccGroupCode.AutoHeight = false;
            this.gccGroupCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccGroupCode.Name = "gccGroupCode";
            // 
            // colValidFlag
            // 
            this.colValidFlag.Caption = "有效标志";
            this.colValidFlag.ColumnEdit = this.gccValidFlag;
            this.colValidFlag.FieldName = "VALID_FLAG";
            this.colValidFlag.Name = "colValidFlag";
            this.colValidFlag.Visible = true;
            this.colValidFlag.VisibleIndex = 7;
            this.colValidFlag.Width = 61;
            // 
            // gccValidFlag
            // 
            this.gccValidFlag.AutoHeight = false;
            this.gccValidFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccValidFlag.Name = "gccValidFlag";
            // 
            // colBigTypeId
            // 
            this.colBigTypeId.Caption = "一级名称";
            this.colBigTypeId.ColumnEdit = this.searchCbbBigType;
            this.colBigTypeId.FieldName = "QUALITY_SMALL_ID";
            this.colBigTypeId.Name = "colBigTypeId";
            this.colBigTypeId.Visible = true;
            this.colBigTypeId.VisibleIndex = 2;
            this.colBigTypeId.Width = 122;
            // 
            // searchCbbBigType
            // 
            this.searchCbbBigType.AutoHeight = false;
            this.searchCbbBigType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchCbbBigType.Name = "searchCbbBigType";
            this.searchCbbBigType.View = this.repositoryItemSearchLookUpEdit1View;
            this.searchCbbBigType.EditValueChanged += new System.EventHandler(this.searchCbbBigType_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colSCORE1
            // 
            this.colSCORE1.Caption = "分值";
            this.colSCORE1.FieldName = "SCORE_SMALL";
            this.colSCORE1.Name = "colSCORE1";
            this.colSCORE1.OptionsColumn.AllowEdit = false;
            this.colSCORE1.Visible = true;
            this.colSCORE1.VisibleIndex = 3;
            this.colSCORE1.Width = 57;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "NAME";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 4;
            this.colName.Width = 121;
            // 
            // colSCORE
            // 
            this.colSCORE.Caption = "中间项分值";
            this.colSCORE.FieldName = "SCORE";
            this.colSCORE.Name = "colSCORE";
            this.colSCORE.Visible = true;
            this.colSCORE.VisibleIndex = 5;
            this.colSCORE.Width = 61;
            // 
            // colSelectionType
            // 
            this.colSelectionType.Caption = "特殊类扣分";
            this.colSelectionType.ColumnEdit = this.gccbSelectionType;
            this.colSelectionType.FieldName = "SELECTION_TYPE";
            this.colSelectionType.Name = "colSelectionType";
            this.colSelectionType.Visible = true;
            this.colSelectionType.VisibleIndex = 6;
            this.colSelectionType.Width = 59;
            // 
            // gccbSelectionType
            // 
            this.gccbSelectionType.AutoHeight = false;
            this.gccbSelectionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSelectionType.Name = "gccbSelectionType";
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.ColumnEdit = this.repositoryItemTextEdit2;
            this.colCreateTime.FieldName = "CREATE_TIME";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 8;
            this.colCreateTime.Width = 137;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colCreateUserCode
            // 
            this.colCreateUserCode.Caption = "建立人";
            this.colCreateUserCode.FieldName = "CREATE_USER_CODE";
            this.colCreateUserCode.Name = "colCreateUserCode";
            this.colCreateUserCode.OptionsColumn.AllowEdit = false;
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "建立人姓名";
            this.colCreateUserName.FieldName = "CREATE_USER_NAME";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 9;
            this.colCreateUserName.Width = 63;
            // 
            // colCreateStationCode
            // 
            this.colCreateStationCode.Caption = "创建部门";
            this.colCreateStationCode.ColumnEdit = this.gccCreateStationCode;
            this.colCreateStationCode.FieldName = "CREATE_STATION_CODE";
            this.colCreateStationCode.Name = "colCreateStationCode";
            this.colCreateStationCode.OptionsColumn.AllowEdit = false;
            this.colCreateStationCode.Visible = true;
            this.colCreateStationCode.VisibleIndex = 10;
            this.colCreateStationCode.Width = 77;
            // 
            // gccCreateStationCode
            // 
            this.gccCreateStationCode.AutoHeight = false;
            this.gccCreateStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccCreateStationCode.Name = "gccCreateStationCode";
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "ID";
            this.colId.Name = "colId";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gcbbComplaintType;
            this.colComplaintType.FieldName = "COMPLAINT_TYPE";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 1;
            this.colComplaintType.Width = 65;
            // 
            // gcbbComplaintType
            // 
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gcbbQualityGroup
            // 
            this.gcbbQualityGroup.AutoHeight = false;
            this.gcbbQualityGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbQualityGroup.Name = "gcbbQualityGroup";
            this.gcbbQualityGroup.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gccQualityBigType
            // 
            this.gccQualityBigType.AutoHeight = false;
            this.gccQualityBigType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccQualityBigType.Name = "gccQualityBigType";
            this.gccQualityBigType.EditValueChanged += new System.EventHandler(this.searchCbbBigType_EditValueChanged);
            // 
            // searchgcbbGroupCode
            // 
            this.searchgcbbGroupCode.AutoHeight = false;
            this.searchgcbbGroupCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchgcbbGroupCode.Name = "searchgcbbGroupCode";
            // 
            // searchgcbbCompaintType
            // 
            this.searchgcbbCompaintType.AutoHeight = false;
            this.searchgcbbCompaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchgcbbCompaintType.Name = "searchgcbbCompaintType";
            // 
            // FrmQuatilyMiddleSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1008, 643);
            this.Controls.Add(this.gcMiddleType);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmQuatilyMiddleSet";
            this.Text = "品质考评中间项层次类型维护";
            this.Load += new System.EventHandler(this.FrmQuatilyMiddleSet_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gcMiddleType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBigType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueValidFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMiddleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMiddleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDeptCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbBigType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSelectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbQualityGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityBigType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbCompaintType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit lueValidFlag;
        private DevExpress.XtraEditors.LookUpEdit lueGroupCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lueBigType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gcMiddleType;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMiddleType;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccDeptCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGropCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colValidFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccValidFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colBigTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colSCORE1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccCreateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gcbbQualityGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccQualityBigType;
        private DevExpress.XtraGrid.Columns.GridColumn colSCORE;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectionType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSelectionType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchCbbBigType;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit searchgcbbGroupCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit searchgcbbCompaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;
        private DevExpress.XtraEditors.LookUpEdit lueComplaintType;
        private DevExpress.XtraEditors.SimpleButton btnAddMid;

    }
}
