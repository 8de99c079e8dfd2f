using System;
using System.Collections.Generic;

namespace Midero.Client.BasicData
{
    partial class FrmEndGroupAddEmp2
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
            this.lupCity = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOrg = new DevExpress.XtraEditors.TextEdit();
            this.txtExistOrg = new DevExpress.XtraEditors.TextEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.grdCheckOrg = new DevExpress.XtraGrid.GridControl();
            this.bdsCheckOrg = new System.Windows.Forms.BindingSource();
            this.gvCheckOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.endGroupName1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOrgCodeEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgNameEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgTypeEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdUnCheckOrg = new DevExpress.XtraGrid.GridControl();
            this.bdsUnCheckOrg = new System.Windows.Forms.BindingSource();
            this.gvUnCheckOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEndGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.endGroupName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cboProvince = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtExistOrglab = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endGroupName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrglab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.layoutControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1036, 504);
            this.panelControl2.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.lupCity);
            this.layoutControl2.Controls.Add(this.txtOrg);
            this.layoutControl2.Controls.Add(this.txtExistOrg);
            this.layoutControl2.Controls.Add(this.btnRemove);
            this.layoutControl2.Controls.Add(this.btnAddAll);
            this.layoutControl2.Controls.Add(this.btnAdd);
            this.layoutControl2.Controls.Add(this.btnRemoveAll);
            this.layoutControl2.Controls.Add(this.btnQuery);
            this.layoutControl2.Controls.Add(this.grdCheckOrg);
            this.layoutControl2.Controls.Add(this.grdUnCheckOrg);
            this.layoutControl2.Controls.Add(this.cboProvince);
            this.layoutControl2.DataBindings.Add(new System.Windows.Forms.Binding("AllowCustomizationMenu", global::Midero.Client.BasicData.Properties.Settings.Default, "禁止", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(697, 565, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1032, 500);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lupCity
            // 
            this.lupCity.Location = new System.Drawing.Point(216, 43);
            this.lupCity.MaximumSize = new System.Drawing.Size(130, 20);
            this.lupCity.MinimumSize = new System.Drawing.Size(130, 20);
            this.lupCity.Name = "lupCity";
            this.lupCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupCity.Size = new System.Drawing.Size(130, 20);
            this.lupCity.StyleController = this.layoutControl2;
            this.lupCity.TabIndex = 30;
            // 
            // txtOrg
            // 
            this.txtOrg.Location = new System.Drawing.Point(79, 67);
            this.txtOrg.Name = "txtOrg";
            this.txtOrg.Size = new System.Drawing.Size(267, 20);
            this.txtOrg.StyleController = this.layoutControl2;
            this.txtOrg.TabIndex = 29;
            // 
            // txtExistOrg
            // 
            this.txtExistOrg.Location = new System.Drawing.Point(618, 91);
            this.txtExistOrg.MaximumSize = new System.Drawing.Size(150, 0);
            this.txtExistOrg.MinimumSize = new System.Drawing.Size(140, 0);
            this.txtExistOrg.Name = "txtExistOrg";
            this.txtExistOrg.Size = new System.Drawing.Size(140, 20);
            this.txtExistOrg.StyleController = this.layoutControl2;
            this.txtExistOrg.TabIndex = 28;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(486, 249);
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
            this.btnAddAll.Location = new System.Drawing.Point(486, 220);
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
            this.btnAdd.Location = new System.Drawing.Point(486, 191);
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
            this.btnRemoveAll.Location = new System.Drawing.Point(486, 278);
            this.btnRemoveAll.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnRemoveAll.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(75, 25);
            this.btnRemoveAll.StyleController = this.layoutControl2;
            this.btnRemoveAll.TabIndex = 22;
            this.btnRemoveAll.Text = "<<";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(350, 43);
            this.btnQuery.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnQuery.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 25);
            this.btnQuery.StyleController = this.layoutControl2;
            this.btnQuery.TabIndex = 14;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // grdCheckOrg
            // 
            this.grdCheckOrg.DataSource = this.bdsCheckOrg;
            this.grdCheckOrg.Location = new System.Drawing.Point(565, 115);
            this.grdCheckOrg.MainView = this.gvCheckOrg;
            this.grdCheckOrg.Name = "grdCheckOrg";
            this.grdCheckOrg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.endGroupName1});
            this.grdCheckOrg.Size = new System.Drawing.Size(443, 361);
            this.grdCheckOrg.TabIndex = 13;
            this.grdCheckOrg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCheckOrg});
            // 
            // bdsCheckOrg
            // 
            this.bdsCheckOrg.DataSource = typeof(Midero.Entity.LhEndOrg);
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
            this.colgroupCode,
            this.colOrgCodeEnd,
            this.colOrgNameEnd,
            this.colOrgTypeEnd});
            this.gvCheckOrg.GridControl = this.grdCheckOrg;
            this.gvCheckOrg.Name = "gvCheckOrg";
            this.gvCheckOrg.OptionsSelection.MultiSelect = true;
            this.gvCheckOrg.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCheckOrg.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvCheckOrg.OptionsView.ShowFooter = true;
            this.gvCheckOrg.OptionsView.ShowGroupPanel = false;
            this.gvCheckOrg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            // 
            // colgroupCode
            // 
            this.colgroupCode.AppearanceCell.Options.UseTextOptions = true;
            this.colgroupCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colgroupCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupCode.Caption = "目的组";
            this.colgroupCode.ColumnEdit = this.endGroupName1;
            this.colgroupCode.FieldName = "groupCode";
            this.colgroupCode.Name = "colgroupCode";
            this.colgroupCode.OptionsColumn.AllowEdit = false;
            this.colgroupCode.Visible = true;
            this.colgroupCode.VisibleIndex = 1;
            this.colgroupCode.Width = 82;
            // 
            // endGroupName1
            // 
            this.endGroupName1.AutoHeight = false;
            this.endGroupName1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endGroupName1.Name = "endGroupName1";
            // 
            // colOrgCodeEnd
            // 
            this.colOrgCodeEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgCodeEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCodeEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgCodeEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCodeEnd.Caption = "网点代码";
            this.colOrgCodeEnd.FieldName = "orgCode";
            this.colOrgCodeEnd.Name = "colOrgCodeEnd";
            this.colOrgCodeEnd.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.colOrgCodeEnd.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colOrgCodeEnd.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "orgCode", "共{0}条")});
            this.colOrgCodeEnd.Visible = true;
            this.colOrgCodeEnd.VisibleIndex = 2;
            this.colOrgCodeEnd.Width = 80;
            // 
            // colOrgNameEnd
            // 
            this.colOrgNameEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgNameEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgNameEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgNameEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgNameEnd.Caption = "网点名称";
            this.colOrgNameEnd.FieldName = "orgName";
            this.colOrgNameEnd.Name = "colOrgNameEnd";
            this.colOrgNameEnd.Visible = true;
            this.colOrgNameEnd.VisibleIndex = 3;
            this.colOrgNameEnd.Width = 130;
            // 
            // colOrgTypeEnd
            // 
            this.colOrgTypeEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgTypeEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgTypeEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgTypeEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgTypeEnd.Caption = "网点类型";
            this.colOrgTypeEnd.FieldName = "OrgTypeName";
            this.colOrgTypeEnd.Name = "colOrgTypeEnd";
            this.colOrgTypeEnd.Visible = true;
            this.colOrgTypeEnd.VisibleIndex = 4;
            // 
            // grdUnCheckOrg
            // 
            this.grdUnCheckOrg.DataSource = this.bdsUnCheckOrg;
            this.grdUnCheckOrg.Location = new System.Drawing.Point(24, 91);
            this.grdUnCheckOrg.MainView = this.gvUnCheckOrg;
            this.grdUnCheckOrg.Name = "grdUnCheckOrg";
            this.grdUnCheckOrg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1,
            this.endGroupName});
            this.grdUnCheckOrg.Size = new System.Drawing.Size(458, 385);
            this.grdUnCheckOrg.TabIndex = 12;
            this.grdUnCheckOrg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnCheckOrg});
            // 
            // bdsUnCheckOrg
            // 
            this.bdsUnCheckOrg.DataSource = typeof(Midero.Entity.LhStationInfo);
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
            this.colEndGroupCode,
            this.colOrgCode,
            this.colOrgName,
            this.colOrgType});
            this.gvUnCheckOrg.GridControl = this.grdUnCheckOrg;
            this.gvUnCheckOrg.Name = "gvUnCheckOrg";
            this.gvUnCheckOrg.OptionsSelection.MultiSelect = true;
            this.gvUnCheckOrg.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvUnCheckOrg.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvUnCheckOrg.OptionsView.ShowFooter = true;
            this.gvUnCheckOrg.OptionsView.ShowGroupPanel = false;
            this.gvUnCheckOrg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colEndGroupCode
            // 
            this.colEndGroupCode.AppearanceCell.Options.UseTextOptions = true;
            this.colEndGroupCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEndGroupCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colEndGroupCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEndGroupCode.Caption = "目的组";
            this.colEndGroupCode.ColumnEdit = this.endGroupName;
            this.colEndGroupCode.FieldName = "EndGroupCode";
            this.colEndGroupCode.Name = "colEndGroupCode";
            this.colEndGroupCode.OptionsColumn.AllowEdit = false;
            this.colEndGroupCode.Visible = true;
            this.colEndGroupCode.VisibleIndex = 1;
            this.colEndGroupCode.Width = 100;
            // 
            // endGroupName
            // 
            this.endGroupName.AutoHeight = false;
            this.endGroupName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endGroupName.Name = "endGroupName";
            // 
            // colOrgCode
            // 
            this.colOrgCode.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCode.Caption = "网点代码";
            this.colOrgCode.FieldName = "code";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "code", "共{0}条")});
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 2;
            this.colOrgCode.Width = 80;
            // 
            // colOrgName
            // 
            this.colOrgName.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgName.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgName.Caption = "网点名称";
            this.colOrgName.FieldName = "name";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 3;
            this.colOrgName.Width = 130;
            // 
            // colOrgType
            // 
            this.colOrgType.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgType.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgType.Caption = "网点类型";
            this.colOrgType.FieldName = "OrgTypeName";
            this.colOrgType.Name = "colOrgType";
            this.colOrgType.Visible = true;
            this.colOrgType.VisibleIndex = 4;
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
            // cboProvince
            // 
            this.cboProvince.Location = new System.Drawing.Point(53, 43);
            this.cboProvince.MaximumSize = new System.Drawing.Size(130, 20);
            this.cboProvince.MinimumSize = new System.Drawing.Size(130, 20);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProvince.Size = new System.Drawing.Size(130, 20);
            this.cboProvince.StyleController = this.layoutControl2;
            this.cboProvince.TabIndex = 6;
            this.cboProvince.EditValueChanged += new System.EventHandler(this.cboProvince_EditValueChanged);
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
            this.layoutControlGroup3.Size = new System.Drawing.Size(1032, 500);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "添加组员";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.emptySpaceItem7,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem11,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.emptySpaceItem14,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.txtExistOrglab,
            this.simpleLabelItem1,
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1012, 480);
            this.layoutControlGroup4.Text = "编辑组员";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(462, 264);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(79, 173);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(400, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(141, 48);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.grdUnCheckOrg;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(462, 389);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.grdCheckOrg;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(541, 72);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(447, 365);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnAdd;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(462, 148);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnAddAll;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(462, 177);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnRemove;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(462, 206);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnRemoveAll;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(462, 235);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(462, 48);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(79, 100);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(738, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(250, 48);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(738, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(250, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtExistOrglab
            // 
            this.txtExistOrglab.Control = this.txtExistOrg;
            this.txtExistOrglab.CustomizationFormText = "网点名称";
            this.txtExistOrglab.Location = new System.Drawing.Point(541, 48);
            this.txtExistOrglab.Name = "txtExistOrglab";
            this.txtExistOrglab.Size = new System.Drawing.Size(197, 24);
            this.txtExistOrglab.Text = "网点名称";
            this.txtExistOrglab.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.txtExistOrglab.TextSize = new System.Drawing.Size(48, 14);
            this.txtExistOrglab.TextToControlDistance = 5;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.CustomizationFormText = "当前操作目的网点组：";
            this.simpleLabelItem1.Location = new System.Drawing.Point(541, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(197, 48);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "当前操作目的网点组：";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cboProvince;
            this.layoutControlItem7.CustomizationFormText = "省份";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem7.Text = "省份";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lupCity;
            this.layoutControlItem2.Location = new System.Drawing.Point(163, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem2.Text = "城市";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtOrg;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(326, 24);
            this.layoutControlItem1.Text = "网点名称";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnQuery;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(326, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(74, 48);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // FrmEndGroupAddEmp2
            // 
            this.ClientSize = new System.Drawing.Size(1036, 504);
            this.Controls.Add(this.panelControl2);
            this.MaximumSize = new System.Drawing.Size(1052, 542);
            this.MinimumSize = new System.Drawing.Size(1052, 542);
            this.Name = "FrmEndGroupAddEmp2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑组员";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEndGroupAddEmp2_FormClosed);
            this.Load += new System.EventHandler(this.FrmEndGroupAddEmp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lupCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endGroupName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrglab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.GridControl grdUnCheckOrg;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnCheckOrg;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl grdCheckOrg;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCodeEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgNameEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgTypeEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAddAll;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingSource bdsCheckOrg;
        private DevExpress.XtraEditors.LookUpEdit cboProvince;
        private System.Windows.Forms.BindingSource bdsUnCheckOrg;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtExistOrg;
        private DevExpress.XtraLayout.LayoutControlItem txtExistOrglab;
        private DevExpress.XtraGrid.Columns.GridColumn colEndGroupCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit endGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colgroupCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit endGroupName1;
        private DevExpress.XtraEditors.TextEdit txtOrg;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit lupCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
