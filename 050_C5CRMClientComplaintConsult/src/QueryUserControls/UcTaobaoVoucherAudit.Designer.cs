namespace C5.CRM.Client.ComplaintConsult.QueryUserControls
{
    partial class UcTaobaoVoucherAudit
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtTaskID = new DevExpress.XtraEditors.TextEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.complaintTaobaoAuditBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTaskID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintTaobaoAuditBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtTaskID);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 126);
            this.groupControl1.TabIndex = 181;
            this.groupControl1.Text = "查询条件";
            // 
            // txtTaskID
            // 
            this.txtTaskID.EditValue = "";
            this.txtTaskID.Location = new System.Drawing.Point(456, 24);
            this.txtTaskID.Name = "txtTaskID";
            this.txtTaskID.Size = new System.Drawing.Size(117, 20);
            this.txtTaskID.TabIndex = 261;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(231, 86);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(65, 25);
            this.btnExport.TabIndex = 258;
            this.btnExport.Text = "导 出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(414, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 255;
            this.labelControl4.Text = "任务ID";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(122, 86);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 19;
            this.btnReset.Text = "重 置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 63);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // cbbProcessStatus
            // 
            this.cbbProcessStatus.Location = new System.Drawing.Point(261, 24);
            this.cbbProcessStatus.Name = "cbbProcessStatus";
            this.cbbProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessStatus.Properties.NullText = "";
            this.cbbProcessStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessStatus.TabIndex = 8;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new System.Drawing.Point(66, 24);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNo.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(66, 60);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 11;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(243, 63);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(261, 60);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 12;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(13, 86);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(207, 27);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "处理状态";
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
            this.pagerControl1.Size = new System.Drawing.Size(1000, 36);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintTaobaoAuditBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 126);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbComplaintType,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbStateId,
            this.gccbLastReplayStation,
            this.gccbPriorLevel,
            this.gccbComplaintCount,
            this.gccbRegisStationCode,
            this.gccbReminders});
            this.gridControl2.Size = new System.Drawing.Size(1000, 538);
            this.gridControl2.TabIndex = 184;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // complaintTaobaoAuditBindingSource
            // 
            this.complaintTaobaoAuditBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintTaobaoAudit);
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colComplaintState,
            this.colJobNo,
            this.colOrderNo,
            this.colComplaintTime,
            this.colLastProcessTime,
            this.colCustomerName,
            this.colRegisUserCode,
            this.colRegisStationCode,
            this.colTaskID});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrderNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvComplaintProblem.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvComplaintProblem_CustomDrawCell);
            this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
            // 
            // colOperation
            // 
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "StateId";
            this.colOperation.MaxWidth = 70;
            this.colOperation.MinWidth = 70;
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.colComplaintState.VisibleIndex = 1;
            this.colComplaintState.Width = 100;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 2;
            this.colJobNo.Width = 120;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.MinWidth = 80;
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 3;
            this.colOrderNo.Width = 120;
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
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 4;
            this.colComplaintTime.Width = 130;
            // 
            // colLastProcessTime
            // 
            this.colLastProcessTime.Caption = "最后处理时间";
            this.colLastProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastProcessTime.FieldName = "LastProcessTime";
            this.colLastProcessTime.Name = "colLastProcessTime";
            this.colLastProcessTime.Visible = true;
            this.colLastProcessTime.VisibleIndex = 5;
            this.colLastProcessTime.Width = 130;
            // 
            // colRegisUserCode
            // 
            this.colRegisUserCode.Caption = "登记人";
            this.colRegisUserCode.FieldName = "RegisterUserName";
            this.colRegisUserCode.MaxWidth = 80;
            this.colRegisUserCode.MinWidth = 60;
            this.colRegisUserCode.Name = "colRegisUserCode";
            this.colRegisUserCode.OptionsColumn.AllowEdit = false;
            this.colRegisUserCode.OptionsColumn.ReadOnly = true;
            this.colRegisUserCode.Visible = true;
            this.colRegisUserCode.VisibleIndex = 7;
            this.colRegisUserCode.Width = 80;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "登记网点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisterStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 8;
            this.colRegisStationCode.Width = 120;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // colTaskID
            // 
            this.colTaskID.Caption = "任务ID";
            this.colTaskID.FieldName = "TaskId";
            this.colTaskID.Name = "colTaskID";
            this.colTaskID.Visible = true;
            this.colTaskID.VisibleIndex = 9;
            this.colTaskID.Width = 120;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // gccbLastReplayStation
            // 
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // gccbReminders
            // 
            this.gccbReminders.AutoHeight = false;
            this.gccbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbReminders.Name = "gccbReminders";
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "淘宝小二";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 6;
            // 
            // UcTaobaoVoucherAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcTaobaoVoucherAudit";
            this.Size = new System.Drawing.Size(1000, 700);
            this.Load += new System.EventHandler(this.UcTaobaoVoucherAudit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintTaobaoAuditBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessStatus;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNo;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTaskID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn colLastProcessTime;
        protected DevExpress.XtraEditors.TextEdit txtTaskID;
        private System.Windows.Forms.BindingSource complaintTaobaoAuditBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
    }
}
