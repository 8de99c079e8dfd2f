namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmStationCuiJianReport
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpWaybillNo = new DevExpress.XtraTab.XtraTabPage();
            this.gcWaybillNo = new DevExpress.XtraGrid.GridControl();
            this.gvWaybillNo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colManagementArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManagementAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrgeStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrgeStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrgeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpOrderNo = new DevExpress.XtraTab.XtraTabPage();
            this.gcOrderNo = new DevExpress.XtraGrid.GridControl();
            this.gvOrderNo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolManagementArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolManagementAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvinceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolUrgeStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolUrgeStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolUrgeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOrderSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.autotxtUrgeStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cmbOrderSource = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartTime = new DevExpress.XtraEditors.DateEdit();
            this.dtEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblWayBillNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnOrderExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrderSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblOrderNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnWaybillExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaybillSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpWaybillNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWaybillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillNo)).BeginInit();
            this.xtpOrderNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtUrgeStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 114);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpWaybillNo;
            this.xtraTabControl1.Size = new System.Drawing.Size(1008, 616);
            this.xtraTabControl1.TabIndex = 11;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpWaybillNo,
            this.xtpOrderNo});
            // 
            // xtpWaybillNo
            // 
            this.xtpWaybillNo.Controls.Add(this.gcWaybillNo);
            this.xtpWaybillNo.Name = "xtpWaybillNo";
            this.xtpWaybillNo.Size = new System.Drawing.Size(1002, 587);
            this.xtpWaybillNo.Text = "运单查询催件汇总";
            // 
            // gcWaybillNo
            // 
            this.gcWaybillNo.DataSource = this.bindingSource1;
            this.gcWaybillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWaybillNo.Location = new System.Drawing.Point(0, 0);
            this.gcWaybillNo.MainView = this.gvWaybillNo;
            this.gcWaybillNo.Name = "gcWaybillNo";
            this.gcWaybillNo.Size = new System.Drawing.Size(1002, 587);
            this.gcWaybillNo.TabIndex = 7;
            this.gcWaybillNo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWaybillNo});
            // 
            // gvWaybillNo
            // 
            this.gvWaybillNo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colManagementArea,
            this.colManagementAreaName,
            this.colProvinceCode,
            this.colProvinceName,
            this.colUrgeStationCode,
            this.colUrgeStationName,
            this.colWaybillNo,
            this.colUrgeCount});
            this.gvWaybillNo.GridControl = this.gcWaybillNo;
            this.gvWaybillNo.Name = "gvWaybillNo";
            this.gvWaybillNo.OptionsView.ColumnAutoWidth = false;
            this.gvWaybillNo.OptionsView.ShowDetailButtons = false;
            this.gvWaybillNo.OptionsView.ShowGroupPanel = false;
            // 
            // colManagementArea
            // 
            this.colManagementArea.Caption = "管理区编码";
            this.colManagementArea.FieldName = "ManagementArea";
            this.colManagementArea.Name = "colManagementArea";
            this.colManagementArea.Visible = true;
            this.colManagementArea.VisibleIndex = 0;
            // 
            // colManagementAreaName
            // 
            this.colManagementAreaName.Caption = "管理区名称";
            this.colManagementAreaName.FieldName = "ManagementAreaName";
            this.colManagementAreaName.Name = "colManagementAreaName";
            this.colManagementAreaName.Visible = true;
            this.colManagementAreaName.VisibleIndex = 1;
            this.colManagementAreaName.Width = 100;
            // 
            // colProvinceCode
            // 
            this.colProvinceCode.Caption = "省份编码";
            this.colProvinceCode.FieldName = "ProvinceCode";
            this.colProvinceCode.Name = "colProvinceCode";
            this.colProvinceCode.Visible = true;
            this.colProvinceCode.VisibleIndex = 2;
            // 
            // colProvinceName
            // 
            this.colProvinceName.Caption = "省份名称";
            this.colProvinceName.FieldName = "ProvinceName";
            this.colProvinceName.Name = "colProvinceName";
            this.colProvinceName.Visible = true;
            this.colProvinceName.VisibleIndex = 3;
            this.colProvinceName.Width = 100;
            // 
            // colUrgeStationCode
            // 
            this.colUrgeStationCode.Caption = "催件网点编码";
            this.colUrgeStationCode.FieldName = "UrgeStationCode";
            this.colUrgeStationCode.Name = "colUrgeStationCode";
            this.colUrgeStationCode.Visible = true;
            this.colUrgeStationCode.VisibleIndex = 4;
            this.colUrgeStationCode.Width = 100;
            // 
            // colUrgeStationName
            // 
            this.colUrgeStationName.Caption = "催件网点名称";
            this.colUrgeStationName.FieldName = "UrgeStationName";
            this.colUrgeStationName.Name = "colUrgeStationName";
            this.colUrgeStationName.Visible = true;
            this.colUrgeStationName.VisibleIndex = 5;
            this.colUrgeStationName.Width = 180;
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 6;
            this.colWaybillNo.Width = 150;
            // 
            // colUrgeCount
            // 
            this.colUrgeCount.Caption = "催件次数";
            this.colUrgeCount.FieldName = "UrgeCount";
            this.colUrgeCount.Name = "colUrgeCount";
            this.colUrgeCount.Visible = true;
            this.colUrgeCount.VisibleIndex = 7;
            this.colUrgeCount.Width = 100;
            // 
            // xtpOrderNo
            // 
            this.xtpOrderNo.Controls.Add(this.gcOrderNo);
            this.xtpOrderNo.Name = "xtpOrderNo";
            this.xtpOrderNo.Size = new System.Drawing.Size(1002, 587);
            this.xtpOrderNo.Text = "单据查询催件汇总";
            // 
            // gcOrderNo
            // 
            this.gcOrderNo.DataSource = this.bindingSource1;
            this.gcOrderNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderNo.Location = new System.Drawing.Point(0, 0);
            this.gcOrderNo.MainView = this.gvOrderNo;
            this.gcOrderNo.Name = "gcOrderNo";
            this.gcOrderNo.Size = new System.Drawing.Size(1002, 587);
            this.gcOrderNo.TabIndex = 8;
            this.gcOrderNo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderNo});
            // 
            // gvOrderNo
            // 
            this.gvOrderNo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolManagementArea,
            this.gcolManagementAreaName,
            this.gcolProvinceCode,
            this.gcolProvinceName,
            this.gcolUrgeStationCode,
            this.gcolUrgeStationName,
            this.gcolOrderNo,
            this.gcolUrgeCount,
            this.gcolOrderSource});
            this.gvOrderNo.GridControl = this.gcOrderNo;
            this.gvOrderNo.Name = "gvOrderNo";
            this.gvOrderNo.OptionsView.ColumnAutoWidth = false;
            this.gvOrderNo.OptionsView.ShowDetailButtons = false;
            this.gvOrderNo.OptionsView.ShowGroupPanel = false;
            // 
            // gcolManagementArea
            // 
            this.gcolManagementArea.Caption = "管理区编码";
            this.gcolManagementArea.FieldName = "ManagementArea";
            this.gcolManagementArea.Name = "gcolManagementArea";
            this.gcolManagementArea.Visible = true;
            this.gcolManagementArea.VisibleIndex = 0;
            // 
            // gcolManagementAreaName
            // 
            this.gcolManagementAreaName.Caption = "管理区名称";
            this.gcolManagementAreaName.FieldName = "ManagementAreaName";
            this.gcolManagementAreaName.Name = "gcolManagementAreaName";
            this.gcolManagementAreaName.Visible = true;
            this.gcolManagementAreaName.VisibleIndex = 1;
            this.gcolManagementAreaName.Width = 100;
            // 
            // gcolProvinceCode
            // 
            this.gcolProvinceCode.Caption = "省份编码";
            this.gcolProvinceCode.FieldName = "ProvinceCode";
            this.gcolProvinceCode.Name = "gcolProvinceCode";
            this.gcolProvinceCode.Visible = true;
            this.gcolProvinceCode.VisibleIndex = 2;
            // 
            // gcolProvinceName
            // 
            this.gcolProvinceName.Caption = "省份名称";
            this.gcolProvinceName.FieldName = "ProvinceName";
            this.gcolProvinceName.Name = "gcolProvinceName";
            this.gcolProvinceName.Visible = true;
            this.gcolProvinceName.VisibleIndex = 3;
            this.gcolProvinceName.Width = 100;
            // 
            // gcolUrgeStationCode
            // 
            this.gcolUrgeStationCode.Caption = "催件网点编码";
            this.gcolUrgeStationCode.FieldName = "UrgeStationCode";
            this.gcolUrgeStationCode.Name = "gcolUrgeStationCode";
            this.gcolUrgeStationCode.Visible = true;
            this.gcolUrgeStationCode.VisibleIndex = 4;
            this.gcolUrgeStationCode.Width = 100;
            // 
            // gcolUrgeStationName
            // 
            this.gcolUrgeStationName.Caption = "催件网点名称";
            this.gcolUrgeStationName.FieldName = "UrgeStationName";
            this.gcolUrgeStationName.Name = "gcolUrgeStationName";
            this.gcolUrgeStationName.Visible = true;
            this.gcolUrgeStationName.VisibleIndex = 5;
            this.gcolUrgeStationName.Width = 180;
            // 
            // gcolOrderNo
            // 
            this.gcolOrderNo.Caption = "单据号";
            this.gcolOrderNo.FieldName = "OrderNo";
            this.gcolOrderNo.Name = "gcolOrderNo";
            this.gcolOrderNo.Visible = true;
            this.gcolOrderNo.VisibleIndex = 6;
            this.gcolOrderNo.Width = 150;
            // 
            // gcolUrgeCount
            // 
            this.gcolUrgeCount.Caption = "催件次数";
            this.gcolUrgeCount.FieldName = "UrgeCount";
            this.gcolUrgeCount.Name = "gcolUrgeCount";
            this.gcolUrgeCount.Visible = true;
            this.gcolUrgeCount.VisibleIndex = 7;
            this.gcolUrgeCount.Width = 100;
            // 
            // gcolOrderSource
            // 
            this.gcolOrderSource.Caption = "单据来源";
            this.gcolOrderSource.FieldName = "OrderSource";
            this.gcolOrderSource.Name = "gcolOrderSource";
            this.gcolOrderSource.Visible = true;
            this.gcolOrderSource.VisibleIndex = 8;
            this.gcolOrderSource.Width = 100;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.autotxtUrgeStation);
            this.groupControl1.Controls.Add(this.cmbOrderSource);
            this.groupControl1.Controls.Add(this.txtOrderNo);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtStartTime);
            this.groupControl1.Controls.Add(this.dtEndTime);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.lblWayBillNo);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnOrderExport);
            this.groupControl1.Controls.Add(this.btnOrderSearch);
            this.groupControl1.Controls.Add(this.lblOrderNo);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnWaybillExport);
            this.groupControl1.Controls.Add(this.btnWaybillSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 114);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "查询条件";
            // 
            // autotxtUrgeStation
            // 
            this.autotxtUrgeStation.ItemCount = 0;
            this.autotxtUrgeStation.Location = new System.Drawing.Point(264, 31);
            this.autotxtUrgeStation.Name = "autotxtUrgeStation";
            this.autotxtUrgeStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtUrgeStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtUrgeStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtUrgeStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtUrgeStation.SelectAll = false;
            this.autotxtUrgeStation.SelectItem = null;
            this.autotxtUrgeStation.SelectValue = null;
            this.autotxtUrgeStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtUrgeStation.TabIndex = 342;
            this.autotxtUrgeStation.TriggersEnabled = true;
            this.autotxtUrgeStation.EditValueChanged += new System.EventHandler(this.autotxtUrgeStation_EditValueChanged);
            // 
            // cmbOrderSource
            // 
            this.cmbOrderSource.Location = new System.Drawing.Point(264, 57);
            this.cmbOrderSource.Name = "cmbOrderSource";
            this.cmbOrderSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderSource.Properties.PopupSizeable = false;
            this.cmbOrderSource.Size = new System.Drawing.Size(125, 20);
            this.cmbOrderSource.TabIndex = 341;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(62, 57);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(125, 20);
            this.txtOrderNo.TabIndex = 333;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(62, 31);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(125, 20);
            this.txtWaybillNo.TabIndex = 332;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(402, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 257;
            this.labelControl1.Text = "催件日期";
            // 
            // dtStartTime
            // 
            this.dtStartTime.EditValue = null;
            this.dtStartTime.EnterMoveNextControl = true;
            this.dtStartTime.Location = new System.Drawing.Point(454, 31);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartTime.Size = new System.Drawing.Size(125, 20);
            this.dtStartTime.TabIndex = 255;
            // 
            // dtEndTime
            // 
            this.dtEndTime.EditValue = null;
            this.dtEndTime.EnterMoveNextControl = true;
            this.dtEndTime.Location = new System.Drawing.Point(607, 31);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndTime.Size = new System.Drawing.Size(125, 20);
            this.dtEndTime.TabIndex = 256;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(591, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 258;
            this.labelControl2.Text = "至";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(200, 34);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 253;
            this.labelControl8.Text = "催件网点：";
            // 
            // lblWayBillNo
            // 
            this.lblWayBillNo.Location = new System.Drawing.Point(22, 34);
            this.lblWayBillNo.Name = "lblWayBillNo";
            this.lblWayBillNo.Size = new System.Drawing.Size(36, 14);
            this.lblWayBillNo.TabIndex = 251;
            this.lblWayBillNo.Text = "运单号";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(957, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0, 19);
            this.labelControl6.TabIndex = 246;
            this.labelControl6.Visible = false;
            // 
            // btnOrderExport
            // 
            this.btnOrderExport.Location = new System.Drawing.Point(368, 83);
            this.btnOrderExport.Name = "btnOrderExport";
            this.btnOrderExport.Size = new System.Drawing.Size(92, 27);
            this.btnOrderExport.TabIndex = 243;
            this.btnOrderExport.Text = "单据查询催件记录";
            this.btnOrderExport.Click += new System.EventHandler(this.btnOrderExport_Click);
            // 
            // btnOrderSearch
            // 
            this.btnOrderSearch.Location = new System.Drawing.Point(150, 83);
            this.btnOrderSearch.Name = "btnOrderSearch";
            this.btnOrderSearch.Size = new System.Drawing.Size(92, 27);
            this.btnOrderSearch.TabIndex = 242;
            this.btnOrderSearch.Text = "单据查询";
            this.btnOrderSearch.Click += new System.EventHandler(this.btnOrderSearch_Click);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(22, 60);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(36, 14);
            this.lblOrderNo.TabIndex = 238;
            this.lblOrderNo.Text = "单据号";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(212, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 239;
            this.labelControl5.Text = "单据来源";
            // 
            // btnWaybillExport
            // 
            this.btnWaybillExport.Location = new System.Drawing.Point(259, 83);
            this.btnWaybillExport.Name = "btnWaybillExport";
            this.btnWaybillExport.Size = new System.Drawing.Size(92, 27);
            this.btnWaybillExport.TabIndex = 131;
            this.btnWaybillExport.Text = "运单查询催件记录";
            this.btnWaybillExport.Click += new System.EventHandler(this.btnWaybillExport_Click);
            // 
            // btnWaybillSearch
            // 
            this.btnWaybillSearch.Location = new System.Drawing.Point(41, 83);
            this.btnWaybillSearch.Name = "btnWaybillSearch";
            this.btnWaybillSearch.Size = new System.Drawing.Size(92, 27);
            this.btnWaybillSearch.TabIndex = 130;
            this.btnWaybillSearch.Text = "运单查询";
            this.btnWaybillSearch.Click += new System.EventHandler(this.btnWaybillSearch_Click);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 688);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}/{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 42);
            this.pagerControl1.TabIndex = 176;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // FrmStationCuiJianReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmStationCuiJianReport";
            this.Text = "网点催件报表";
            this.Load += new System.EventHandler(this.FrmStationCuiJianReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpWaybillNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcWaybillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillNo)).EndInit();
            this.xtpOrderNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtUrgeStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpWaybillNo;
        private DevExpress.XtraGrid.GridControl gcWaybillNo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUrgeStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUrgeCount;
        private DevExpress.XtraTab.XtraTabPage xtpOrderNo;
        private DevExpress.XtraGrid.GridControl gcOrderNo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolUrgeStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolUrgeCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOrderSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtUrgeStation;
        private DevExpress.XtraEditors.LookUpEdit cmbOrderSource;
        private DevExpress.XtraEditors.TextEdit txtOrderNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtStartTime;
        private DevExpress.XtraEditors.DateEdit dtEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblWayBillNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnOrderExport;
        private DevExpress.XtraEditors.SimpleButton btnOrderSearch;
        private DevExpress.XtraEditors.LabelControl lblOrderNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnWaybillExport;
        private DevExpress.XtraEditors.SimpleButton btnWaybillSearch;
        private DevExpress.XtraGrid.Columns.GridColumn gcolManagementArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolManagementAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvinceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvinceName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolUrgeStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colManagementArea;
        private DevExpress.XtraGrid.Columns.GridColumn colManagementAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colProvinceCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProvinceName;
        private DevExpress.XtraGrid.Columns.GridColumn colUrgeStationCode;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
