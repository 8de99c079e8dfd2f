namespace Midero.Client.BasicData
{
    partial class FrmDeliveryFeePriceDetailEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtExistOrg = new DevExpress.XtraEditors.TextEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.grdCheckOrg = new DevExpress.XtraGrid.GridControl();
            this.bdsCheckOrg = new System.Windows.Forms.BindingSource();
            this.gvCheckOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCodeEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgNameEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdUnCheckOrg = new DevExpress.XtraGrid.GridControl();
            this.bdsUnCheckOrg = new System.Windows.Forms.BindingSource();
            this.gvUnCheckOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciUnGroupObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtExistSettleObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem9 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnGroupObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistSettleObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem2.CustomizationFormText = "";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem2.Name = "";
            this.simpleLabelItem2.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem3.CustomizationFormText = "";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem3.Name = "";
            this.simpleLabelItem3.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem4.CustomizationFormText = "";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem4.Name = "";
            this.simpleLabelItem4.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem5.CustomizationFormText = "";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem5.Name = "";
            this.simpleLabelItem5.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Text = "";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem6.CustomizationFormText = "";
            this.simpleLabelItem6.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem6.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem6.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem6.Name = "";
            this.simpleLabelItem6.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem6.Text = "";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(120, 14);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.layoutControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "";
            this.panelControl2.Size = new System.Drawing.Size(1036, 504);
            this.panelControl2.TabIndex = 5;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtExistOrg);
            this.layoutControl2.Controls.Add(this.btnRemove);
            this.layoutControl2.Controls.Add(this.btnAddAll);
            this.layoutControl2.Controls.Add(this.btnAdd);
            this.layoutControl2.Controls.Add(this.btnRemoveAll);
            this.layoutControl2.Controls.Add(this.btnQuery);
            this.layoutControl2.Controls.Add(this.grdCheckOrg);
            this.layoutControl2.Controls.Add(this.grdUnCheckOrg);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(435, 421, 368, 350);
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1032, 500);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "";
            // 
            // txtName
            // 
            this.txtName.ItemCount = 0;
            this.txtName.Location = new System.Drawing.Point(250, 24);
            this.txtName.MaximumSize = new System.Drawing.Size(140, 20);
            this.txtName.MinimumSize = new System.Drawing.Size(140, 20);
            this.txtName.Name = "";
            this.txtName.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtName.Properties.MaxLength = 50;
            this.txtName.SelectAll = false;
            this.txtName.SelectItem = null;
            this.txtName.SelectValue = null;
            this.txtName.Size = new System.Drawing.Size(140, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 26;
            this.txtName.TriggersEnabled = true;
            // 
            // txtExistOrg
            // 
            this.txtExistOrg.Location = new System.Drawing.Point(629, 24);
            this.txtExistOrg.MaximumSize = new System.Drawing.Size(150, 0);
            this.txtExistOrg.MinimumSize = new System.Drawing.Size(140, 0);
            this.txtExistOrg.Name = "";
            this.txtExistOrg.Size = new System.Drawing.Size(140, 20);
            this.txtExistOrg.StyleController = this.layoutControl2;
            this.txtExistOrg.TabIndex = 28;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(468, 276);
            this.btnRemove.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnRemove.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnRemove.Name = "";
            this.btnRemove.Size = new System.Drawing.Size(75, 25);
            this.btnRemove.StyleController = this.layoutControl2;
            this.btnRemove.TabIndex = 21;
            this.btnRemove.Text = "";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(468, 236);
            this.btnAddAll.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnAddAll.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnAddAll.Name = "";
            this.btnAddAll.Size = new System.Drawing.Size(75, 25);
            this.btnAddAll.StyleController = this.layoutControl2;
            this.btnAddAll.TabIndex = 20;
            this.btnAddAll.Text = "";
            this.btnAddAll.Visible = false;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(468, 196);
            this.btnAdd.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnAdd.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnAdd.Name = "";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.StyleController = this.layoutControl2;
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Location = new System.Drawing.Point(468, 316);
            this.btnRemoveAll.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnRemoveAll.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnRemoveAll.Name = "";
            this.btnRemoveAll.Size = new System.Drawing.Size(75, 25);
            this.btnRemoveAll.StyleController = this.layoutControl2;
            this.btnRemoveAll.TabIndex = 22;
            this.btnRemoveAll.Text = "";
            this.btnRemoveAll.Visible = false;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(394, 24);
            this.btnQuery.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnQuery.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnQuery.Name = "";
            this.btnQuery.Size = new System.Drawing.Size(70, 25);
            this.btnQuery.StyleController = this.layoutControl2;
            this.btnQuery.TabIndex = 14;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // grdCheckOrg
            // 
            this.grdCheckOrg.DataSource = this.bdsCheckOrg;
            this.grdCheckOrg.Location = new System.Drawing.Point(547, 53);
            this.grdCheckOrg.MainView = this.gvCheckOrg;
            this.grdCheckOrg.Name = "";
            this.grdCheckOrg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.grdCheckOrg.Size = new System.Drawing.Size(461, 423);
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
            this.gvCheckOrg.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gvCheckOrg.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvCheckOrg.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvCheckOrg.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvCheckOrg.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvCheckOrg.Appearance.OddRow.Options.UseForeColor = true;
            this.gvCheckOrg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCodeEnd,
            this.colOrgNameEnd});
            this.gvCheckOrg.GridControl = this.grdCheckOrg;
            this.gvCheckOrg.GroupPanelText = "";
            this.gvCheckOrg.Name = "";
            this.gvCheckOrg.OptionsSelection.MultiSelect = true;
            this.gvCheckOrg.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCheckOrg.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvCheckOrg.OptionsView.ShowFooter = true;
            this.gvCheckOrg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCheckOrg_FocusedRowChanged);
            // 
            // colOrgCodeEnd
            // 
            this.colOrgCodeEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgCodeEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCodeEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgCodeEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCodeEnd.Caption = "";
            this.colOrgCodeEnd.FieldName = "code";
            this.colOrgCodeEnd.Name = "";
            this.colOrgCodeEnd.OptionsColumn.AllowEdit = false;
            this.colOrgCodeEnd.OptionsColumn.ReadOnly = true;
            this.colOrgCodeEnd.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.colOrgCodeEnd.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colOrgCodeEnd.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "")});
            this.colOrgCodeEnd.Visible = true;
            this.colOrgCodeEnd.VisibleIndex = 1;
            // 
            // colOrgNameEnd
            // 
            this.colOrgNameEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgNameEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgNameEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgNameEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgNameEnd.Caption = "";
            this.colOrgNameEnd.FieldName = "name";
            this.colOrgNameEnd.Name = "";
            this.colOrgNameEnd.OptionsColumn.AllowEdit = false;
            this.colOrgNameEnd.OptionsColumn.ReadOnly = true;
            this.colOrgNameEnd.Visible = true;
            this.colOrgNameEnd.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "";
            // 
            // grdUnCheckOrg
            // 
            this.grdUnCheckOrg.DataSource = this.bdsUnCheckOrg;
            this.grdUnCheckOrg.Location = new System.Drawing.Point(24, 53);
            this.grdUnCheckOrg.MainView = this.gvUnCheckOrg;
            this.grdUnCheckOrg.Name = "";
            this.grdUnCheckOrg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1});
            this.grdUnCheckOrg.Size = new System.Drawing.Size(440, 423);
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
            this.gvUnCheckOrg.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gvUnCheckOrg.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvUnCheckOrg.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvUnCheckOrg.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvUnCheckOrg.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvUnCheckOrg.Appearance.OddRow.Options.UseForeColor = true;
            this.gvUnCheckOrg.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gvUnCheckOrg.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvUnCheckOrg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName});
            this.gvUnCheckOrg.GridControl = this.grdUnCheckOrg;
            this.gvUnCheckOrg.GroupPanelText = "";
            this.gvUnCheckOrg.Name = "";
            this.gvUnCheckOrg.OptionsSelection.MultiSelect = true;
            this.gvUnCheckOrg.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvUnCheckOrg.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvUnCheckOrg.OptionsView.ShowFooter = true;
            this.gvUnCheckOrg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUnCheckOrg_FocusedRowChanged);
            // 
            // colOrgCode
            // 
            this.colOrgCode.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCode.Caption = "";
            this.colOrgCode.FieldName = "code";
            this.colOrgCode.Name = "";
            this.colOrgCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "")});
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 1;
            this.colOrgCode.Width = 140;
            // 
            // colOrgName
            // 
            this.colOrgName.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgName.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgName.Caption = "";
            this.colOrgName.FieldName = "name";
            this.colOrgName.Name = "";
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 2;
            this.colOrgName.Width = 140;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1032, 500);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem11,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.emptySpaceItem14,
            this.emptySpaceItem15,
            this.emptySpaceItem16,
            this.emptySpaceItem17,
            this.simpleLabelItem1,
            this.emptySpaceItem3,
            this.lciUnGroupObject,
            this.layoutControlItem8,
            this.txtExistSettleObject,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1012, 480);
            this.layoutControlGroup4.Text = "";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "";
            this.emptySpaceItem5.Location = new System.Drawing.Point(444, 321);
            this.emptySpaceItem5.Name = "";
            this.emptySpaceItem5.Size = new System.Drawing.Size(79, 135);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.grdUnCheckOrg;
            this.layoutControlItem10.CustomizationFormText = "";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem10.Name = "";
            this.layoutControlItem10.Size = new System.Drawing.Size(444, 427);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.grdCheckOrg;
            this.layoutControlItem13.CustomizationFormText = "";
            this.layoutControlItem13.Location = new System.Drawing.Point(523, 29);
            this.layoutControlItem13.Name = "";
            this.layoutControlItem13.Size = new System.Drawing.Size(465, 427);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnAdd;
            this.layoutControlItem15.CustomizationFormText = "";
            this.layoutControlItem15.Location = new System.Drawing.Point(444, 172);
            this.layoutControlItem15.Name = "";
            this.layoutControlItem15.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnAddAll;
            this.layoutControlItem11.CustomizationFormText = "";
            this.layoutControlItem11.Location = new System.Drawing.Point(444, 212);
            this.layoutControlItem11.Name = "";
            this.layoutControlItem11.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnRemove;
            this.layoutControlItem16.CustomizationFormText = "";
            this.layoutControlItem16.Location = new System.Drawing.Point(444, 252);
            this.layoutControlItem16.Name = "";
            this.layoutControlItem16.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnRemoveAll;
            this.layoutControlItem17.CustomizationFormText = "";
            this.layoutControlItem17.Location = new System.Drawing.Point(444, 292);
            this.layoutControlItem17.Name = "";
            this.layoutControlItem17.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "";
            this.emptySpaceItem14.Location = new System.Drawing.Point(444, 29);
            this.emptySpaceItem14.Name = "";
            this.emptySpaceItem14.Size = new System.Drawing.Size(79, 143);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "";
            this.emptySpaceItem15.Location = new System.Drawing.Point(444, 201);
            this.emptySpaceItem15.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem15.Name = "";
            this.emptySpaceItem15.Size = new System.Drawing.Size(79, 11);
            this.emptySpaceItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "";
            this.emptySpaceItem16.Location = new System.Drawing.Point(444, 241);
            this.emptySpaceItem16.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem16.Name = "";
            this.emptySpaceItem16.Size = new System.Drawing.Size(79, 11);
            this.emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "";
            this.emptySpaceItem17.Location = new System.Drawing.Point(444, 281);
            this.emptySpaceItem17.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem17.Name = "";
            this.emptySpaceItem17.Size = new System.Drawing.Size(79, 11);
            this.emptySpaceItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.CustomizationFormText = "";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(171, 18);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(171, 18);
            this.simpleLabelItem1.Name = "";
            this.simpleLabelItem1.Size = new System.Drawing.Size(171, 29);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "配送定价分组：";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "";
            this.emptySpaceItem3.Location = new System.Drawing.Point(749, 0);
            this.emptySpaceItem3.Name = "";
            this.emptySpaceItem3.Size = new System.Drawing.Size(239, 29);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciUnGroupObject
            // 
            this.lciUnGroupObject.Control = this.txtName;
            this.lciUnGroupObject.CustomizationFormText = "";
            this.lciUnGroupObject.Location = new System.Drawing.Point(171, 0);
            this.lciUnGroupObject.Name = "";
            this.lciUnGroupObject.Size = new System.Drawing.Size(199, 29);
            this.lciUnGroupObject.Text = "";
            this.lciUnGroupObject.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciUnGroupObject.TextSize = new System.Drawing.Size(50, 14);
            this.lciUnGroupObject.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnQuery;
            this.layoutControlItem8.CustomizationFormText = "";
            this.layoutControlItem8.Location = new System.Drawing.Point(370, 0);
            this.layoutControlItem8.Name = "";
            this.layoutControlItem8.Size = new System.Drawing.Size(74, 29);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // txtExistSettleObject
            // 
            this.txtExistSettleObject.Control = this.txtExistOrg;
            this.txtExistSettleObject.CustomizationFormText = "";
            this.txtExistSettleObject.Location = new System.Drawing.Point(523, 0);
            this.txtExistSettleObject.Name = "";
            this.txtExistSettleObject.Size = new System.Drawing.Size(226, 29);
            this.txtExistSettleObject.Text = "";
            this.txtExistSettleObject.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.txtExistSettleObject.TextSize = new System.Drawing.Size(77, 14);
            this.txtExistSettleObject.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "";
            this.emptySpaceItem1.Location = new System.Drawing.Point(444, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(79, 10);
            this.emptySpaceItem1.Name = "";
            this.emptySpaceItem1.Size = new System.Drawing.Size(79, 29);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem7.CustomizationFormText = "";
            this.simpleLabelItem7.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem7.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem7.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem7.Name = "";
            this.simpleLabelItem7.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem7.Text = "";
            this.simpleLabelItem7.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem8
            // 
            this.simpleLabelItem8.AllowHotTrack = false;
            this.simpleLabelItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem8.CustomizationFormText = "";
            this.simpleLabelItem8.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem8.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem8.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem8.Name = "";
            this.simpleLabelItem8.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem8.Text = "";
            this.simpleLabelItem8.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem9
            // 
            this.simpleLabelItem9.AllowHotTrack = false;
            this.simpleLabelItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem9.CustomizationFormText = "";
            this.simpleLabelItem9.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem9.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem9.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem9.Name = "";
            this.simpleLabelItem9.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem9.Text = "";
            this.simpleLabelItem9.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem10
            // 
            this.simpleLabelItem10.AllowHotTrack = false;
            this.simpleLabelItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem10.CustomizationFormText = "";
            this.simpleLabelItem10.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem10.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem10.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem10.Name = "";
            this.simpleLabelItem10.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem10.Text = "";
            this.simpleLabelItem10.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem11
            // 
            this.simpleLabelItem11.AllowHotTrack = false;
            this.simpleLabelItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem11.CustomizationFormText = "";
            this.simpleLabelItem11.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem11.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem11.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem11.Name = "";
            this.simpleLabelItem11.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem11.Text = "";
            this.simpleLabelItem11.TextSize = new System.Drawing.Size(120, 14);
            // 
            // FrmDeliveryFeePriceDetailEdit
            // 
            this.ClientSize = new System.Drawing.Size(1036, 504);
            this.Controls.Add(this.panelControl2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1052, 543);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1052, 542);
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmEndGroupAddEmp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnGroupObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistSettleObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtName;
        private DevExpress.XtraEditors.TextEdit txtExistOrg;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAddAll;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl grdCheckOrg;
        private System.Windows.Forms.BindingSource bdsCheckOrg;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCodeEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgNameEnd;
        private DevExpress.XtraGrid.GridControl grdUnCheckOrg;
        private System.Windows.Forms.BindingSource bdsUnCheckOrg;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnCheckOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem txtExistSettleObject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciUnGroupObject;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    }
}
