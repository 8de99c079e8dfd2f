using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
namespace Midero.Client.BasicData
{
    partial class FrmSettleObjectEdit
    {
        /// <summary>
        /// 必需的设计器变量.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源.
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false.</param>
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSettleObjectInfo = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.ccbEmpType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtExistOrg = new DevExpress.XtraEditors.TextEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.grdCheckOrg = new DevExpress.XtraGrid.GridControl();
            this.bdsCheckOrg = new System.Windows.Forms.BindingSource(this.components);
            this.gvCheckOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCodeEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgNameEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgTypeEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdUnCheckOrg = new DevExpress.XtraGrid.GridControl();
            this.bdsUnCheckOrg = new System.Windows.Forms.BindingSource(this.components);
            this.gvUnCheckOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labCurrentSettleObject = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtExistSettleObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSettleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciUnGroupObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettleObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbEmpType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCheckOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckOrg)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labCurrentSettleObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistSettleObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSettleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnGroupObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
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
            this.panelControl2.Size = new System.Drawing.Size(1036, 504);
            this.panelControl2.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.txtSettleObjectInfo);
            this.layoutControl2.Controls.Add(this.ccbEmpType);
            this.layoutControl2.Controls.Add(this.txtExistOrg);
            this.layoutControl2.Controls.Add(this.btnRemove);
            this.layoutControl2.Controls.Add(this.btnAdd);
            this.layoutControl2.Controls.Add(this.btnQuery);
            this.layoutControl2.Controls.Add(this.grdCheckOrg);
            this.layoutControl2.Controls.Add(this.grdUnCheckOrg);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(435, 421, 368, 350);
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1032, 500);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtSettleObjectInfo
            // 
            this.txtSettleObjectInfo.ItemCount = 0;
            this.txtSettleObjectInfo.Location = new System.Drawing.Point(89, 71);
            this.txtSettleObjectInfo.MaximumSize = new System.Drawing.Size(140, 20);
            this.txtSettleObjectInfo.MinimumSize = new System.Drawing.Size(140, 20);
            this.txtSettleObjectInfo.Name = "txtSettleObjectInfo";
            this.txtSettleObjectInfo.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtSettleObjectInfo.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtSettleObjectInfo.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtSettleObjectInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtSettleObjectInfo.Properties.MaxLength = 50;
            this.txtSettleObjectInfo.SelectAll = false;
            this.txtSettleObjectInfo.SelectItem = null;
            this.txtSettleObjectInfo.SelectValue = null;
            this.txtSettleObjectInfo.Size = new System.Drawing.Size(140, 20);
            this.txtSettleObjectInfo.StyleController = this.layoutControl2;
            this.txtSettleObjectInfo.TabIndex = 26;
            this.txtSettleObjectInfo.TriggersEnabled = true;
            // 
            // ccbEmpType
            // 
            this.ccbEmpType.Location = new System.Drawing.Point(294, 71);
            this.ccbEmpType.MaximumSize = new System.Drawing.Size(175, 20);
            this.ccbEmpType.MinimumSize = new System.Drawing.Size(63, 20);
            this.ccbEmpType.Name = "ccbEmpType";
            this.ccbEmpType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbEmpType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("", "编码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("", "禁用")});
            this.ccbEmpType.Size = new System.Drawing.Size(120, 20);
            this.ccbEmpType.StyleController = this.layoutControl2;
            this.ccbEmpType.TabIndex = 18;
            // 
            // txtExistOrg
            // 
            this.txtExistOrg.Location = new System.Drawing.Point(601, 71);
            this.txtExistOrg.MaximumSize = new System.Drawing.Size(150, 0);
            this.txtExistOrg.MinimumSize = new System.Drawing.Size(140, 0);
            this.txtExistOrg.Name = "txtExistOrg";
            this.txtExistOrg.Size = new System.Drawing.Size(140, 20);
            this.txtExistOrg.StyleController = this.layoutControl2;
            this.txtExistOrg.TabIndex = 28;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(468, 252);
            this.btnRemove.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnRemove.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 25);
            this.btnRemove.StyleController = this.layoutControl2;
            this.btnRemove.TabIndex = 21;
            this.btnRemove.Text = "移除";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(468, 196);
            this.btnAdd.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnAdd.MinimumSize = new System.Drawing.Size(70, 25);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.StyleController = this.layoutControl2;
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(428, 71);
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
            this.grdCheckOrg.Location = new System.Drawing.Point(547, 100);
            this.grdCheckOrg.MainView = this.gvCheckOrg;
            this.grdCheckOrg.Name = "grdCheckOrg";
            this.grdCheckOrg.Size = new System.Drawing.Size(461, 376);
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
            this.colOrgNameEnd,
            this.colOrgTypeEnd});
            this.gvCheckOrg.GridControl = this.grdCheckOrg;
            this.gvCheckOrg.GroupPanelText = "已选业务员";
            this.gvCheckOrg.Name = "gvCheckOrg";
            this.gvCheckOrg.OptionsSelection.MultiSelect = true;
            this.gvCheckOrg.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCheckOrg.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvCheckOrg.OptionsView.ShowFooter = true;
            this.gvCheckOrg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            this.gvCheckOrg.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // colOrgCodeEnd
            // 
            this.colOrgCodeEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgCodeEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCodeEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgCodeEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCodeEnd.Caption = "编号";
            this.colOrgCodeEnd.FieldName = AccountMetadata.TableMetadata.EmpCodeMetadata.ColName;
            this.colOrgCodeEnd.Name = "colOrgCodeEnd";
            this.colOrgCodeEnd.OptionsColumn.AllowEdit = false;
            this.colOrgCodeEnd.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.colOrgCodeEnd.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colOrgCodeEnd.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "code", "{0}")});
            this.colOrgCodeEnd.Visible = true;
            this.colOrgCodeEnd.VisibleIndex = 1;
            // 
            // colOrgNameEnd
            // 
            this.colOrgNameEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgNameEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgNameEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgNameEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgNameEnd.Caption = "名称";
            this.colOrgNameEnd.FieldName = AccountMetadata.TableMetadata.CodeMetadata.ColName;
            this.colOrgNameEnd.Name = "colOrgNameEnd";
            this.colOrgNameEnd.OptionsColumn.AllowEdit = false;
            this.colOrgNameEnd.Visible = true;
            this.colOrgNameEnd.VisibleIndex = 2;
            // 
            // colOrgTypeEnd
            // 
            this.colOrgTypeEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgTypeEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgTypeEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgTypeEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgTypeEnd.Caption = "类型";
            this.colOrgTypeEnd.FieldName = "userType";
            this.colOrgTypeEnd.Name = "colOrgTypeEnd";
            this.colOrgTypeEnd.OptionsColumn.AllowEdit = false;
            this.colOrgTypeEnd.Visible = true;
            this.colOrgTypeEnd.VisibleIndex = 3;
            // 
            // grdUnCheckOrg
            // 
            this.grdUnCheckOrg.DataSource = this.bdsUnCheckOrg;
            this.grdUnCheckOrg.Location = new System.Drawing.Point(24, 100);
            this.grdUnCheckOrg.MainView = this.gvUnCheckOrg;
            this.grdUnCheckOrg.Name = "grdUnCheckOrg";
            this.grdUnCheckOrg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1});
            this.grdUnCheckOrg.Size = new System.Drawing.Size(440, 376);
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
            this.colOrgName,
            this.colOrgType});
            this.gvUnCheckOrg.GridControl = this.grdUnCheckOrg;
            this.gvUnCheckOrg.GroupPanelText = "待选业务员";
            this.gvUnCheckOrg.Name = "gvUnCheckOrg";
            this.gvUnCheckOrg.OptionsSelection.MultiSelect = true;
            this.gvUnCheckOrg.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvUnCheckOrg.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvUnCheckOrg.OptionsView.ShowFooter = true;
            this.gvUnCheckOrg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gvUnCheckOrg.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // colOrgCode
            // 
            this.colOrgCode.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgCode.Caption = "编号";
            this.colOrgCode.FieldName = AccountMetadata.TableMetadata.EmpCodeMetadata.ColName;
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.OptionsColumn.AllowEdit = false;
            this.colOrgCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "code", "{0}")});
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
            this.colOrgName.Caption = "名称";
            this.colOrgName.FieldName = AccountMetadata.TableMetadata.CodeMetadata.ColName;
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.OptionsColumn.AllowEdit = false;
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 2;
            this.colOrgName.Width = 140;
            // 
            // colOrgType
            // 
            this.colOrgType.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgType.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgType.Caption = "类型";
            this.colOrgType.FieldName = "userType";
            this.colOrgType.Name = "colOrgType";
            this.colOrgType.OptionsColumn.AllowEdit = false;
            this.colOrgType.Visible = true;
            this.colOrgType.VisibleIndex = 3;
            this.colOrgType.Width = 140;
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
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1032, 500);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "管理客户";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem14,
            this.emptySpaceItem16,
            this.simpleLabelItem1,
            this.labCurrentSettleObject,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.emptySpaceItem7,
            this.txtExistSettleObject,
            this.lciSettleName,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.lciUnGroupObject,
            this.emptySpaceItem6,
            this.emptySpaceItem8});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1012, 480);
            this.layoutControlGroup4.Text = "代收客户管理";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(444, 238);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(79, 199);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.grdUnCheckOrg;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(444, 380);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.grdCheckOrg;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(523, 57);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(465, 380);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnAdd;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(444, 153);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnRemove;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(444, 209);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(79, 29);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(444, 57);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(79, 96);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem16";
            this.emptySpaceItem16.Location = new System.Drawing.Point(444, 182);
            this.emptySpaceItem16.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(79, 27);
            this.emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.CustomizationFormText = "提示";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(120, 18);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "当前代收客户：";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(120, 14);
            // 
            // labCurrentSettleObject
            // 
            this.labCurrentSettleObject.AllowHotTrack = false;
            this.labCurrentSettleObject.CustomizationFormText = "当前代收客户名称";
            this.labCurrentSettleObject.Location = new System.Drawing.Point(120, 0);
            this.labCurrentSettleObject.Name = "labCurrentSettleObject";
            this.labCurrentSettleObject.Size = new System.Drawing.Size(124, 18);
            this.labCurrentSettleObject.Text = "代收客户";
            this.labCurrentSettleObject.TextSize = new System.Drawing.Size(120, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(721, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(267, 29);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnQuery;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(404, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(74, 29);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(478, 28);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(46, 29);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtExistSettleObject
            // 
            this.txtExistSettleObject.Control = this.txtExistOrg;
            this.txtExistSettleObject.CustomizationFormText = "过滤已选";
            this.txtExistSettleObject.Location = new System.Drawing.Point(524, 28);
            this.txtExistSettleObject.Name = "txtExistSettleObject";
            this.txtExistSettleObject.Size = new System.Drawing.Size(197, 29);
            this.txtExistSettleObject.Text = "过滤";
            this.txtExistSettleObject.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.txtExistSettleObject.TextSize = new System.Drawing.Size(48, 14);
            this.txtExistSettleObject.TextToControlDistance = 5;
            // 
            // lciSettleName
            // 
            this.lciSettleName.Control = this.ccbEmpType;
            this.lciSettleName.CustomizationFormText = "名称";
            this.lciSettleName.Location = new System.Drawing.Point(220, 28);
            this.lciSettleName.Name = "lciSettleName";
            this.lciSettleName.Size = new System.Drawing.Size(174, 29);
            this.lciSettleName.Text = "类型";
            this.lciSettleName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciSettleName.TextSize = new System.Drawing.Size(50, 14);
            this.lciSettleName.TextToControlDistance = 0;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 18);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(988, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(244, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(744, 18);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(394, 28);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 29);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciUnGroupObject
            // 
            this.lciUnGroupObject.Control = this.txtSettleObjectInfo;
            this.lciUnGroupObject.CustomizationFormText = "名称";
            this.lciUnGroupObject.Location = new System.Drawing.Point(10, 28);
            this.lciUnGroupObject.Name = "lciUnGroupObject";
            this.lciUnGroupObject.Size = new System.Drawing.Size(199, 29);
            this.lciUnGroupObject.Text = "名称";
            this.lciUnGroupObject.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciUnGroupObject.TextSize = new System.Drawing.Size(50, 14);
            this.lciUnGroupObject.TextToControlDistance = 5;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(209, 28);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(11, 29);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 29);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem2.CustomizationFormText = "提示";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem2.Name = "simpleLabelItem1";
            this.simpleLabelItem2.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "提示";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem3.CustomizationFormText = "提示";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem3.Name = "simpleLabelItem1";
            this.simpleLabelItem3.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "提示";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem4.CustomizationFormText = "提示";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem4.Name = "simpleLabelItem1";
            this.simpleLabelItem4.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "提示";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem5.CustomizationFormText = "提示";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem5.Name = "simpleLabelItem1";
            this.simpleLabelItem5.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Text = "提示";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(120, 14);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.simpleLabelItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem6.CustomizationFormText = "提示";
            this.simpleLabelItem6.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem6.MaxSize = new System.Drawing.Size(0, 18);
            this.simpleLabelItem6.MinSize = new System.Drawing.Size(120, 18);
            this.simpleLabelItem6.Name = "simpleLabelItem1";
            this.simpleLabelItem6.Size = new System.Drawing.Size(120, 29);
            this.simpleLabelItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem6.Text = "提示";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(120, 14);
            // 
            // FrmSettleObjectEdit
            // 
            this.ClientSize = new System.Drawing.Size(1036, 504);
            this.Controls.Add(this.panelControl2);
            this.MaximumSize = new System.Drawing.Size(1052, 542);
            this.MinimumSize = new System.Drawing.Size(1052, 542);
            this.Name = "FrmSettleObjectEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "代收客户管理";
            this.Load += new System.EventHandler(this.FrmEndGroupAddEmp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSettleObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbEmpType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCheckOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckOrg)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labCurrentSettleObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistSettleObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSettleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnGroupObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingSource bdsCheckOrg;
        private System.Windows.Forms.BindingSource bdsUnCheckOrg;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.TextEdit txtExistOrg;
        private DevExpress.XtraLayout.LayoutControlItem txtExistSettleObject;
        private DevExpress.XtraEditors.LookUpEdit ccbEmpType;
        private DevExpress.XtraLayout.LayoutControlItem lciSettleName;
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
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtSettleObjectInfo;
        private DevExpress.XtraLayout.LayoutControlItem lciUnGroupObject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    }
}
