namespace Midero.Client.BillSettle
{
    partial class FrmFeeBilingProductCharge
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gcBillDetailSuccess = new DevExpress.XtraGrid.GridControl();
            this.bdsBillDetailSuccess = new System.Windows.Forms.BindingSource(this.components);
            this.gvBillDetailSuccess = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn155 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn154 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn153 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn152 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn151 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn156 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn146 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.eportControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.gcBillDetailFail = new DevExpress.XtraGrid.GridControl();
            this.bdsBillDetailFail = new System.Windows.Forms.BindingSource(this.components);
            this.gvBillDetailFail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNotIntoLibraryEport = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotIntoLibraryChargeBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustom = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.btnDowload = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveBill = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bdsBillDetail = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBillDetailSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBillDetailSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBillDetailSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBillDetailFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBillDetailFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBillDetailFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBillDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.layoutControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1321, 847);
            this.panelControl3.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.btnImport);
            this.layoutControl2.Controls.Add(this.xtraTabControl2);
            this.layoutControl2.Controls.Add(this.btnNotIntoLibraryEport);
            this.layoutControl2.Controls.Add(this.btnNotIntoLibraryChargeBill);
            this.layoutControl2.Controls.Add(this.btnCustom);
            this.layoutControl2.Controls.Add(this.pictureEdit2);
            this.layoutControl2.Controls.Add(this.btnDowload);
            this.layoutControl2.Controls.Add(this.btnSaveBill);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(547, 233, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1317, 843);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(295, 49);
            this.btnImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(118, 27);
            this.btnImport.StyleController = this.layoutControl2;
            this.btnImport.TabIndex = 421;
            this.btnImport.Text = "导入重计费数据";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(9, 97);
            this.xtraTabControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl2.Size = new System.Drawing.Size(1299, 737);
            this.xtraTabControl2.TabIndex = 59;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage8,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gcBillDetailSuccess);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1292, 701);
            this.xtraTabPage4.Text = "重计费成功明细";
            // 
            // gcBillDetailSuccess
            // 
            this.gcBillDetailSuccess.DataSource = this.bdsBillDetailSuccess;
            this.gcBillDetailSuccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBillDetailSuccess.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBillDetailSuccess.Location = new System.Drawing.Point(0, 0);
            this.gcBillDetailSuccess.MainView = this.gvBillDetailSuccess;
            this.gcBillDetailSuccess.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBillDetailSuccess.Name = "gcBillDetailSuccess";
            this.gcBillDetailSuccess.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3});
            this.gcBillDetailSuccess.Size = new System.Drawing.Size(1292, 701);
            this.gcBillDetailSuccess.TabIndex = 36;
            this.gcBillDetailSuccess.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBillDetailSuccess});
            // 
            // bdsBillDetailSuccess
            // 
            this.bdsBillDetailSuccess.DataSource = typeof(Midero.Entity.LhBillingDetails);
            // 
            // gvBillDetailSuccess
            // 
            this.gvBillDetailSuccess.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn155,
            this.gridColumn154,
            this.gridColumn153,
            this.gridColumn152,
            this.gridColumn151,
            this.gridColumn156,
            this.gridColumn146,
            this.gridColumn1,
            this.gridColumn52,
            this.gridColumn41,
            this.gridColumn40,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn45,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn13,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49});
            this.gvBillDetailSuccess.GridControl = this.gcBillDetailSuccess;
            this.gvBillDetailSuccess.Name = "gvBillDetailSuccess";
            this.gvBillDetailSuccess.OptionsMenu.EnableColumnMenu = false;
            this.gvBillDetailSuccess.OptionsView.ColumnAutoWidth = false;
            this.gvBillDetailSuccess.OptionsView.ShowFooter = true;
            this.gvBillDetailSuccess.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn155
            // 
            this.gridColumn155.Caption = "重计费（时效）";
            this.gridColumn155.FieldName = "EffectiveTypeName";
            this.gridColumn155.Name = "gridColumn155";
            this.gridColumn155.Visible = true;
            this.gridColumn155.VisibleIndex = 0;
            this.gridColumn155.Width = 105;
            // 
            // gridColumn154
            // 
            this.gridColumn154.Caption = "重计费（目的地）";
            this.gridColumn154.FieldName = "DesOrgName";
            this.gridColumn154.Name = "gridColumn154";
            this.gridColumn154.Visible = true;
            this.gridColumn154.VisibleIndex = 3;
            this.gridColumn154.Width = 120;
            // 
            // gridColumn153
            // 
            this.gridColumn153.Caption = "重计费（重量）";
            this.gridColumn153.FieldName = "weight";
            this.gridColumn153.Name = "gridColumn153";
            this.gridColumn153.Visible = true;
            this.gridColumn153.VisibleIndex = 1;
            this.gridColumn153.Width = 100;
            // 
            // gridColumn152
            // 
            this.gridColumn152.Caption = "重计费（省份）";
            this.gridColumn152.FieldName = "ProvinceName";
            this.gridColumn152.Name = "gridColumn152";
            this.gridColumn152.Visible = true;
            this.gridColumn152.VisibleIndex = 2;
            this.gridColumn152.Width = 100;
            // 
            // gridColumn151
            // 
            this.gridColumn151.Caption = "重计费（发件组）";
            this.gridColumn151.FieldName = "startGroupName";
            this.gridColumn151.Name = "gridColumn151";
            this.gridColumn151.Visible = true;
            this.gridColumn151.VisibleIndex = 4;
            this.gridColumn151.Width = 120;
            // 
            // gridColumn156
            // 
            this.gridColumn156.Caption = "重计费（计费对象编码）";
            this.gridColumn156.FieldName = "billingCode";
            this.gridColumn156.Name = "gridColumn156";
            this.gridColumn156.Visible = true;
            this.gridColumn156.VisibleIndex = 5;
            this.gridColumn156.Width = 145;
            // 
            // gridColumn146
            // 
            this.gridColumn146.Caption = "重计费（计费对象名称）";
            this.gridColumn146.FieldName = "OriginSettName";
            this.gridColumn146.Name = "gridColumn146";
            this.gridColumn146.Visible = true;
            this.gridColumn146.VisibleIndex = 6;
            this.gridColumn146.Width = 150;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "重计费（金额）";
            this.gridColumn1.FieldName = "billAmount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 111;
            // 
            // gridColumn52
            // 
            this.gridColumn52.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.Caption = "账单金额";
            this.gridColumn52.FieldName = "oldAmount";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 8;
            this.gridColumn52.Width = 100;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "金额差异";
            this.gridColumn41.FieldName = "AmountDifference";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 9;
            // 
            // gridColumn40
            // 
            this.gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.Caption = "账单结算对象编码";
            this.gridColumn40.FieldName = "settCode";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 10;
            this.gridColumn40.Width = 110;
            // 
            // gridColumn42
            // 
            this.gridColumn42.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.Caption = "账单结算对象名称";
            this.gridColumn42.FieldName = "SettName";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 11;
            this.gridColumn42.Width = 130;
            // 
            // gridColumn43
            // 
            this.gridColumn43.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn43.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn43.Caption = "运单号码";
            this.gridColumn43.FieldName = "waybillNo";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "waybillNo", "共:{0}条")});
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 12;
            this.gridColumn43.Width = 150;
            // 
            // gridColumn44
            // 
            this.gridColumn44.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn44.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn44.Caption = "查";
            this.gridColumn44.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 13;
            this.gridColumn44.Width = 50;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "产品类型";
            this.gridColumn2.FieldName = "extend5";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 14;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "商品描述";
            this.gridColumn3.FieldName = "goodsDescription";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 15;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn45
            // 
            this.gridColumn45.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.Caption = "扫描时间";
            this.gridColumn45.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn45.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn45.FieldName = "createTime";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 16;
            this.gridColumn45.Width = 130;
            // 
            // gridColumn65
            // 
            this.gridColumn65.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn65.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn65.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn65.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn65.Caption = "物料结算编码";
            this.gridColumn65.FieldName = "matCode";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 17;
            this.gridColumn65.Width = 100;
            // 
            // gridColumn66
            // 
            this.gridColumn66.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn66.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn66.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn66.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn66.Caption = "物料结算名称";
            this.gridColumn66.FieldName = "MatName";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 18;
            this.gridColumn66.Width = 130;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "物料发放网点名称";
            this.gridColumn13.FieldName = "matorgname";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 19;
            this.gridColumn13.Width = 120;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "物料业务员编号";
            this.gridColumn46.FieldName = "matEmp";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 20;
            this.gridColumn46.Width = 100;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "物料业务员名称";
            this.gridColumn47.FieldName = "matempname";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 21;
            this.gridColumn47.Width = 120;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "物料发放客户";
            this.gridColumn48.FieldName = "matCustomer";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 22;
            this.gridColumn48.Width = 120;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "物料客户名称";
            this.gridColumn49.FieldName = "matcusname";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 23;
            this.gridColumn49.Width = 120;
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.eportControl);
            this.xtraTabPage8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1292, 701);
            this.xtraTabPage8.Text = "重计费导入";
            // 
            // eportControl
            // 
            this.eportControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eportControl.Location = new System.Drawing.Point(0, 0);
            this.eportControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.eportControl.Name = "eportControl";
            this.eportControl.Options.Culture = new System.Globalization.CultureInfo("zh-CN");
            this.eportControl.Size = new System.Drawing.Size(1292, 701);
            this.eportControl.TabIndex = 0;
            this.eportControl.Text = "spreadsheetControl1";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gcBillDetailFail);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1292, 707);
            this.xtraTabPage5.Text = "重计费失败明细";
            // 
            // gcBillDetailFail
            // 
            this.gcBillDetailFail.DataSource = this.bdsBillDetailFail;
            this.gcBillDetailFail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBillDetailFail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBillDetailFail.Location = new System.Drawing.Point(0, 0);
            this.gcBillDetailFail.MainView = this.gvBillDetailFail;
            this.gcBillDetailFail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBillDetailFail.Name = "gcBillDetailFail";
            this.gcBillDetailFail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gcBillDetailFail.Size = new System.Drawing.Size(1292, 707);
            this.gcBillDetailFail.TabIndex = 37;
            this.gcBillDetailFail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBillDetailFail});
            // 
            // bdsBillDetailFail
            // 
            this.bdsBillDetailFail.DataSource = typeof(Midero.Entity.LhBillingDetails);
            // 
            // gvBillDetailFail
            // 
            this.gvBillDetailFail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn74,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn4});
            this.gvBillDetailFail.GridControl = this.gcBillDetailFail;
            this.gvBillDetailFail.Name = "gvBillDetailFail";
            this.gvBillDetailFail.OptionsMenu.EnableColumnMenu = false;
            this.gvBillDetailFail.OptionsView.ColumnAutoWidth = false;
            this.gvBillDetailFail.OptionsView.ShowFooter = true;
            this.gvBillDetailFail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "重计费（备注）";
            this.gridColumn74.FieldName = "remark";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 0;
            this.gridColumn74.Width = 200;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "重计费（时效）";
            this.gridColumn50.FieldName = "EffectiveTypeName";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 2;
            this.gridColumn50.Width = 105;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "重计费（目的地）";
            this.gridColumn51.FieldName = "DesOrgName";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 4;
            this.gridColumn51.Width = 120;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "重计费（重量）";
            this.gridColumn53.FieldName = "weight";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 5;
            this.gridColumn53.Width = 100;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "重计费（省份）";
            this.gridColumn54.FieldName = "ProvinceName";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 6;
            this.gridColumn54.Width = 100;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "重计费（发件组）";
            this.gridColumn55.FieldName = "startGroupName";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 7;
            this.gridColumn55.Width = 120;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "重计费（计费对象编码）";
            this.gridColumn56.FieldName = "billingCode";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 1;
            this.gridColumn56.Width = 145;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "重计费（计费对象名称）";
            this.gridColumn57.FieldName = "OriginSettName";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 3;
            this.gridColumn57.Width = 150;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "重计费（金额）";
            this.gridColumn58.FieldName = "billAmount";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Width = 120;
            // 
            // gridColumn59
            // 
            this.gridColumn59.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.Caption = "账单金额";
            this.gridColumn59.FieldName = "oldAmount";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 8;
            this.gridColumn59.Width = 100;
            // 
            // gridColumn60
            // 
            this.gridColumn60.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.Caption = "账单结算对象编码";
            this.gridColumn60.FieldName = "settCode";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 9;
            this.gridColumn60.Width = 110;
            // 
            // gridColumn61
            // 
            this.gridColumn61.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn61.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn61.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn61.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn61.Caption = "账单结算对象名称";
            this.gridColumn61.FieldName = "SettName";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 10;
            this.gridColumn61.Width = 130;
            // 
            // gridColumn62
            // 
            this.gridColumn62.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn62.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn62.Caption = "运单号码";
            this.gridColumn62.FieldName = "waybillNo";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "waybillNo", "共:{0}条")});
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 11;
            this.gridColumn62.Width = 150;
            // 
            // gridColumn63
            // 
            this.gridColumn63.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn63.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn63.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn63.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn63.Caption = "查";
            this.gridColumn63.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 13;
            this.gridColumn63.Width = 50;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // gridColumn64
            // 
            this.gridColumn64.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn64.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn64.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn64.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn64.Caption = "扫描时间";
            this.gridColumn64.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn64.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn64.FieldName = "createTime";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowEdit = false;
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 12;
            this.gridColumn64.Width = 130;
            // 
            // gridColumn67
            // 
            this.gridColumn67.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.Caption = "物料结算编码";
            this.gridColumn67.FieldName = "matCode";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 14;
            this.gridColumn67.Width = 100;
            // 
            // gridColumn68
            // 
            this.gridColumn68.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn68.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn68.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn68.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn68.Caption = "物料结算名称";
            this.gridColumn68.FieldName = "MatName";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 15;
            this.gridColumn68.Width = 130;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "物料发放网点名称";
            this.gridColumn69.FieldName = "matorgname";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 16;
            this.gridColumn69.Width = 120;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "物料业务员编号";
            this.gridColumn70.FieldName = "matEmp";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 17;
            this.gridColumn70.Width = 100;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "物料业务员名称";
            this.gridColumn71.FieldName = "matempname";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 18;
            this.gridColumn71.Width = 120;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "物料发放客户";
            this.gridColumn72.FieldName = "matCustomer";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 19;
            this.gridColumn72.Width = 100;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "物料客户名称";
            this.gridColumn73.FieldName = "matcusname";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 20;
            this.gridColumn73.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "商品描述";
            this.gridColumn4.FieldName = "goodsDescription";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 21;
            this.gridColumn4.Width = 100;
            // 
            // btnNotIntoLibraryEport
            // 
            this.btnNotIntoLibraryEport.Location = new System.Drawing.Point(120, 49);
            this.btnNotIntoLibraryEport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNotIntoLibraryEport.Name = "btnNotIntoLibraryEport";
            this.btnNotIntoLibraryEport.Size = new System.Drawing.Size(68, 27);
            this.btnNotIntoLibraryEport.StyleController = this.layoutControl2;
            this.btnNotIntoLibraryEport.TabIndex = 54;
            this.btnNotIntoLibraryEport.Text = "导出";
            this.btnNotIntoLibraryEport.Click += new System.EventHandler(this.btnNotIntoLibraryEport_Click);
            // 
            // btnNotIntoLibraryChargeBill
            // 
            this.btnNotIntoLibraryChargeBill.Enabled = false;
            this.btnNotIntoLibraryChargeBill.Location = new System.Drawing.Point(35, 49);
            this.btnNotIntoLibraryChargeBill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNotIntoLibraryChargeBill.Name = "btnNotIntoLibraryChargeBill";
            this.btnNotIntoLibraryChargeBill.Size = new System.Drawing.Size(68, 27);
            this.btnNotIntoLibraryChargeBill.StyleController = this.layoutControl2;
            this.btnNotIntoLibraryChargeBill.TabIndex = 53;
            this.btnNotIntoLibraryChargeBill.Text = "重计费";
            this.btnNotIntoLibraryChargeBill.Click += new System.EventHandler(this.btnNotIntoLibraryChargeBill_Click);
            // 
            // btnCustom
            // 
            this.btnCustom.Location = new System.Drawing.Point(434, 49);
            this.btnCustom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(73, 27);
            this.btnCustom.StyleController = this.layoutControl2;
            this.btnCustom.TabIndex = 54;
            this.btnCustom.Text = "列自定义";
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::Midero.Client.BillSettle.Properties.Resources.Help;
            this.pictureEdit2.Location = new System.Drawing.Point(513, 49);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(69, 27);
            this.pictureEdit2.StyleController = this.layoutControl2;
            this.pictureEdit2.TabIndex = 420;
            // 
            // btnDowload
            // 
            this.btnDowload.Location = new System.Drawing.Point(205, 49);
            this.btnDowload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDowload.Name = "btnDowload";
            this.btnDowload.Size = new System.Drawing.Size(73, 27);
            this.btnDowload.StyleController = this.layoutControl2;
            this.btnDowload.TabIndex = 54;
            this.btnDowload.Text = "模板下载";
            this.btnDowload.Click += new System.EventHandler(this.btnDowload_Click);
            // 
            // btnSaveBill
            // 
            this.btnSaveBill.Location = new System.Drawing.Point(588, 49);
            this.btnSaveBill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveBill.Name = "btnSaveBill";
            this.btnSaveBill.Size = new System.Drawing.Size(73, 27);
            this.btnSaveBill.StyleController = this.layoutControl2;
            this.btnSaveBill.TabIndex = 54;
            this.btnSaveBill.Text = "保存账单";
            this.btnSaveBill.Click += new System.EventHandler(this.btnSaveBill_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlItem20});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1317, 843);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.emptySpaceItem15,
            this.emptySpaceItem17,
            this.emptySpaceItem18,
            this.emptySpaceItem25,
            this.layoutControlItem39,
            this.layoutControlItem32,
            this.emptySpaceItem23,
            this.layoutControlItem33,
            this.emptySpaceItem26,
            this.layoutControlItem28,
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup2";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1305, 88);
            this.layoutControlGroup4.Text = "查询条件";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnNotIntoLibraryChargeBill;
            this.layoutControlItem17.Location = new System.Drawing.Point(11, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(74, 33);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(74, 33);
            this.layoutControlItem17.Name = "layoutControlItem5";
            this.layoutControlItem17.Size = new System.Drawing.Size(74, 33);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnNotIntoLibraryEport;
            this.layoutControlItem18.Location = new System.Drawing.Point(96, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(74, 33);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(74, 33);
            this.layoutControlItem18.Name = "layoutControlItem7";
            this.layoutControlItem18.Size = new System.Drawing.Size(74, 33);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem15.MaxSize = new System.Drawing.Size(11, 26);
            this.emptySpaceItem15.MinSize = new System.Drawing.Size(11, 26);
            this.emptySpaceItem15.Name = "emptySpaceItem1";
            this.emptySpaceItem15.Size = new System.Drawing.Size(11, 33);
            this.emptySpaceItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(85, 0);
            this.emptySpaceItem17.MaxSize = new System.Drawing.Size(11, 26);
            this.emptySpaceItem17.MinSize = new System.Drawing.Size(11, 26);
            this.emptySpaceItem17.Name = "emptySpaceItem7";
            this.emptySpaceItem17.Size = new System.Drawing.Size(11, 33);
            this.emptySpaceItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(643, 0);
            this.emptySpaceItem18.Name = "emptySpaceItem12";
            this.emptySpaceItem18.Size = new System.Drawing.Size(632, 33);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.Location = new System.Drawing.Point(170, 0);
            this.emptySpaceItem25.MaxSize = new System.Drawing.Size(11, 26);
            this.emptySpaceItem25.MinSize = new System.Drawing.Size(11, 26);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(11, 33);
            this.emptySpaceItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.pictureEdit2;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem39.Location = new System.Drawing.Point(489, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(75, 33);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(75, 33);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(75, 33);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "layoutControlItem40";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btnImport;
            this.layoutControlItem32.Location = new System.Drawing.Point(271, 0);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(124, 33);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(124, 33);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(124, 33);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(395, 0);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(15, 33);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.btnDowload;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem33.Location = new System.Drawing.Point(181, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(79, 33);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(79, 33);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(79, 33);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "layoutControlItem7";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // emptySpaceItem26
            // 
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.Location = new System.Drawing.Point(260, 0);
            this.emptySpaceItem26.MaxSize = new System.Drawing.Size(11, 0);
            this.emptySpaceItem26.MinSize = new System.Drawing.Size(11, 10);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(11, 33);
            this.emptySpaceItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnCustom;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem28.Location = new System.Drawing.Point(410, 0);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(79, 33);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(79, 33);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(79, 33);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "layoutControlItem7";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSaveBill;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem2.Location = new System.Drawing.Point(564, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(79, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(79, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(79, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem7";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.xtraTabControl2;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem20.Name = "layoutControlItem1";
            this.layoutControlItem20.Size = new System.Drawing.Size(1305, 743);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // bdsBillDetail
            // 
            this.bdsBillDetail.DataSource = typeof(Midero.Entity.LhBillingDetails);
            // 
            // FrmFeeBilingProductCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1321, 847);
            this.Controls.Add(this.panelControl3);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FrmFeeBilingProductCharge";
            this.Text = "按产品类型重计费";
            this.Load += new System.EventHandler(this.FrmFeeBilingProductCharge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBillDetailSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBillDetailSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBillDetailSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBillDetailFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBillDetailFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBillDetailFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBillDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gcBillDetailSuccess;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBillDetailSuccess;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn155;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn154;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn153;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn152;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn151;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn156;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn146;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl gcBillDetailFail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBillDetailFail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl eportControl;
        private DevExpress.XtraEditors.SimpleButton btnNotIntoLibraryEport;
        private DevExpress.XtraEditors.SimpleButton btnNotIntoLibraryChargeBill;
        private DevExpress.XtraEditors.SimpleButton btnCustom;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton btnDowload;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private System.Windows.Forms.BindingSource bdsBillDetailSuccess;
        private System.Windows.Forms.BindingSource bdsBillDetail;
        private System.Windows.Forms.BindingSource bdsBillDetailFail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton btnSaveBill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
