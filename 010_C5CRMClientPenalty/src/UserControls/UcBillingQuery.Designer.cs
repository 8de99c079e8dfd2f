namespace C5.CRM.Client.Penalty.UserControls
{
    partial class UcBillingQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lblProcessStation = new DevExpress.XtraEditors.LabelControl();
            this.actxtProcessStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
            this.cmbProvince = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.actxtManageArea = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cmbComplaintScalar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintName = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.actxtProcessStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.complaintProblemDutyInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcWayBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDutyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbDutyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintScalar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintScalar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcManageArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProvinceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtManageArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbDutyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvince)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lblProcessStation);
            this.groupControl1.Controls.Add(this.actxtProcessStation);
            this.groupControl1.Controls.Add(this.lblOrderType);
            this.groupControl1.Controls.Add(this.cmbProvince);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.actxtManageArea);
            this.groupControl1.Controls.Add(this.cmbComplaintScalar);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbbComplaintName);
            this.groupControl1.Controls.Add(this.lblComplaintName);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtCompleteStartDate);
            this.groupControl1.Controls.Add(this.dtCompleteEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.actxtProcessStationCode);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1024, 109);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(227, 76);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 264;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblProcessStation
            // 
            this.lblProcessStation.Location = new System.Drawing.Point(648, 53);
            this.lblProcessStation.Name = "lblProcessStation";
            this.lblProcessStation.Size = new System.Drawing.Size(48, 14);
            this.lblProcessStation.TabIndex = 263;
            this.lblProcessStation.Text = "处理网点";
            // 
            // actxtProcessStation
            // 
            this.actxtProcessStation.EnterMoveNextControl = true;
            this.actxtProcessStation.ItemCount = 0;
            this.actxtProcessStation.Location = new System.Drawing.Point(707, 50);
            this.actxtProcessStation.Name = "actxtProcessStation";
            this.actxtProcessStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtProcessStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtProcessStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.actxtProcessStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.actxtProcessStation.SelectAll = false;
            this.actxtProcessStation.SelectItem = null;
            this.actxtProcessStation.SelectValue = null;
            this.actxtProcessStation.Size = new System.Drawing.Size(130, 20);
            this.actxtProcessStation.TabIndex = 262;
            this.actxtProcessStation.TriggersEnabled = true;
            // 
            // lblOrderType
            // 
            this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblOrderType.Location = new System.Drawing.Point(473, 53);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new System.Drawing.Size(12, 14);
            this.lblOrderType.TabIndex = 261;
            this.lblOrderType.Text = "省";
            // 
            // cmbProvince
            // 
            this.cmbProvince.Location = new System.Drawing.Point(496, 50);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvince.Properties.NullText = "";
            this.cmbProvince.Size = new System.Drawing.Size(146, 20);
            this.cmbProvince.TabIndex = 260;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(227, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 259;
            this.labelControl2.Text = "管理区";
            // 
            // actxtManageArea
            // 
            this.actxtManageArea.EnterMoveNextControl = true;
            this.actxtManageArea.ItemCount = 0;
            this.actxtManageArea.Location = new System.Drawing.Point(276, 50);
            this.actxtManageArea.Name = "actxtManageArea";
            this.actxtManageArea.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtManageArea.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtManageArea.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.actxtManageArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.actxtManageArea.SelectAll = false;
            this.actxtManageArea.SelectItem = null;
            this.actxtManageArea.SelectValue = null;
            this.actxtManageArea.Size = new System.Drawing.Size(146, 20);
            this.actxtManageArea.TabIndex = 258;
            this.actxtManageArea.TriggersEnabled = true;
            // 
            // cmbComplaintScalar
            // 
            this.cmbComplaintScalar.EnterMoveNextControl = true;
            this.cmbComplaintScalar.Location = new System.Drawing.Point(68, 50);
            this.cmbComplaintScalar.Name = "cmbComplaintScalar";
            this.cmbComplaintScalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintScalar.Properties.NullText = "";
            this.cmbComplaintScalar.Size = new System.Drawing.Size(146, 20);
            this.cmbComplaintScalar.TabIndex = 256;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 257;
            this.labelControl4.Text = "投诉标量";
            // 
            // cbbComplaintName
            // 
            this.cbbComplaintName.EnterMoveNextControl = true;
            this.cbbComplaintName.Location = new System.Drawing.Point(707, 26);
            this.cbbComplaintName.Name = "cbbComplaintName";
            this.cbbComplaintName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintName.Properties.NullText = "";
            this.cbbComplaintName.Size = new System.Drawing.Size(130, 20);
            this.cbbComplaintName.TabIndex = 230;
            // 
            // lblComplaintName
            // 
            this.lblComplaintName.Location = new System.Drawing.Point(648, 29);
            this.lblComplaintName.Name = "lblComplaintName";
            this.lblComplaintName.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintName.TabIndex = 231;
            this.lblComplaintName.Text = "投诉类型";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(118, 76);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 76);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 226;
            this.labelControl1.Text = "完结时间";
            // 
            // dtCompleteStartDate
            // 
            this.dtCompleteStartDate.EditValue = null;
            this.dtCompleteStartDate.EnterMoveNextControl = true;
            this.dtCompleteStartDate.Location = new System.Drawing.Point(68, 26);
            this.dtCompleteStartDate.Name = "dtCompleteStartDate";
            this.dtCompleteStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtCompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompleteStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompleteStartDate.Size = new System.Drawing.Size(146, 20);
            this.dtCompleteStartDate.TabIndex = 1;
            // 
            // dtCompleteEndDate
            // 
            this.dtCompleteEndDate.EditValue = null;
            this.dtCompleteEndDate.EnterMoveNextControl = true;
            this.dtCompleteEndDate.Location = new System.Drawing.Point(276, 26);
            this.dtCompleteEndDate.Name = "dtCompleteEndDate";
            this.dtCompleteEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompleteEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompleteEndDate.Size = new System.Drawing.Size(146, 20);
            this.dtCompleteEndDate.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(251, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 229;
            this.labelControl5.Text = "至";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(437, 29);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 222;
            this.labelControl17.Text = "责任网点";
            // 
            // actxtProcessStationCode
            // 
            this.actxtProcessStationCode.EnterMoveNextControl = true;
            this.actxtProcessStationCode.ItemCount = 0;
            this.actxtProcessStationCode.Location = new System.Drawing.Point(496, 26);
            this.actxtProcessStationCode.Name = "actxtProcessStationCode";
            this.actxtProcessStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtProcessStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtProcessStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.actxtProcessStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.actxtProcessStationCode.SelectAll = false;
            this.actxtProcessStationCode.SelectItem = null;
            this.actxtProcessStationCode.SelectValue = null;
            this.actxtProcessStationCode.Size = new System.Drawing.Size(146, 20);
            this.actxtProcessStationCode.TabIndex = 0;
            this.actxtProcessStationCode.TriggersEnabled = true;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 664);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 36);
            this.pagerControl1.TabIndex = 1;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.complaintProblemDutyInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 109);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbDutyType,
            this.gccbStation,
            this.gccbComplaintType,
            this.gccbComplaintScalar,
            this.gccbProvince});
            this.gridControl1.Size = new System.Drawing.Size(1024, 555);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // complaintProblemDutyInfoBindingSource
            // 
            this.complaintProblemDutyInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemDutyInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcWayBillNo,
            this.gcStationCode,
            this.gcStationName,
            this.colComplaintType,
            this.colDutyType,
            this.gcDutyMoney,
            this.gcCompleteTime,
            this.gcProcessStationName,
            this.colComplaintScalar,
            this.gcManageArea,
            this.gcProvinceId});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // gcWayBillNo
            // 
            this.gcWayBillNo.Caption = "运单号";
            this.gcWayBillNo.FieldName = "ComplaintProblem.WaybillNo";
            this.gcWayBillNo.Name = "gcWayBillNo";
            this.gcWayBillNo.OptionsColumn.ReadOnly = true;
            this.gcWayBillNo.Visible = true;
            this.gcWayBillNo.VisibleIndex = 0;
            this.gcWayBillNo.Width = 100;
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "责任网点编号";
            this.gcStationCode.FieldName = "ComplaintDuty.StationCode";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.OptionsColumn.AllowEdit = false;
            this.gcStationCode.OptionsColumn.ReadOnly = true;
            this.gcStationCode.Visible = true;
            this.gcStationCode.VisibleIndex = 3;
            this.gcStationCode.Width = 90;
            // 
            // gcStationName
            // 
            this.gcStationName.Caption = "责任网点名称";
            this.gcStationName.ColumnEdit = this.gccbStation;
            this.gcStationName.FieldName = "ComplaintDuty.StationCode";
            this.gcStationName.Name = "gcStationName";
            this.gcStationName.OptionsColumn.AllowEdit = false;
            this.gcStationName.OptionsColumn.ReadOnly = true;
            this.gcStationName.Visible = true;
            this.gcStationName.VisibleIndex = 4;
            this.gcStationName.Width = 140;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintProblem.ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 1;
            this.colComplaintType.Width = 65;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colDutyType
            // 
            this.colDutyType.Caption = "责任类型";
            this.colDutyType.ColumnEdit = this.gccbDutyType;
            this.colDutyType.FieldName = "ComplaintDuty.DutyType";
            this.colDutyType.Name = "colDutyType";
            this.colDutyType.OptionsColumn.AllowEdit = false;
            this.colDutyType.OptionsColumn.ReadOnly = true;
            this.colDutyType.Visible = true;
            this.colDutyType.VisibleIndex = 6;
            this.colDutyType.Width = 65;
            // 
            // gccbDutyType
            // 
            this.gccbDutyType.AutoHeight = false;
            this.gccbDutyType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbDutyType.Name = "gccbDutyType";
            // 
            // gcDutyMoney
            // 
            this.gcDutyMoney.Caption = "责任金额";
            this.gcDutyMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDutyMoney.FieldName = "ComplaintDuty.DutyMoney";
            this.gcDutyMoney.Name = "gcDutyMoney";
            this.gcDutyMoney.OptionsColumn.AllowEdit = false;
            this.gcDutyMoney.OptionsColumn.ReadOnly = true;
            this.gcDutyMoney.Visible = true;
            this.gcDutyMoney.VisibleIndex = 5;
            this.gcDutyMoney.Width = 80;
            // 
            // gcCompleteTime
            // 
            this.gcCompleteTime.Caption = "完结时间";
            this.gcCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcCompleteTime.FieldName = "ComplaintDuty.CompleteTime";
            this.gcCompleteTime.MinWidth = 120;
            this.gcCompleteTime.Name = "gcCompleteTime";
            this.gcCompleteTime.OptionsColumn.AllowEdit = false;
            this.gcCompleteTime.OptionsColumn.ReadOnly = true;
            this.gcCompleteTime.Visible = true;
            this.gcCompleteTime.VisibleIndex = 10;
            this.gcCompleteTime.Width = 135;
            // 
            // gcProcessStationName
            // 
            this.gcProcessStationName.Caption = "处理网点名称";
            this.gcProcessStationName.ColumnEdit = this.gccbStation;
            this.gcProcessStationName.FieldName = "ComplaintDuty.ProcessStationCode";
            this.gcProcessStationName.Name = "gcProcessStationName";
            this.gcProcessStationName.OptionsColumn.AllowEdit = false;
            this.gcProcessStationName.OptionsColumn.ReadOnly = true;
            this.gcProcessStationName.Visible = true;
            this.gcProcessStationName.VisibleIndex = 9;
            this.gcProcessStationName.Width = 140;
            // 
            // colComplaintScalar
            // 
            this.colComplaintScalar.Caption = "投诉标量";
            this.colComplaintScalar.ColumnEdit = this.gccbComplaintScalar;
            this.colComplaintScalar.FieldName = "ComplaintProblem.ComplaintScalar";
            this.colComplaintScalar.Name = "colComplaintScalar";
            this.colComplaintScalar.Visible = true;
            this.colComplaintScalar.VisibleIndex = 2;
            this.colComplaintScalar.Width = 80;
            // 
            // gccbComplaintScalar
            // 
            this.gccbComplaintScalar.AutoHeight = false;
            this.gccbComplaintScalar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintScalar.Name = "gccbComplaintScalar";
            // 
            // gcManageArea
            // 
            this.gcManageArea.Caption = "管理区";
            this.gcManageArea.FieldName = "ManageArea";
            this.gcManageArea.Name = "gcManageArea";
            this.gcManageArea.Visible = true;
            this.gcManageArea.VisibleIndex = 7;
            this.gcManageArea.Width = 90;
            // 
            // gcProvinceId
            // 
            this.gcProvinceId.Caption = "省";
            this.gcProvinceId.FieldName = "ProvinceId";
            this.gcProvinceId.Name = "gcProvinceId";
            this.gcProvinceId.Visible = true;
            this.gcProvinceId.VisibleIndex = 8;
            this.gcProvinceId.Width = 100;
            // 
            // gccbProvince
            // 
            this.gccbProvince.AutoHeight = false;
            this.gccbProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProvince.Name = "gccbProvince";
            // 
            // UcBillingQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcBillingQuery";
            this.Size = new System.Drawing.Size(1024, 700);
            this.Load += new System.EventHandler(this.UcBillingQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtManageArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbDutyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvince)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox actxtProcessStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtCompleteStartDate;
        private DevExpress.XtraEditors.DateEdit dtCompleteEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.Columns.GridColumn gcWayBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyType;
        private DevExpress.XtraGrid.Columns.GridColumn gcDutyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessStationName;
        private System.Windows.Forms.BindingSource complaintProblemDutyInfoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbDutyType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.LabelControl lblComplaintName;
        public DevExpress.XtraEditors.LookUpEdit cbbComplaintName;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintScalar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox actxtManageArea;
        private DevExpress.XtraEditors.LabelControl lblOrderType;
        private DevExpress.XtraEditors.LookUpEdit cmbProvince;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintScalar;
        private DevExpress.XtraGrid.Columns.GridColumn gcManageArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcProvinceId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintScalar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProvince;
        private DevExpress.XtraEditors.LabelControl lblProcessStation;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox actxtProcessStation;
        private DevExpress.XtraEditors.SimpleButton btnReset;
    }
}
