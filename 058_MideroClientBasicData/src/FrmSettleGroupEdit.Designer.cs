namespace Midero.Client.BasicData
{
    partial class FrmSettleGroupEdit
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOrg = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtExistOrg = new DevExpress.XtraEditors.TextEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.grdCheckOrg = new DevExpress.XtraGrid.GridControl();
            this.bdsCheckOrg = new System.Windows.Forms.BindingSource();
            this.gvCheckOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgroupName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCodeEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgNameEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgTypeEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdUnCheckOrg = new DevExpress.XtraGrid.GridControl();
            this.bdsUnCheckOrg = new System.Windows.Forms.BindingSource();
            this.gvUnCheckOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ccbEmpType = new DevExpress.XtraEditors.LookUpEdit();
            this.cusMemo = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labCurrentSettleObject = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtExistSettleObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSettleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbEmpType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cusMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labCurrentSettleObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistSettleObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSettleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.layoutControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1336, 593);
            this.panelControl2.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.label1);
            this.layoutControl2.Controls.Add(this.txtOrg);
            this.layoutControl2.Controls.Add(this.btnQuery);
            this.layoutControl2.Controls.Add(this.txtExistOrg);
            this.layoutControl2.Controls.Add(this.btnRemove);
            this.layoutControl2.Controls.Add(this.btnAddAll);
            this.layoutControl2.Controls.Add(this.btnAdd);
            this.layoutControl2.Controls.Add(this.btnRemoveAll);
            this.layoutControl2.Controls.Add(this.grdCheckOrg);
            this.layoutControl2.Controls.Add(this.grdUnCheckOrg);
            this.layoutControl2.Controls.Add(this.ccbEmpType);
            this.layoutControl2.Controls.Add(this.cusMemo);
            this.layoutControl2.DataBindings.Add(new System.Windows.Forms.Binding("AllowCustomizationMenu", global::Midero.Client.BasicData.Properties.Settings.Default, "禁止", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(435, 421, 368, 350);
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1332, 589);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(291, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 64);
            this.label1.TabIndex = 51;
            this.label1.Text = "组织编码";
            // 
            // txtOrg
            // 
            this.txtOrg.Location = new System.Drawing.Point(96, 69);
            this.txtOrg.Name = "txtOrg";
            this.txtOrg.Size = new System.Drawing.Size(189, 24);
            this.txtOrg.StyleController = this.layoutControl2;
            this.txtOrg.TabIndex = 30;
            this.txtOrg.EditValueChanged += new System.EventHandler(this.txtOrg_EditValueChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnQuery.Appearance.Options.UseFont = true;
            this.btnQuery.Location = new System.Drawing.Point(548, 106);
            this.btnQuery.MaximumSize = new System.Drawing.Size(75, 25);
            this.btnQuery.MinimumSize = new System.Drawing.Size(75, 25);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.StyleController = this.layoutControl2;
            this.btnQuery.TabIndex = 29;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtExistOrg
            // 
            this.txtExistOrg.Location = new System.Drawing.Point(776, 69);
            this.txtExistOrg.MaximumSize = new System.Drawing.Size(150, 0);
            this.txtExistOrg.MinimumSize = new System.Drawing.Size(140, 0);
            this.txtExistOrg.Name = "txtExistOrg";
            this.txtExistOrg.Size = new System.Drawing.Size(150, 24);
            this.txtExistOrg.StyleController = this.layoutControl2;
            this.txtExistOrg.TabIndex = 28;
            this.txtExistOrg.EditValueChanged += new System.EventHandler(this.txtExistOrg_EditValueChanged);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(630, 277);
            this.btnRemove.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnRemove.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 25);
            this.btnRemove.StyleController = this.layoutControl2;
            this.btnRemove.TabIndex = 21;
            this.btnRemove.Text = "<";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(630, 244);
            this.btnAddAll.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnAddAll.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(75, 25);
            this.btnAddAll.StyleController = this.layoutControl2;
            this.btnAddAll.TabIndex = 20;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(630, 211);
            this.btnAdd.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnAdd.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.StyleController = this.layoutControl2;
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = ">";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Location = new System.Drawing.Point(630, 310);
            this.btnRemoveAll.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnRemoveAll.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(75, 25);
            this.btnRemoveAll.StyleController = this.layoutControl2;
            this.btnRemoveAll.TabIndex = 22;
            this.btnRemoveAll.Text = "<<";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // grdCheckOrg
            // 
            this.grdCheckOrg.DataSource = this.bdsCheckOrg;
            this.grdCheckOrg.Location = new System.Drawing.Point(711, 139);
            this.grdCheckOrg.MainView = this.gvCheckOrg;
            this.grdCheckOrg.Name = "grdCheckOrg";
            this.grdCheckOrg.Size = new System.Drawing.Size(590, 419);
            this.grdCheckOrg.TabIndex = 13;
            this.grdCheckOrg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCheckOrg});
            // 
            // bdsCheckOrg
            // 
            this.bdsCheckOrg.DataSource = typeof(Midero.Entity.LhSalesmanAccount);
            // 
            // gvCheckOrg
            // 
            this.gvCheckOrg.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gvCheckOrg.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvCheckOrg.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvCheckOrg.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvCheckOrg.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvCheckOrg.Appearance.OddRow.Options.UseForeColor = true;
            this.gvCheckOrg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgroupName1,
            this.colOrgCodeEnd,
            this.colOrgNameEnd,
            this.colOrgTypeEnd});
            this.gvCheckOrg.GridControl = this.grdCheckOrg;
            this.gvCheckOrg.GroupPanelText = "已选框";
            this.gvCheckOrg.Name = "gvCheckOrg";
            this.gvCheckOrg.OptionsSelection.MultiSelect = true;
            this.gvCheckOrg.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCheckOrg.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvCheckOrg.OptionsView.ShowFooter = true;
            this.gvCheckOrg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            this.gvCheckOrg.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // colgroupName1
            // 
            this.colgroupName1.AppearanceCell.Options.UseTextOptions = true;
            this.colgroupName1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupName1.AppearanceHeader.Options.UseTextOptions = true;
            this.colgroupName1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupName1.Caption = "发件组名称";
            this.colgroupName1.FieldName = "groupName";
            this.colgroupName1.Name = "colgroupName1";
            this.colgroupName1.Visible = true;
            this.colgroupName1.VisibleIndex = 1;
            this.colgroupName1.Width = 100;
            // 
            // colOrgCodeEnd
            // 
            this.colOrgCodeEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgCodeEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCodeEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgCodeEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCodeEnd.Caption = "组织编码";
            this.colOrgCodeEnd.FieldName = "code";
            this.colOrgCodeEnd.Name = "colOrgCodeEnd";
            this.colOrgCodeEnd.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.colOrgCodeEnd.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colOrgCodeEnd.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Code", "{0}")});
            this.colOrgCodeEnd.Visible = true;
            this.colOrgCodeEnd.VisibleIndex = 2;
            this.colOrgCodeEnd.Width = 113;
            // 
            // colOrgNameEnd
            // 
            this.colOrgNameEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgNameEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgNameEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgNameEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgNameEnd.Caption = "组织名称";
            this.colOrgNameEnd.FieldName = "name";
            this.colOrgNameEnd.Name = "colOrgNameEnd";
            this.colOrgNameEnd.Visible = true;
            this.colOrgNameEnd.VisibleIndex = 3;
            this.colOrgNameEnd.Width = 113;
            // 
            // colOrgTypeEnd
            // 
            this.colOrgTypeEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgTypeEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgTypeEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgTypeEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgTypeEnd.Caption = "组织类型";
            this.colOrgTypeEnd.FieldName = "User_type_name";
            this.colOrgTypeEnd.Name = "colOrgTypeEnd";
            this.colOrgTypeEnd.Visible = true;
            this.colOrgTypeEnd.VisibleIndex = 4;
            // 
            // grdUnCheckOrg
            // 
            this.grdUnCheckOrg.DataSource = this.bdsUnCheckOrg;
            this.grdUnCheckOrg.Location = new System.Drawing.Point(31, 139);
            this.grdUnCheckOrg.MainView = this.gvUnCheckOrg;
            this.grdUnCheckOrg.Name = "grdUnCheckOrg";
            this.grdUnCheckOrg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1});
            this.grdUnCheckOrg.Size = new System.Drawing.Size(593, 419);
            this.grdUnCheckOrg.TabIndex = 12;
            this.grdUnCheckOrg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnCheckOrg});
            // 
            // bdsUnCheckOrg
            // 
            this.bdsUnCheckOrg.DataSource = typeof(Midero.Entity.LhSalesmanAccount);
            // 
            // gvUnCheckOrg
            // 
            this.gvUnCheckOrg.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gvUnCheckOrg.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvUnCheckOrg.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvUnCheckOrg.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvUnCheckOrg.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvUnCheckOrg.Appearance.OddRow.Options.UseForeColor = true;
            this.gvUnCheckOrg.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gvUnCheckOrg.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvUnCheckOrg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgroupName,
            this.colOrgCode,
            this.colOrgName,
            this.colOrgType});
            this.gvUnCheckOrg.GridControl = this.grdUnCheckOrg;
            this.gvUnCheckOrg.GroupPanelText = "待选框";
            this.gvUnCheckOrg.Name = "gvUnCheckOrg";
            this.gvUnCheckOrg.OptionsSelection.MultiSelect = true;
            this.gvUnCheckOrg.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvUnCheckOrg.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvUnCheckOrg.OptionsView.ShowFooter = true;
            this.gvUnCheckOrg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gvUnCheckOrg.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // colgroupName
            // 
            this.colgroupName.AppearanceCell.Options.UseTextOptions = true;
            this.colgroupName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.colgroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupName.Caption = "所在发件组";
            this.colgroupName.FieldName = "groupName";
            this.colgroupName.Name = "colgroupName";
            this.colgroupName.Width = 115;
            // 
            // colOrgCode
            // 
            this.colOrgCode.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCode.Caption = "组织编码";
            this.colOrgCode.FieldName = "code";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Code", "{0}")});
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 1;
            this.colOrgCode.Width = 101;
            // 
            // colOrgName
            // 
            this.colOrgName.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgName.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgName.Caption = "组织名称";
            this.colOrgName.FieldName = "name";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 2;
            this.colOrgName.Width = 101;
            // 
            // colOrgType
            // 
            this.colOrgType.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgType.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgType.Caption = "组织类型";
            this.colOrgType.FieldName = "User_type_name";
            this.colOrgType.Name = "colOrgType";
            this.colOrgType.Visible = true;
            this.colOrgType.VisibleIndex = 3;
            this.colOrgType.Width = 105;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // ccbEmpType
            // 
            this.ccbEmpType.Location = new System.Drawing.Point(94, 99);
            this.ccbEmpType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbEmpType.Name = "ccbEmpType";
            this.ccbEmpType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbEmpType.Size = new System.Drawing.Size(191, 24);
            this.ccbEmpType.StyleController = this.layoutControl2;
            this.ccbEmpType.TabIndex = 28;
            // 
            // cusMemo
            // 
            this.cusMemo.Location = new System.Drawing.Point(367, 69);
            this.cusMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cusMemo.Name = "cusMemo";
            this.cusMemo.Size = new System.Drawing.Size(175, 64);
            this.cusMemo.StyleController = this.layoutControl2;
            this.cusMemo.TabIndex = 50;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1332, 589);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "添加组员";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem11,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.emptySpaceItem14,
            this.simpleLabelItem1,
            this.labCurrentSettleObject,
            this.emptySpaceItem1,
            this.txtExistSettleObject,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem54,
            this.emptySpaceItem6,
            this.lciSettleName,
            this.emptySpaceItem7,
            this.layoutControlItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1306, 563);
            this.layoutControlGroup4.Text = "编辑组员";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(599, 312);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(81, 221);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.grdUnCheckOrg;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(599, 425);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.grdCheckOrg;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(680, 108);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(596, 425);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnAdd;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(599, 180);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(81, 33);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnAddAll;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(599, 213);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(81, 33);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnRemove;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(599, 246);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(81, 33);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnRemoveAll;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(599, 279);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(81, 33);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(599, 108);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(81, 72);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.CustomizationFormText = "当前操作目的网点组：";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(157, 24);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "当前操作的发件组：";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(135, 18);
            // 
            // labCurrentSettleObject
            // 
            this.labCurrentSettleObject.AllowHotTrack = false;
            this.labCurrentSettleObject.CustomizationFormText = "当前结算对象";
            this.labCurrentSettleObject.Location = new System.Drawing.Point(157, 0);
            this.labCurrentSettleObject.Name = "labCurrentSettleObject";
            this.labCurrentSettleObject.Size = new System.Drawing.Size(185, 24);
            this.labCurrentSettleObject.Text = " ";
            this.labCurrentSettleObject.TextSize = new System.Drawing.Size(135, 18);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(901, 38);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(375, 70);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtExistSettleObject
            // 
            this.txtExistSettleObject.Control = this.txtExistOrg;
            this.txtExistSettleObject.CustomizationFormText = "网点名称";
            this.txtExistSettleObject.Location = new System.Drawing.Point(680, 38);
            this.txtExistSettleObject.Name = "txtExistSettleObject";
            this.txtExistSettleObject.Size = new System.Drawing.Size(221, 70);
            this.txtExistSettleObject.Text = "结算对象";
            this.txtExistSettleObject.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.txtExistSettleObject.TextSize = new System.Drawing.Size(60, 18);
            this.txtExistSettleObject.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1276, 14);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(342, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(934, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(598, 38);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(82, 70);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnQuery;
            this.layoutControlItem1.Location = new System.Drawing.Point(517, 75);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(81, 33);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtOrg;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(260, 30);
            this.layoutControlItem2.Text = "组织名称";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.cusMemo;
            this.layoutControlItem54.CustomizationFormText = "无记录结果";
            this.layoutControlItem54.Location = new System.Drawing.Point(336, 38);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(181, 70);
            this.layoutControlItem54.Text = "组织编码";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(260, 10);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciSettleName
            // 
            this.lciSettleName.Control = this.ccbEmpType;
            this.lciSettleName.CustomizationFormText = "时效类型";
            this.lciSettleName.Location = new System.Drawing.Point(0, 68);
            this.lciSettleName.Name = "lciSettleName";
            this.lciSettleName.Size = new System.Drawing.Size(260, 30);
            this.lciSettleName.Text = "组织类型";
            this.lciSettleName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciSettleName.TextSize = new System.Drawing.Size(60, 18);
            this.lciSettleName.TextToControlDistance = 3;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(517, 38);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(81, 37);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.label1;
            this.layoutControlItem3.Location = new System.Drawing.Point(260, 38);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(76, 70);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(76, 70);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(76, 70);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem2.CustomizationFormText = "当前操作目的网点组：";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem2.Name = "simpleLabelItem1";
            this.simpleLabelItem2.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "当前操作目的网点组：";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem3.CustomizationFormText = "当前操作目的网点组：";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem3.Name = "simpleLabelItem1";
            this.simpleLabelItem3.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "当前操作目的网点组：";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem4.CustomizationFormText = "当前操作目的网点组：";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem4.Name = "simpleLabelItem1";
            this.simpleLabelItem4.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "当前操作目的网点组：";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem5.CustomizationFormText = "当前操作目的网点组：";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem5.Name = "simpleLabelItem1";
            this.simpleLabelItem5.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Text = "当前操作目的网点组：";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.simpleLabelItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem6.CustomizationFormText = "当前操作目的网点组：";
            this.simpleLabelItem6.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem6.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem6.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem6.Name = "simpleLabelItem1";
            this.simpleLabelItem6.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem6.Text = "当前操作目的网点组：";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(120, 14);
            // 
            // FrmSettleGroupEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.ClientSize = new System.Drawing.Size(1336, 593);
            this.Controls.Add(this.panelControl2);
            this.MaximumSize = new System.Drawing.Size(1354, 640);
            this.MinimumSize = new System.Drawing.Size(1354, 640);
            this.Name = "FrmSettleGroupEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑组员";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSettleGroupEdit_FormClosed);
            this.Load += new System.EventHandler(this.FrmEndGroupAddEmp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbEmpType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cusMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labCurrentSettleObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistSettleObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSettleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private  DevExpress.XtraEditors.PanelControl panelControl2;
        private  DevExpress.XtraLayout.LayoutControl layoutControl2;
        private  DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private  DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private  DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private  DevExpress.XtraGrid.GridControl grdUnCheckOrg;
        private  DevExpress.XtraGrid.Views.Grid.GridView gvUnCheckOrg;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private  DevExpress.XtraEditors.SimpleButton btnAdd;
        private  DevExpress.XtraGrid.GridControl grdCheckOrg;
        private  DevExpress.XtraGrid.Views.Grid.GridView gvCheckOrg;
        private  DevExpress.XtraGrid.Columns.GridColumn colOrgCodeEnd;
        private  DevExpress.XtraGrid.Columns.GridColumn colOrgNameEnd;
        private  DevExpress.XtraGrid.Columns.GridColumn colOrgTypeEnd;
        private  DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private  DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private  DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private  DevExpress.XtraGrid.Columns.GridColumn colOrgType;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private  DevExpress.XtraEditors.SimpleButton btnRemove;
        private  DevExpress.XtraEditors.SimpleButton btnAddAll;
        private  DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private  DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private  DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingSource bdsCheckOrg;
        private System.Windows.Forms.BindingSource bdsUnCheckOrg;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.TextEdit txtExistOrg;
        private DevExpress.XtraLayout.LayoutControlItem txtExistSettleObject;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.SimpleLabelItem labCurrentSettleObject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colgroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colgroupName1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtOrg;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LookUpEdit ccbEmpType;
        private DevExpress.XtraLayout.LayoutControlItem lciSettleName;
        private DevExpress.XtraEditors.MemoEdit cusMemo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
