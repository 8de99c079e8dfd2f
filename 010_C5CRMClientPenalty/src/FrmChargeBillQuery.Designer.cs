namespace C5.CRM.Client.Penalty
{
    partial class FrmChargeBillQuery
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChargeBillQuery));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDutyBranchStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labCountPay = new DevExpress.XtraEditors.LabelControl();
            this.cmbPayType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtZDNo = new DevExpress.XtraEditors.TextEdit();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.dtBillDate = new NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit();
            this.btnSubmmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectDutyStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtDutyStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labDutyStation = new DevExpress.XtraEditors.LabelControl();
            this.labBillDate = new DevExpress.XtraEditors.LabelControl();
            this.cmbBillType = new DevExpress.XtraEditors.LookUpEdit();
            this.labBillType = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.chargeBillBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcManagementArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChargeState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbChargeState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDutyBranchStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBillTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChargeDetailInfo = new DevExpress.XtraGrid.GridControl();
            this.gvChargeDetailInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcolManageArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFeeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolConnectionRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFullLineLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCalldurtimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFinalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDutyBranchStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZDNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargeBillBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbChargeState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChargeDetailInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChargeDetailInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cmbDutyBranchStatus);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labCountPay);
            this.groupControl1.Controls.Add(this.cmbPayType);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtZDNo);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.dtBillDate);
            this.groupControl1.Controls.Add(this.btnSubmmit);
            this.groupControl1.Controls.Add(this.btnSelectDutyStation);
            this.groupControl1.Controls.Add(this.txtDutyStationList);
            this.groupControl1.Controls.Add(this.labDutyStation);
            this.groupControl1.Controls.Add(this.labBillDate);
            this.groupControl1.Controls.Add(this.cmbBillType);
            this.groupControl1.Controls.Add(this.labBillType);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 143);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "扣款账单生成";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(82, 81);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintStartDate.TabIndex = 278;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(243, 84);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 280;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(262, 81);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintEndDate.TabIndex = 279;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 276;
            this.labelControl3.Text = "      账单日期";
            // 
            // cmbDutyBranchStatus
            // 
            this.cmbDutyBranchStatus.EnterMoveNextControl = true;
            this.cmbDutyBranchStatus.Location = new System.Drawing.Point(550, 81);
            this.cmbDutyBranchStatus.Name = "cmbDutyBranchStatus";
            this.cmbDutyBranchStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDutyBranchStatus.Properties.NullText = "";
            this.cmbDutyBranchStatus.Size = new System.Drawing.Size(130, 20);
            this.cmbDutyBranchStatus.TabIndex = 274;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(462, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 275;
            this.labelControl2.Text = "扣款分公司状态";
            // 
            // labCountPay
            // 
            this.labCountPay.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCountPay.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labCountPay.Location = new System.Drawing.Point(443, 117);
            this.labCountPay.Name = "labCountPay";
            this.labCountPay.Size = new System.Drawing.Size(8, 17);
            this.labCountPay.TabIndex = 273;
            this.labCountPay.Text = "  ";
            // 
            // cmbPayType
            // 
            this.cmbPayType.EnterMoveNextControl = true;
            this.cmbPayType.Location = new System.Drawing.Point(82, 52);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayType.Properties.NullText = "";
            this.cmbPayType.Size = new System.Drawing.Size(130, 20);
            this.cmbPayType.TabIndex = 271;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 272;
            this.labelControl1.Text = "扣款状态";
            // 
            // txtZDNo
            // 
            this.txtZDNo.EditValue = "";
            this.txtZDNo.EnterMoveNextControl = true;
            this.txtZDNo.Location = new System.Drawing.Point(262, 52);
            this.txtZDNo.Name = "txtZDNo";
            this.txtZDNo.Size = new System.Drawing.Size(181, 20);
            this.txtZDNo.TabIndex = 269;
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblJobNo.Location = new System.Drawing.Point(222, 55);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(36, 14);
            this.lblJobNo.TabIndex = 270;
            this.lblJobNo.Text = "账单号";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(314, 114);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 268;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // dtBillDate
            // 
            this.dtBillDate.DateMode = default(NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit.DateResultModeEnum);
            this.dtBillDate.EditValue = null;
            this.dtBillDate.Location = new System.Drawing.Point(262, 24);
            this.dtBillDate.Name = "dtBillDate";
            this.dtBillDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBillDate.Properties.DisplayFormat.FormatString = "yyyy/M";
            this.dtBillDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBillDate.Properties.Mask.EditMask = "yyyy/M";
            this.dtBillDate.Size = new System.Drawing.Size(130, 20);
            this.dtBillDate.TabIndex = 267;
            // 
            // btnSubmmit
            // 
            this.btnSubmmit.Location = new System.Drawing.Point(197, 114);
            this.btnSubmmit.Name = "btnSubmmit";
            this.btnSubmmit.Size = new System.Drawing.Size(99, 23);
            this.btnSubmmit.TabIndex = 266;
            this.btnSubmmit.Text = "提交财务扣款";
            this.btnSubmmit.Click += new System.EventHandler(this.btnSubmmit_Click);
            // 
            // btnSelectDutyStation
            // 
            this.btnSelectDutyStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDutyStation.Image")));
            this.btnSelectDutyStation.Location = new System.Drawing.Point(760, 25);
            this.btnSelectDutyStation.Name = "btnSelectDutyStation";
            this.btnSelectDutyStation.Size = new System.Drawing.Size(23, 23);
            this.btnSelectDutyStation.TabIndex = 258;
            this.btnSelectDutyStation.Text = "查";
            this.btnSelectDutyStation.Click += new System.EventHandler(this.btnSelectDutyStation_Click);
            // 
            // txtDutyStationList
            // 
            this.txtDutyStationList.Location = new System.Drawing.Point(462, 25);
            this.txtDutyStationList.Name = "txtDutyStationList";
            this.txtDutyStationList.Properties.ReadOnly = true;
            this.txtDutyStationList.Size = new System.Drawing.Size(296, 50);
            this.txtDutyStationList.TabIndex = 257;
            // 
            // labDutyStation
            // 
            this.labDutyStation.Location = new System.Drawing.Point(411, 25);
            this.labDutyStation.Name = "labDutyStation";
            this.labDutyStation.Size = new System.Drawing.Size(48, 14);
            this.labDutyStation.TabIndex = 256;
            this.labDutyStation.Text = "缴费网点";
            // 
            // labBillDate
            // 
            this.labBillDate.Location = new System.Drawing.Point(234, 27);
            this.labBillDate.Name = "labBillDate";
            this.labBillDate.Size = new System.Drawing.Size(24, 14);
            this.labBillDate.TabIndex = 226;
            this.labBillDate.Text = "日期";
            // 
            // cmbBillType
            // 
            this.cmbBillType.EnterMoveNextControl = true;
            this.cmbBillType.Location = new System.Drawing.Point(82, 24);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBillType.Properties.NullText = "";
            this.cmbBillType.Size = new System.Drawing.Size(130, 20);
            this.cmbBillType.TabIndex = 220;
            this.cmbBillType.EditValueChanged += new System.EventHandler(this.cmbBillType_EditValueChanged);
            // 
            // labBillType
            // 
            this.labBillType.Location = new System.Drawing.Point(30, 27);
            this.labBillType.Name = "labBillType";
            this.labBillType.Size = new System.Drawing.Size(48, 14);
            this.labBillType.TabIndex = 234;
            this.labBillType.Text = "账单类型";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(104, 114);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(11, 114);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "账单查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 626);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 36);
            this.pagerControl1.TabIndex = 6;
            this.pagerControl1.TotalRecords = 0;
            // 
            // chargeBillBindingSource
            // 
            this.chargeBillBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ChargeBillInfo);
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = null;
            this.gridControl1.DataSource = this.chargeBillBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 143);
            this.gridControl1.MainView = this.gridView5;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbChargeState,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 483);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOperation,
            this.gcBillNo,
            this.gcManagementArea,
            this.gcProvinceName,
            this.gcStationCode,
            this.gcStationName,
            this.gcBranch,
            this.gcBranchName,
            this.gcCount,
            this.gcTotalMoney,
            this.gcChargeState,
            this.colDutyBranchStatus,
            this.gcBillTime});
            this.gridView5.GridControl = this.gridControl1;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            // 
            // gcOperation
            // 
            this.gcOperation.Caption = "操作";
            this.gcOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gcOperation.FieldName = "BillNo";
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 0;
            this.gcOperation.Width = 100;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看详情", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gcBillNo
            // 
            this.gcBillNo.Caption = "账单号";
            this.gcBillNo.FieldName = "BillNo";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.OptionsColumn.ReadOnly = true;
            this.gcBillNo.OptionsFilter.AllowAutoFilter = false;
            this.gcBillNo.Visible = true;
            this.gcBillNo.VisibleIndex = 2;
            this.gcBillNo.Width = 200;
            // 
            // gcManagementArea
            // 
            this.gcManagementArea.Caption = "管理区";
            this.gcManagementArea.FieldName = "DutyManagementAreaName";
            this.gcManagementArea.Name = "gcManagementArea";
            this.gcManagementArea.OptionsColumn.ReadOnly = true;
            this.gcManagementArea.OptionsFilter.AllowAutoFilter = false;
            this.gcManagementArea.Visible = true;
            this.gcManagementArea.VisibleIndex = 3;
            this.gcManagementArea.Width = 125;
            // 
            // gcProvinceName
            // 
            this.gcProvinceName.Caption = "省区";
            this.gcProvinceName.FieldName = "DutyProvinceName";
            this.gcProvinceName.Name = "gcProvinceName";
            this.gcProvinceName.OptionsColumn.ReadOnly = true;
            this.gcProvinceName.OptionsFilter.AllowAutoFilter = false;
            this.gcProvinceName.Visible = true;
            this.gcProvinceName.VisibleIndex = 4;
            this.gcProvinceName.Width = 110;
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "网点代码";
            this.gcStationCode.FieldName = "DutyStationCode";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.OptionsColumn.ReadOnly = true;
            this.gcStationCode.OptionsFilter.AllowAutoFilter = false;
            this.gcStationCode.Visible = true;
            this.gcStationCode.VisibleIndex = 5;
            // 
            // gcStationName
            // 
            this.gcStationName.Caption = "网点名称";
            this.gcStationName.FieldName = "DutyStationName";
            this.gcStationName.Name = "gcStationName";
            this.gcStationName.OptionsColumn.AllowEdit = false;
            this.gcStationName.OptionsColumn.ReadOnly = true;
            this.gcStationName.OptionsFilter.AllowAutoFilter = false;
            this.gcStationName.Visible = true;
            this.gcStationName.VisibleIndex = 6;
            this.gcStationName.Width = 150;
            // 
            // gcBranch
            // 
            this.gcBranch.Caption = "所属分公司";
            this.gcBranch.FieldName = "DutyBranch";
            this.gcBranch.Name = "gcBranch";
            this.gcBranch.Visible = true;
            this.gcBranch.VisibleIndex = 7;
            // 
            // gcBranchName
            // 
            this.gcBranchName.Caption = "所属分公司名称";
            this.gcBranchName.FieldName = "DutyBranchName";
            this.gcBranchName.Name = "gcBranchName";
            this.gcBranchName.Visible = true;
            this.gcBranchName.VisibleIndex = 8;
            this.gcBranchName.Width = 150;
            // 
            // gcCount
            // 
            this.gcCount.Caption = "票数";
            this.gcCount.FieldName = "DutyCount";
            this.gcCount.Name = "gcCount";
            this.gcCount.Visible = true;
            this.gcCount.VisibleIndex = 9;
            // 
            // gcTotalMoney
            // 
            this.gcTotalMoney.Caption = "总金额";
            this.gcTotalMoney.FieldName = "DutyMoney";
            this.gcTotalMoney.Name = "gcTotalMoney";
            this.gcTotalMoney.OptionsColumn.AllowEdit = false;
            this.gcTotalMoney.OptionsColumn.ReadOnly = true;
            this.gcTotalMoney.OptionsFilter.AllowAutoFilter = false;
            this.gcTotalMoney.Visible = true;
            this.gcTotalMoney.VisibleIndex = 10;
            this.gcTotalMoney.Width = 80;
            // 
            // gcChargeState
            // 
            this.gcChargeState.Caption = "状态";
            this.gcChargeState.ColumnEdit = this.gccbChargeState;
            this.gcChargeState.FieldName = "ChargeState";
            this.gcChargeState.Name = "gcChargeState";
            this.gcChargeState.Visible = true;
            this.gcChargeState.VisibleIndex = 1;
            // 
            // gccbChargeState
            // 
            this.gccbChargeState.AutoHeight = false;
            this.gccbChargeState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbChargeState.Name = "gccbChargeState";
            // 
            // colDutyBranchStatus
            // 
            this.colDutyBranchStatus.Caption = "所属分公司状态";
            this.colDutyBranchStatus.FieldName = "DutyBranchStatus";
            this.colDutyBranchStatus.Name = "colDutyBranchStatus";
            this.colDutyBranchStatus.Visible = true;
            this.colDutyBranchStatus.VisibleIndex = 11;
            // 
            // gcBillTime
            // 
            this.gcBillTime.Caption = "账单时间";
            this.gcBillTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcBillTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcBillTime.FieldName = "BillTime";
            this.gcBillTime.Name = "gcBillTime";
            this.gcBillTime.Visible = true;
            this.gcBillTime.VisibleIndex = 12;
            this.gcBillTime.Width = 130;
            // 
            // gcChargeDetailInfo
            // 
            this.gcChargeDetailInfo.DataMember = null;
            this.gcChargeDetailInfo.DataSource = this.chargeBillBindingSource;
            this.gcChargeDetailInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChargeDetailInfo.Location = new System.Drawing.Point(0, 143);
            this.gcChargeDetailInfo.MainView = this.gvChargeDetailInfo;
            this.gcChargeDetailInfo.Name = "gcChargeDetailInfo";
            this.gcChargeDetailInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.gccbComplaintType});
            this.gcChargeDetailInfo.Size = new System.Drawing.Size(1008, 483);
            this.gcChargeDetailInfo.TabIndex = 11;
            this.gcChargeDetailInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChargeDetailInfo});
            // 
            // gvChargeDetailInfo
            // 
            this.gvChargeDetailInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolOperation,
            this.gcolManageArea,
            this.gcolProvince,
            this.gcolStationCode,
            this.gcolStationName,
            this.gcolCount,
            this.gcolFeeType,
            this.gcolDutyMoney,
            this.gcolConnectionRate,
            this.gcolFullLineLength,
            this.gcolCalldurtimes,
            this.gcolFinalMoney,
            this.gcolComplaintType});
            this.gvChargeDetailInfo.GridControl = this.gcChargeDetailInfo;
            this.gvChargeDetailInfo.Name = "gvChargeDetailInfo";
            this.gvChargeDetailInfo.OptionsView.ColumnAutoWidth = false;
            this.gvChargeDetailInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gcolOperation
            // 
            this.gcolOperation.Caption = "操作";
            this.gcolOperation.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gcolOperation.Name = "gcolOperation";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "返回", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // gcolManageArea
            // 
            this.gcolManageArea.Caption = "管理区";
            this.gcolManageArea.FieldName = "DutyManagementAreaName";
            this.gcolManageArea.Name = "gcolManageArea";
            this.gcolManageArea.OptionsColumn.ReadOnly = true;
            this.gcolManageArea.OptionsFilter.AllowAutoFilter = false;
            this.gcolManageArea.Visible = true;
            this.gcolManageArea.VisibleIndex = 0;
            this.gcolManageArea.Width = 125;
            // 
            // gcolProvince
            // 
            this.gcolProvince.Caption = "省区";
            this.gcolProvince.FieldName = "DutyProvinceName";
            this.gcolProvince.Name = "gcolProvince";
            this.gcolProvince.OptionsColumn.ReadOnly = true;
            this.gcolProvince.OptionsFilter.AllowAutoFilter = false;
            this.gcolProvince.Visible = true;
            this.gcolProvince.VisibleIndex = 1;
            this.gcolProvince.Width = 110;
            // 
            // gcolStationCode
            // 
            this.gcolStationCode.Caption = "网点代码";
            this.gcolStationCode.FieldName = "DutyStationCode";
            this.gcolStationCode.Name = "gcolStationCode";
            this.gcolStationCode.OptionsColumn.ReadOnly = true;
            this.gcolStationCode.OptionsFilter.AllowAutoFilter = false;
            this.gcolStationCode.Visible = true;
            this.gcolStationCode.VisibleIndex = 2;
            // 
            // gcolStationName
            // 
            this.gcolStationName.Caption = "网点名称";
            this.gcolStationName.FieldName = "DutyStationName";
            this.gcolStationName.Name = "gcolStationName";
            this.gcolStationName.OptionsColumn.AllowEdit = false;
            this.gcolStationName.OptionsColumn.ReadOnly = true;
            this.gcolStationName.OptionsFilter.AllowAutoFilter = false;
            this.gcolStationName.Visible = true;
            this.gcolStationName.VisibleIndex = 3;
            this.gcolStationName.Width = 150;
            // 
            // gcolCount
            // 
            this.gcolCount.Caption = "票数";
            this.gcolCount.FieldName = "ChargeCount";
            this.gcolCount.Name = "gcolCount";
            this.gcolCount.Visible = true;
            this.gcolCount.VisibleIndex = 4;
            // 
            // gcolFeeType
            // 
            this.gcolFeeType.Caption = "费用类型";
            this.gcolFeeType.FieldName = "ChargeType";
            this.gcolFeeType.Name = "gcolFeeType";
            this.gcolFeeType.Visible = true;
            this.gcolFeeType.VisibleIndex = 5;
            this.gcolFeeType.Width = 100;
            // 
            // gcolDutyMoney
            // 
            this.gcolDutyMoney.Caption = "金额";
            this.gcolDutyMoney.FieldName = "ChargeMoney";
            this.gcolDutyMoney.Name = "gcolDutyMoney";
            this.gcolDutyMoney.OptionsColumn.AllowEdit = false;
            this.gcolDutyMoney.OptionsColumn.ReadOnly = true;
            this.gcolDutyMoney.OptionsFilter.AllowAutoFilter = false;
            this.gcolDutyMoney.Visible = true;
            this.gcolDutyMoney.VisibleIndex = 7;
            this.gcolDutyMoney.Width = 80;
            // 
            // gcolConnectionRate
            // 
            this.gcolConnectionRate.Caption = "接通率";
            this.gcolConnectionRate.FieldName = "ConnectionRate";
            this.gcolConnectionRate.Name = "gcolConnectionRate";
            this.gcolConnectionRate.Visible = true;
            this.gcolConnectionRate.VisibleIndex = 8;
            // 
            // gcolFullLineLength
            // 
            this.gcolFullLineLength.Caption = "满线总时长";
            this.gcolFullLineLength.FieldName = "FullLineLength";
            this.gcolFullLineLength.Name = "gcolFullLineLength";
            this.gcolFullLineLength.UnboundExpression = "ToInt([FullLineLength]) / 60+'分'+ToInt([FullLineLength]) % 60+'秒'";
            this.gcolFullLineLength.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gcolFullLineLength.Visible = true;
            this.gcolFullLineLength.VisibleIndex = 9;
            this.gcolFullLineLength.Width = 110;
            // 
            // gcolCalldurtimes
            // 
            this.gcolCalldurtimes.Caption = "超满线标准天数";
            this.gcolCalldurtimes.FieldName = "Calldurtimes";
            this.gcolCalldurtimes.Name = "gcolCalldurtimes";
            this.gcolCalldurtimes.Visible = true;
            this.gcolCalldurtimes.VisibleIndex = 11;
            // 
            // gcolFinalMoney
            // 
            this.gcolFinalMoney.Caption = "最终扣款金额";
            this.gcolFinalMoney.FieldName = "FinalChargeMoney";
            this.gcolFinalMoney.Name = "gcolFinalMoney";
            this.gcolFinalMoney.Visible = true;
            this.gcolFinalMoney.VisibleIndex = 10;
            this.gcolFinalMoney.Width = 100;
            // 
            // gcolComplaintType
            // 
            this.gcolComplaintType.Caption = "投诉类型";
            this.gcolComplaintType.FieldName = "Extend4";
            this.gcolComplaintType.Name = "gcolComplaintType";
            this.gcolComplaintType.Visible = true;
            this.gcolComplaintType.VisibleIndex = 6;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // FrmChargeBillQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.gcChargeDetailInfo);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmChargeBillQuery";
            this.Text = "FrmChargeBillQuery";
            this.Load += new System.EventHandler(this.FrmChargeBillQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDutyBranchStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZDNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargeBillBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbChargeState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChargeDetailInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChargeDetailInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSubmmit;
        private DevExpress.XtraEditors.SimpleButton btnSelectDutyStation;
        private DevExpress.XtraEditors.MemoEdit txtDutyStationList;
        private DevExpress.XtraEditors.LabelControl labDutyStation;
        private DevExpress.XtraEditors.LabelControl labBillDate;
        private DevExpress.XtraEditors.LookUpEdit cmbBillType;
        private DevExpress.XtraEditors.LabelControl labBillType;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource chargeBillBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcManagementArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcProvinceName;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcChargeState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbChargeState;
        private NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit dtBillDate;
        private DevExpress.XtraGrid.GridControl gcChargeDetailInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChargeDetailInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gcolManageArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcolStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFeeType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDutyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcolConnectionRate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFullLineLength;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFinalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCalldurtimes;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.TextEdit txtZDNo;
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraEditors.LookUpEdit cmbPayType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcolComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.LabelControl labCountPay;
        private DevExpress.XtraGrid.Columns.GridColumn gcBranch;
        private DevExpress.XtraGrid.Columns.GridColumn gcBranchName;
        private DevExpress.XtraEditors.LookUpEdit cmbDutyBranchStatus;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyBranchStatus;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillTime;
    }
}
