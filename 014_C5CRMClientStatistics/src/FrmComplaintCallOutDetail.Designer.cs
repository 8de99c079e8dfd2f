namespace C5.CRM.Client.Statistics {
    partial class FrmComplaintCallOutDetail {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComplaintCallOutDetail));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dtSendMessageEndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtSendMessageStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSendMessageTime = new DevExpress.XtraEditors.LabelControl();
            this.lblCallOutResultType = new DevExpress.XtraEditors.LabelControl();
            this.cmbCallOutResultType = new DevExpress.XtraEditors.LookUpEdit();
            this.chkIsCallRepeatCount = new DevExpress.XtraEditors.CheckEdit();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.MemoEdit();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.cmbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFindStation = new DevExpress.XtraEditors.LabelControl();
            this.txtStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnFindStation = new DevExpress.XtraEditors.SimpleButton();
            this.lbCallOutResult = new DevExpress.XtraEditors.LabelControl();
            this.cmbCallOutResult = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbStationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStationType = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.dtCallOutEndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtCallOutStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCallOutTime = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutCallTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutCallResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallRepeatCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendMessageTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallOutResultType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbAcceptStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCallOutResultType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCallRepeatCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCallOutResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dtSendMessageEndTime);
            this.groupControl1.Controls.Add(this.dtSendMessageStartTime);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblSendMessageTime);
            this.groupControl1.Controls.Add(this.lblCallOutResultType);
            this.groupControl1.Controls.Add(this.cmbCallOutResultType);
            this.groupControl1.Controls.Add(this.chkIsCallRepeatCount);
            this.groupControl1.Controls.Add(this.lblWaybillNo);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.cmbBigProblem);
            this.groupControl1.Controls.Add(this.lblComplaintType);
            this.groupControl1.Controls.Add(this.cmbComplaintType);
            this.groupControl1.Controls.Add(this.lblFindStation);
            this.groupControl1.Controls.Add(this.txtStation);
            this.groupControl1.Controls.Add(this.btnFindStation);
            this.groupControl1.Controls.Add(this.lbCallOutResult);
            this.groupControl1.Controls.Add(this.cmbCallOutResult);
            this.groupControl1.Controls.Add(this.cmbStationType);
            this.groupControl1.Controls.Add(this.lblStationType);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Controls.Add(this.dtCallOutEndTime);
            this.groupControl1.Controls.Add(this.dtCallOutStartTime);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblCallOutTime);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1022, 127);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "查询条件";
            // 
            // dtSendMessageEndTime
            // 
            this.dtSendMessageEndTime.EditValue = null;
            this.dtSendMessageEndTime.Location = new System.Drawing.Point(195, 46);
            this.dtSendMessageEndTime.Name = "dtSendMessageEndTime";
            this.dtSendMessageEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSendMessageEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtSendMessageEndTime.Properties.CalendarTimeProperties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtSendMessageEndTime.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSendMessageEndTime.Properties.CalendarTimeProperties.Mask.EditMask = "yyyy/MM/dd";
            this.dtSendMessageEndTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtSendMessageEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSendMessageEndTime.Properties.ShowWeekNumbers = true;
            this.dtSendMessageEndTime.Size = new System.Drawing.Size(117, 20);
            this.dtSendMessageEndTime.TabIndex = 410;
            // 
            // dtSendMessageStartTime
            // 
            this.dtSendMessageStartTime.EditValue = null;
            this.dtSendMessageStartTime.Location = new System.Drawing.Point(59, 46);
            this.dtSendMessageStartTime.Name = "dtSendMessageStartTime";
            this.dtSendMessageStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSendMessageStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtSendMessageStartTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtSendMessageStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSendMessageStartTime.Properties.ShowWeekNumbers = true;
            this.dtSendMessageStartTime.Size = new System.Drawing.Size(117, 20);
            this.dtSendMessageStartTime.TabIndex = 409;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(180, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 408;
            this.labelControl1.Text = "至";
            // 
            // lblSendMessageTime
            // 
            this.lblSendMessageTime.Location = new System.Drawing.Point(8, 49);
            this.lblSendMessageTime.Name = "lblSendMessageTime";
            this.lblSendMessageTime.Size = new System.Drawing.Size(48, 14);
            this.lblSendMessageTime.TabIndex = 407;
            this.lblSendMessageTime.Text = "短信时间";
            // 
            // lblCallOutResultType
            // 
            this.lblCallOutResultType.Location = new System.Drawing.Point(8, 71);
            this.lblCallOutResultType.Name = "lblCallOutResultType";
            this.lblCallOutResultType.Size = new System.Drawing.Size(48, 14);
            this.lblCallOutResultType.TabIndex = 406;
            this.lblCallOutResultType.Text = "回访类型";
            // 
            // cmbCallOutResultType
            // 
            this.cmbCallOutResultType.Location = new System.Drawing.Point(59, 68);
            this.cmbCallOutResultType.Name = "cmbCallOutResultType";
            this.cmbCallOutResultType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCallOutResultType.Properties.NullText = "";
            this.cmbCallOutResultType.Size = new System.Drawing.Size(117, 20);
            this.cmbCallOutResultType.TabIndex = 405;
            this.cmbCallOutResultType.EditValueChanged += new System.EventHandler(this.cmbCallOutResultType_EditValueChanged);
            // 
            // chkIsCallRepeatCount
            // 
            this.chkIsCallRepeatCount.Location = new System.Drawing.Point(190, 69);
            this.chkIsCallRepeatCount.Name = "chkIsCallRepeatCount";
            this.chkIsCallRepeatCount.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkIsCallRepeatCount.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsCallRepeatCount.Properties.Caption = "重复电话";
            this.chkIsCallRepeatCount.Size = new System.Drawing.Size(68, 19);
            this.chkIsCallRepeatCount.TabIndex = 404;
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Location = new System.Drawing.Point(733, 27);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(36, 14);
            this.lblWaybillNo.TabIndex = 403;
            this.lblWaybillNo.Text = "运单号";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(772, 25);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWaybillNo.Properties.Appearance.Options.UseFont = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(242, 92);
            this.txtWaybillNo.TabIndex = 402;
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(504, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 401;
            this.lblBigProblem.Text = "问题大类";
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.Location = new System.Drawing.Point(555, 24);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cmbBigProblem.TabIndex = 400;
            // 
            // lblComplaintType
            // 
            this.lblComplaintType.Location = new System.Drawing.Point(323, 27);
            this.lblComplaintType.Name = "lblComplaintType";
            this.lblComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintType.TabIndex = 399;
            this.lblComplaintType.Text = "投诉类型";
            // 
            // cmbComplaintType
            // 
            this.cmbComplaintType.Location = new System.Drawing.Point(374, 24);
            this.cmbComplaintType.Name = "cmbComplaintType";
            this.cmbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintType.Properties.NullText = "";
            this.cmbComplaintType.Size = new System.Drawing.Size(117, 20);
            this.cmbComplaintType.TabIndex = 398;
            this.cmbComplaintType.EditValueChanged += new System.EventHandler(this.cmbComplaintType_EditValueChanged);
            // 
            // lblFindStation
            // 
            this.lblFindStation.Location = new System.Drawing.Point(503, 50);
            this.lblFindStation.Name = "lblFindStation";
            this.lblFindStation.Size = new System.Drawing.Size(48, 14);
            this.lblFindStation.TabIndex = 395;
            this.lblFindStation.Text = "组织选择";
            // 
            // txtStation
            // 
            this.txtStation.Location = new System.Drawing.Point(554, 47);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(174, 70);
            this.txtStation.TabIndex = 394;
            // 
            // btnFindStation
            // 
            this.btnFindStation.Image = ((System.Drawing.Image)(resources.GetObject("btnFindStation.Image")));
            this.btnFindStation.Location = new System.Drawing.Point(730, 46);
            this.btnFindStation.Name = "btnFindStation";
            this.btnFindStation.Size = new System.Drawing.Size(24, 20);
            this.btnFindStation.TabIndex = 393;
            this.btnFindStation.Text = "查";
            this.btnFindStation.Click += new System.EventHandler(this.btnFindStation_Click);
            // 
            // lbCallOutResult
            // 
            this.lbCallOutResult.Location = new System.Drawing.Point(323, 71);
            this.lbCallOutResult.Name = "lbCallOutResult";
            this.lbCallOutResult.Size = new System.Drawing.Size(48, 14);
            this.lbCallOutResult.TabIndex = 386;
            this.lbCallOutResult.Text = "回访结果";
            // 
            // cmbCallOutResult
            // 
            this.cmbCallOutResult.Location = new System.Drawing.Point(374, 68);
            this.cmbCallOutResult.Name = "cmbCallOutResult";
            this.cmbCallOutResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCallOutResult.Properties.NullText = "";
            this.cmbCallOutResult.Size = new System.Drawing.Size(117, 20);
            this.cmbCallOutResult.TabIndex = 385;
            // 
            // cmbStationType
            // 
            this.cmbStationType.Location = new System.Drawing.Point(374, 46);
            this.cmbStationType.Name = "cmbStationType";
            this.cmbStationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStationType.Properties.NullText = "";
            this.cmbStationType.Size = new System.Drawing.Size(117, 20);
            this.cmbStationType.TabIndex = 201;
            // 
            // lblStationType
            // 
            this.lblStationType.Location = new System.Drawing.Point(323, 49);
            this.lblStationType.Name = "lblStationType";
            this.lblStationType.Size = new System.Drawing.Size(48, 14);
            this.lblStationType.TabIndex = 202;
            this.lblStationType.Text = "统计组织";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(183, 93);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(77, 27);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(96, 93);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(77, 27);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(11, 93);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(77, 27);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dtCallOutEndTime
            // 
            this.dtCallOutEndTime.EditValue = null;
            this.dtCallOutEndTime.Location = new System.Drawing.Point(195, 24);
            this.dtCallOutEndTime.Name = "dtCallOutEndTime";
            this.dtCallOutEndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtCallOutEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCallOutEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCallOutEndTime.Properties.CalendarTimeProperties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtCallOutEndTime.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCallOutEndTime.Properties.CalendarTimeProperties.Mask.EditMask = "yyyy/MM/dd";
            this.dtCallOutEndTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtCallOutEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCallOutEndTime.Properties.ShowWeekNumbers = true;
            this.dtCallOutEndTime.Size = new System.Drawing.Size(117, 20);
            this.dtCallOutEndTime.TabIndex = 3;
            // 
            // dtCallOutStartTime
            // 
            this.dtCallOutStartTime.EditValue = null;
            this.dtCallOutStartTime.Location = new System.Drawing.Point(59, 24);
            this.dtCallOutStartTime.Name = "dtCallOutStartTime";
            this.dtCallOutStartTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtCallOutStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCallOutStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCallOutStartTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtCallOutStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCallOutStartTime.Properties.ShowWeekNumbers = true;
            this.dtCallOutStartTime.Size = new System.Drawing.Size(117, 20);
            this.dtCallOutStartTime.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(180, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "至";
            // 
            // lblCallOutTime
            // 
            this.lblCallOutTime.Location = new System.Drawing.Point(8, 27);
            this.lblCallOutTime.Name = "lblCallOutTime";
            this.lblCallOutTime.Size = new System.Drawing.Size(48, 14);
            this.lblCallOutTime.TabIndex = 0;
            this.lblCallOutTime.Text = "外呼日期";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 127);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbComplaintType,
            this.gccbBusinessBigProblemId,
            this.gccbStateId,
            this.gccbRegisStationCode,
            this.gccbAcceptStationCode});
            this.gridControl1.Size = new System.Drawing.Size(1022, 567);
            this.gridControl1.TabIndex = 183;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintCallOutInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJobNo,
            this.colComplaintType,
            this.colComplaintState,
            this.colBusinessBigProblemId,
            this.colComplaintTime,
            this.colOutCallTime,
            this.colCustomerTel,
            this.colOutCallResult,
            this.colApplyCompleteTime,
            this.colCompleteTime,
            this.colRegistStationCode,
            this.colRegisStationName,
            this.colBeComplaintStationCode,
            this.colBeComplaintStationName,
            this.colComplaintProv,
            this.colAcceptStationCode,
            this.colAcceptStationName,
            this.colAcceptProvince,
            this.colDutyStationName,
            this.colDutyBranchName,
            this.colCallRepeatCount,
            this.colSendMessageTime,
            this.colCallOutResultType});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 0;
            this.colJobNo.Width = 100;
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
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
            // colComplaintState
            // 
            this.colComplaintState.Caption = "处理状态";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.MinWidth = 60;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 2;
            this.colComplaintState.Width = 65;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "问题大类";
            this.colBusinessBigProblemId.FieldName = "BigProblemName";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 3;
            this.colBusinessBigProblemId.Width = 72;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.MinWidth = 121;
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 4;
            this.colComplaintTime.Width = 130;
            // 
            // colOutCallTime
            // 
            this.colOutCallTime.Caption = "外呼时间";
            this.colOutCallTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colOutCallTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOutCallTime.FieldName = "OutCallTime";
            this.colOutCallTime.Name = "colOutCallTime";
            this.colOutCallTime.OptionsColumn.AllowEdit = false;
            this.colOutCallTime.OptionsColumn.ReadOnly = true;
            this.colOutCallTime.Visible = true;
            this.colOutCallTime.VisibleIndex = 5;
            this.colOutCallTime.Width = 130;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "客户电话";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 6;
            this.colCustomerTel.Width = 84;
            // 
            // colOutCallResult
            // 
            this.colOutCallResult.Caption = "回访结果";
            this.colOutCallResult.FieldName = "OutCallResult";
            this.colOutCallResult.Name = "colOutCallResult";
            this.colOutCallResult.Visible = true;
            this.colOutCallResult.VisibleIndex = 7;
            this.colOutCallResult.Width = 60;
            // 
            // colApplyCompleteTime
            // 
            this.colApplyCompleteTime.Caption = "申请完结时间";
            this.colApplyCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colApplyCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colApplyCompleteTime.FieldName = "ApplyCompleteTime";
            this.colApplyCompleteTime.MinWidth = 121;
            this.colApplyCompleteTime.Name = "colApplyCompleteTime";
            this.colApplyCompleteTime.OptionsColumn.AllowEdit = false;
            this.colApplyCompleteTime.OptionsColumn.ReadOnly = true;
            this.colApplyCompleteTime.Visible = true;
            this.colApplyCompleteTime.VisibleIndex = 8;
            this.colApplyCompleteTime.Width = 130;
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "完结时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 9;
            this.colCompleteTime.Width = 130;
            // 
            // colRegistStationCode
            // 
            this.colRegistStationCode.Caption = "登记网点编号";
            this.colRegistStationCode.FieldName = "RegisterStationCode";
            this.colRegistStationCode.MinWidth = 50;
            this.colRegistStationCode.Name = "colRegistStationCode";
            this.colRegistStationCode.OptionsColumn.AllowEdit = false;
            this.colRegistStationCode.OptionsColumn.ReadOnly = true;
            this.colRegistStationCode.Visible = true;
            this.colRegistStationCode.VisibleIndex = 11;
            this.colRegistStationCode.Width = 90;
            // 
            // colRegisStationName
            // 
            this.colRegisStationName.Caption = "登记网点名称";
            this.colRegisStationName.FieldName = "RegisterStationName";
            this.colRegisStationName.MaxWidth = 150;
            this.colRegisStationName.MinWidth = 120;
            this.colRegisStationName.Name = "colRegisStationName";
            this.colRegisStationName.OptionsColumn.AllowEdit = false;
            this.colRegisStationName.OptionsColumn.ReadOnly = true;
            this.colRegisStationName.Visible = true;
            this.colRegisStationName.VisibleIndex = 10;
            this.colRegisStationName.Width = 120;
            // 
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "被投诉网点编号";
            this.colBeComplaintStationCode.FieldName = "BeComplaintStationCode";
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 13;
            this.colBeComplaintStationCode.Width = 106;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "被投诉网点名称";
            this.colBeComplaintStationName.FieldName = "BeComplaintStationName";
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 12;
            this.colBeComplaintStationName.Width = 117;
            // 
            // colComplaintProv
            // 
            this.colComplaintProv.Caption = "被投诉网点所属省";
            this.colComplaintProv.FieldName = "ComplaintProvName";
            this.colComplaintProv.Name = "colComplaintProv";
            this.colComplaintProv.OptionsColumn.AllowEdit = false;
            this.colComplaintProv.OptionsColumn.ReadOnly = true;
            this.colComplaintProv.Visible = true;
            this.colComplaintProv.VisibleIndex = 14;
            this.colComplaintProv.Width = 104;
            // 
            // colAcceptStationCode
            // 
            this.colAcceptStationCode.Caption = "接单网点编号";
            this.colAcceptStationCode.FieldName = "AcceptStationCode";
            this.colAcceptStationCode.MinWidth = 60;
            this.colAcceptStationCode.Name = "colAcceptStationCode";
            this.colAcceptStationCode.OptionsColumn.AllowEdit = false;
            this.colAcceptStationCode.OptionsColumn.ReadOnly = true;
            this.colAcceptStationCode.Visible = true;
            this.colAcceptStationCode.VisibleIndex = 16;
            this.colAcceptStationCode.Width = 81;
            // 
            // colAcceptStationName
            // 
            this.colAcceptStationName.Caption = "接单网点名称";
            this.colAcceptStationName.FieldName = "AcceptStationName";
            this.colAcceptStationName.MaxWidth = 150;
            this.colAcceptStationName.MinWidth = 120;
            this.colAcceptStationName.Name = "colAcceptStationName";
            this.colAcceptStationName.OptionsColumn.AllowEdit = false;
            this.colAcceptStationName.OptionsColumn.ReadOnly = true;
            this.colAcceptStationName.Visible = true;
            this.colAcceptStationName.VisibleIndex = 15;
            this.colAcceptStationName.Width = 120;
            // 
            // colAcceptProvince
            // 
            this.colAcceptProvince.Caption = "接单网点所属省";
            this.colAcceptProvince.FieldName = "AcceptProvName";
            this.colAcceptProvince.MaxWidth = 80;
            this.colAcceptProvince.MinWidth = 60;
            this.colAcceptProvince.Name = "colAcceptProvince";
            this.colAcceptProvince.OptionsColumn.AllowEdit = false;
            this.colAcceptProvince.OptionsColumn.ReadOnly = true;
            this.colAcceptProvince.Visible = true;
            this.colAcceptProvince.VisibleIndex = 17;
            this.colAcceptProvince.Width = 80;
            // 
            // colDutyStationName
            // 
            this.colDutyStationName.Caption = "责任网点";
            this.colDutyStationName.FieldName = "DutyStationName";
            this.colDutyStationName.Name = "colDutyStationName";
            this.colDutyStationName.Visible = true;
            this.colDutyStationName.VisibleIndex = 18;
            // 
            // colDutyBranchName
            // 
            this.colDutyBranchName.Caption = "所属分公司";
            this.colDutyBranchName.FieldName = "DutyBranchName";
            this.colDutyBranchName.Name = "colDutyBranchName";
            this.colDutyBranchName.Visible = true;
            this.colDutyBranchName.VisibleIndex = 19;
            // 
            // colCallRepeatCount
            // 
            this.colCallRepeatCount.Caption = "重复电话";
            this.colCallRepeatCount.FieldName = "RepeatCallCount";
            this.colCallRepeatCount.Name = "colCallRepeatCount";
            this.colCallRepeatCount.Visible = true;
            this.colCallRepeatCount.VisibleIndex = 20;
            // 
            // colSendMessageTime
            // 
            this.colSendMessageTime.Caption = "短信时间";
            this.colSendMessageTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colSendMessageTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSendMessageTime.FieldName = "SendMessageTime";
            this.colSendMessageTime.Name = "colSendMessageTime";
            this.colSendMessageTime.Visible = true;
            this.colSendMessageTime.VisibleIndex = 21;
            this.colSendMessageTime.Width = 130;
            // 
            // colCallOutResultType
            // 
            this.colCallOutResultType.Caption = "回访结果类型";
            this.colCallOutResultType.FieldName = "OutCallResultType";
            this.colCallOutResultType.Name = "colCallOutResultType";
            this.colCallOutResultType.Visible = true;
            this.colCallOutResultType.VisibleIndex = 22;
            this.colCallOutResultType.Width = 100;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // gccbAcceptStationCode
            // 
            this.gccbAcceptStationCode.AutoHeight = false;
            this.gccbAcceptStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptStationCode.Name = "gccbAcceptStationCode";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 694);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1022, 36);
            this.pagerControl1.TabIndex = 182;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // FrmComplaintCallOutDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 730);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmComplaintCallOutDetail";
            this.Text = "FrmComplaintCallOutDetail";
            this.Load += new System.EventHandler(this.FrmComplaintCallOutDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCallOutResultType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCallRepeatCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCallOutResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            this.ResumeLayout(false);

            }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.LabelControl lblFindStation;
        private DevExpress.XtraEditors.MemoEdit txtStation;
        private DevExpress.XtraEditors.SimpleButton btnFindStation;
        protected DevExpress.XtraEditors.LabelControl lbCallOutResult;
        protected DevExpress.XtraEditors.LookUpEdit cmbCallOutResult;
        protected DevExpress.XtraEditors.LookUpEdit cmbStationType;
        protected DevExpress.XtraEditors.LabelControl lblStationType;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.DateEdit dtCallOutEndTime;
        private DevExpress.XtraEditors.DateEdit dtCallOutStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblCallOutTime;
        protected DevExpress.XtraEditors.LabelControl lblComplaintType;
        protected DevExpress.XtraEditors.LookUpEdit cmbComplaintType;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        protected DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        protected DevExpress.XtraEditors.LabelControl lblWaybillNo;
        public DevExpress.XtraEditors.MemoEdit txtWaybillNo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOutCallTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn colOutCallResult;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintProv;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptProvince;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colCallRepeatCount;
        private DevExpress.XtraEditors.CheckEdit chkIsCallRepeatCount;
        protected DevExpress.XtraEditors.LabelControl lblCallOutResultType;
        protected DevExpress.XtraEditors.LookUpEdit cmbCallOutResultType;
        private DevExpress.XtraEditors.DateEdit dtSendMessageEndTime;
        private DevExpress.XtraEditors.DateEdit dtSendMessageStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblSendMessageTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSendMessageTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCallOutResultType;
        }
}
