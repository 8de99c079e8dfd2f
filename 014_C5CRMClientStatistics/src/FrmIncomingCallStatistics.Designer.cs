namespace C5.CRM.Client.Statistics
{
    partial class FrmIncomingCallStatistics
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.lblBusinessType = new DevExpress.XtraEditors.LabelControl();
            this.cbbBusinessType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbStationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStationType = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.autoAcceptStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labAcceptStationCode = new DevExpress.XtraEditors.LabelControl();
            this.teIncomingEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teIncomingStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.lblIncomingType = new DevExpress.XtraEditors.LabelControl();
            this.cbbIncomingType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIncomingTime = new DevExpress.XtraEditors.LabelControl();
            this.txtIncomingPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.lblIncomingPhoneNo = new DevExpress.XtraEditors.LabelControl();
            this.dtIncomingStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtIncomingEndDate = new DevExpress.XtraEditors.DateEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvStatisticsIncomingCall = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsC5Acceptance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomingCallTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomingCallType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbIncomingCallType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAcceptStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAccptStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProvinceCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colManageAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbManageAreaCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceIncomingCallInfo = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIncomingEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIncomingStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbIncomingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncomingPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatisticsIncomingCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbIncomingCallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvinceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbManageAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIncomingCallInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Controls.Add(this.lblBusinessType);
            this.groupControl1.Controls.Add(this.cbbBusinessType);
            this.groupControl1.Controls.Add(this.cbbStationType);
            this.groupControl1.Controls.Add(this.lblStationType);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.lblWaybillNo);
            this.groupControl1.Controls.Add(this.autoAcceptStationCode);
            this.groupControl1.Controls.Add(this.labAcceptStationCode);
            this.groupControl1.Controls.Add(this.teIncomingEndTime);
            this.groupControl1.Controls.Add(this.teIncomingStartTime);
            this.groupControl1.Controls.Add(this.lblIncomingType);
            this.groupControl1.Controls.Add(this.cbbIncomingType);
            this.groupControl1.Controls.Add(this.lblIncomingTime);
            this.groupControl1.Controls.Add(this.txtIncomingPhoneNo);
            this.groupControl1.Controls.Add(this.lblIncomingPhoneNo);
            this.groupControl1.Controls.Add(this.dtIncomingStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtIncomingEndDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(891, 128);
            this.groupControl1.TabIndex = 181;
            this.groupControl1.Text = "查询条件";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(255, 96);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 27);
            this.btnExport.TabIndex = 408;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(133, 96);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 27);
            this.btnReset.TabIndex = 407;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(12, 96);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 27);
            this.btnSelect.TabIndex = 406;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lblBusinessType
            // 
            this.lblBusinessType.Location = new System.Drawing.Point(645, 27);
            this.lblBusinessType.Name = "lblBusinessType";
            this.lblBusinessType.Size = new System.Drawing.Size(48, 14);
            this.lblBusinessType.TabIndex = 405;
            this.lblBusinessType.Text = "业务类型";
            // 
            // cbbBusinessType
            // 
            this.cbbBusinessType.Location = new System.Drawing.Point(698, 24);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessType.Properties.NullText = "";
            this.cbbBusinessType.Size = new System.Drawing.Size(117, 20);
            this.cbbBusinessType.TabIndex = 404;
            // 
            // cbbStationType
            // 
            this.cbbStationType.Location = new System.Drawing.Point(65, 70);
            this.cbbStationType.Name = "cbbStationType";
            this.cbbStationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStationType.Properties.NullText = "";
            this.cbbStationType.Size = new System.Drawing.Size(117, 20);
            this.cbbStationType.TabIndex = 402;
            // 
            // lblStationType
            // 
            this.lblStationType.Location = new System.Drawing.Point(12, 73);
            this.lblStationType.Name = "lblStationType";
            this.lblStationType.Size = new System.Drawing.Size(48, 14);
            this.lblStationType.TabIndex = 403;
            this.lblStationType.Text = "统计组织";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new System.Drawing.Point(487, 24);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNo.TabIndex = 400;
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Location = new System.Drawing.Point(446, 27);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(36, 14);
            this.lblWaybillNo.TabIndex = 401;
            this.lblWaybillNo.Text = "运单号";
            // 
            // autoAcceptStationCode
            // 
            this.autoAcceptStationCode.ItemCount = 0;
            this.autoAcceptStationCode.Location = new System.Drawing.Point(553, 47);
            this.autoAcceptStationCode.Name = "autoAcceptStationCode";
            this.autoAcceptStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoAcceptStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoAcceptStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoAcceptStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autoAcceptStationCode.SelectAll = false;
            this.autoAcceptStationCode.SelectItem = null;
            this.autoAcceptStationCode.SelectValue = null;
            this.autoAcceptStationCode.Size = new System.Drawing.Size(117, 20);
            this.autoAcceptStationCode.TabIndex = 399;
            this.autoAcceptStationCode.TriggersEnabled = true;
            // 
            // labAcceptStationCode
            // 
            this.labAcceptStationCode.Location = new System.Drawing.Point(500, 50);
            this.labAcceptStationCode.Name = "labAcceptStationCode";
            this.labAcceptStationCode.Size = new System.Drawing.Size(48, 14);
            this.labAcceptStationCode.TabIndex = 385;
            this.labAcceptStationCode.Text = "受理网点";
            // 
            // teIncomingEndTime
            // 
            this.teIncomingEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teIncomingEndTime.Location = new System.Drawing.Point(392, 47);
            this.teIncomingEndTime.Name = "teIncomingEndTime";
            this.teIncomingEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teIncomingEndTime.Size = new System.Drawing.Size(70, 20);
            this.teIncomingEndTime.TabIndex = 20;
            // 
            // teIncomingStartTime
            // 
            this.teIncomingStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teIncomingStartTime.Location = new System.Drawing.Point(181, 47);
            this.teIncomingStartTime.Name = "teIncomingStartTime";
            this.teIncomingStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teIncomingStartTime.Size = new System.Drawing.Size(70, 20);
            this.teIncomingStartTime.TabIndex = 18;
            // 
            // lblIncomingType
            // 
            this.lblIncomingType.Location = new System.Drawing.Point(223, 27);
            this.lblIncomingType.Name = "lblIncomingType";
            this.lblIncomingType.Size = new System.Drawing.Size(48, 14);
            this.lblIncomingType.TabIndex = 242;
            this.lblIncomingType.Text = "来电类型";
            // 
            // cbbIncomingType
            // 
            this.cbbIncomingType.Location = new System.Drawing.Point(276, 24);
            this.cbbIncomingType.Name = "cbbIncomingType";
            this.cbbIncomingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbIncomingType.Properties.NullText = "";
            this.cbbIncomingType.Size = new System.Drawing.Size(117, 20);
            this.cbbIncomingType.TabIndex = 2;
            // 
            // lblIncomingTime
            // 
            this.lblIncomingTime.Location = new System.Drawing.Point(12, 50);
            this.lblIncomingTime.Name = "lblIncomingTime";
            this.lblIncomingTime.Size = new System.Drawing.Size(48, 14);
            this.lblIncomingTime.TabIndex = 239;
            this.lblIncomingTime.Text = "来电时间";
            // 
            // txtIncomingPhoneNo
            // 
            this.txtIncomingPhoneNo.EditValue = "";
            this.txtIncomingPhoneNo.Location = new System.Drawing.Point(65, 24);
            this.txtIncomingPhoneNo.Name = "txtIncomingPhoneNo";
            this.txtIncomingPhoneNo.Size = new System.Drawing.Size(117, 20);
            this.txtIncomingPhoneNo.TabIndex = 1;
            // 
            // lblIncomingPhoneNo
            // 
            this.lblIncomingPhoneNo.Location = new System.Drawing.Point(12, 27);
            this.lblIncomingPhoneNo.Name = "lblIncomingPhoneNo";
            this.lblIncomingPhoneNo.Size = new System.Drawing.Size(48, 14);
            this.lblIncomingPhoneNo.TabIndex = 225;
            this.lblIncomingPhoneNo.Text = "来电号码";
            // 
            // dtIncomingStartDate
            // 
            this.dtIncomingStartDate.EditValue = null;
            this.dtIncomingStartDate.Location = new System.Drawing.Point(65, 47);
            this.dtIncomingStartDate.Name = "dtIncomingStartDate";
            this.dtIncomingStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIncomingStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtIncomingStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtIncomingStartDate.TabIndex = 17;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(259, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtIncomingEndDate
            // 
            this.dtIncomingEndDate.EditValue = null;
            this.dtIncomingEndDate.Location = new System.Drawing.Point(276, 47);
            this.dtIncomingEndDate.Name = "dtIncomingEndDate";
            this.dtIncomingEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIncomingEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtIncomingEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtIncomingEndDate.TabIndex = 19;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 499);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(891, 36);
            this.pagerControl1.TabIndex = 182;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 128);
            this.gridControl1.MainView = this.gvStatisticsIncomingCall;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbIncomingCallType,
            this.gccbBusinessTypeCode,
            this.gccbAcceptStationCode,
            this.gccbProvinceCode,
            this.gccbManageAreaCode});
            this.gridControl1.Size = new System.Drawing.Size(891, 371);
            this.gridControl1.TabIndex = 183;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatisticsIncomingCall});
            // 
            // gvStatisticsIncomingCall
            // 
            this.gvStatisticsIncomingCall.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsC5Acceptance,
            this.colCustomerTelephone,
            this.colIncomingCallTime,
            this.colIncomingCallType,
            this.colWaybillNo,
            this.colTypeCode,
            this.colComplaintTime,
            this.colAcceptUserName,
            this.colAcceptStationCode,
            this.colAccptStationName,
            this.colProvinceName,
            this.colManageAreaName});
            this.gvStatisticsIncomingCall.GridControl = this.gridControl1;
            this.gvStatisticsIncomingCall.Name = "gvStatisticsIncomingCall";
            this.gvStatisticsIncomingCall.OptionsView.ColumnAutoWidth = false;
            this.gvStatisticsIncomingCall.OptionsView.ShowDetailButtons = false;
            this.gvStatisticsIncomingCall.OptionsView.ShowGroupPanel = false;
            // 
            // colIsC5Acceptance
            // 
            this.colIsC5Acceptance.Caption = "是否C5受理";
            this.colIsC5Acceptance.FieldName = "IsC5Acceptance";
            this.colIsC5Acceptance.Name = "colIsC5Acceptance";
            this.colIsC5Acceptance.Visible = true;
            this.colIsC5Acceptance.VisibleIndex = 0;
            // 
            // colCustomerTelephone
            // 
            this.colCustomerTelephone.Caption = "来电号码";
            this.colCustomerTelephone.FieldName = "CustomerTelephone";
            this.colCustomerTelephone.Name = "colCustomerTelephone";
            this.colCustomerTelephone.Visible = true;
            this.colCustomerTelephone.VisibleIndex = 1;
            // 
            // colIncomingCallTime
            // 
            this.colIncomingCallTime.Caption = "来电时间";
            this.colIncomingCallTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colIncomingCallTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIncomingCallTime.FieldName = "IncomingCallTime";
            this.colIncomingCallTime.Name = "colIncomingCallTime";
            this.colIncomingCallTime.Visible = true;
            this.colIncomingCallTime.VisibleIndex = 2;
            this.colIncomingCallTime.Width = 130;
            // 
            // colIncomingCallType
            // 
            this.colIncomingCallType.Caption = "来电类型";
            this.colIncomingCallType.ColumnEdit = this.gccbIncomingCallType;
            this.colIncomingCallType.FieldName = "IncomingCallType";
            this.colIncomingCallType.Name = "colIncomingCallType";
            this.colIncomingCallType.Visible = true;
            this.colIncomingCallType.VisibleIndex = 3;
            // 
            // gccbIncomingCallType
            // 
            this.gccbIncomingCallType.AutoHeight = false;
            this.gccbIncomingCallType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbIncomingCallType.Name = "gccbIncomingCallType";
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号码";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 4;
            this.colWaybillNo.Width = 110;
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "业务类型";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 5;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "受理时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 6;
            this.colComplaintTime.Width = 130;
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.Caption = "受理人";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 7;
            // 
            // colAcceptStationCode
            // 
            this.colAcceptStationCode.Caption = "受理网点代码";
            this.colAcceptStationCode.ColumnEdit = this.gccbAcceptStationCode;
            this.colAcceptStationCode.FieldName = "AcceptStationCode";
            this.colAcceptStationCode.Name = "colAcceptStationCode";
            this.colAcceptStationCode.Visible = true;
            this.colAcceptStationCode.VisibleIndex = 8;
            this.colAcceptStationCode.Width = 85;
            // 
            // gccbAcceptStationCode
            // 
            this.gccbAcceptStationCode.AutoHeight = false;
            this.gccbAcceptStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptStationCode.Name = "gccbAcceptStationCode";
            // 
            // colAccptStationName
            // 
            this.colAccptStationName.Caption = "受理网点名称";
            this.colAccptStationName.FieldName = "AcceptStationName";
            this.colAccptStationName.Name = "colAccptStationName";
            this.colAccptStationName.Visible = true;
            this.colAccptStationName.VisibleIndex = 9;
            this.colAccptStationName.Width = 90;
            // 
            // colProvinceName
            // 
            this.colProvinceName.Caption = "所属省区";
            this.colProvinceName.ColumnEdit = this.gccbProvinceCode;
            this.colProvinceName.FieldName = "ProvinceCode";
            this.colProvinceName.Name = "colProvinceName";
            this.colProvinceName.Visible = true;
            this.colProvinceName.VisibleIndex = 10;
            // 
            // gccbProvinceCode
            // 
            this.gccbProvinceCode.AutoHeight = false;
            this.gccbProvinceCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProvinceCode.Name = "gccbProvinceCode";
            // 
            // colManageAreaName
            // 
            this.colManageAreaName.Caption = "所属管区";
            this.colManageAreaName.ColumnEdit = this.gccbManageAreaCode;
            this.colManageAreaName.FieldName = "ManageAreaCode";
            this.colManageAreaName.Name = "colManageAreaName";
            this.colManageAreaName.Visible = true;
            this.colManageAreaName.VisibleIndex = 11;
            // 
            // gccbManageAreaCode
            // 
            this.gccbManageAreaCode.AutoHeight = false;
            this.gccbManageAreaCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbManageAreaCode.Name = "gccbManageAreaCode";
            // 
            // bindingSourceIncomingCallInfo
            // 
            this.bindingSourceIncomingCallInfo.DataSource = typeof(C5.CRM.Service.Contract.Model.StatisticsIncomingCallInfo);
            // 
            // FrmIncomingCallStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 535);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmIncomingCallStatistics";
            this.Text = "来电受理明细";
            this.Load += new System.EventHandler(this.FrmIncomingCallStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIncomingEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIncomingStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbIncomingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncomingPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatisticsIncomingCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbIncomingCallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvinceCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbManageAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIncomingCallInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoAcceptStationCode;
        private DevExpress.XtraEditors.LabelControl labAcceptStationCode;
        private DevExpress.XtraEditors.TimeEdit teIncomingEndTime;
        private DevExpress.XtraEditors.TimeEdit teIncomingStartTime;
        protected DevExpress.XtraEditors.LabelControl lblIncomingType;
        protected DevExpress.XtraEditors.LookUpEdit cbbIncomingType;
        protected DevExpress.XtraEditors.LabelControl lblIncomingTime;
        protected DevExpress.XtraEditors.TextEdit txtIncomingPhoneNo;
        protected DevExpress.XtraEditors.LabelControl lblIncomingPhoneNo;
        protected DevExpress.XtraEditors.DateEdit dtIncomingStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtIncomingEndDate;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNo;
        protected DevExpress.XtraEditors.LabelControl lblWaybillNo;
        protected DevExpress.XtraEditors.LabelControl lblBusinessType;
        protected DevExpress.XtraEditors.LookUpEdit cbbBusinessType;
        protected DevExpress.XtraEditors.LookUpEdit cbbStationType;
        protected DevExpress.XtraEditors.LabelControl lblStationType;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        public string AcceptStationCode { get; set; }
        public C5.CRM.Service.Contract.Model.StatisticsIncomingCallCriterion StatisticsIncomingCallCriterion { get; set; }
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatisticsIncomingCall;
        private System.Windows.Forms.BindingSource bindingSourceIncomingCallInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colIsC5Acceptance;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomingCallTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbIncomingCallType;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomingCallType;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccptStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colProvinceName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProvinceCode;
        private DevExpress.XtraGrid.Columns.GridColumn colManageAreaName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbManageAreaCode;
    }
}
