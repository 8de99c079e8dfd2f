namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmOutWebComplaintSelect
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutWebComplaintSelect));
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbAppealStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtTimeOutNoCheck = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.txtComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teCompleteEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teCompleteStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtManageArea = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.cbbRegisterCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teComplaintEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teComplaintStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOutNoCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManageArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 680);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1134, 50);
            this.pagerControl1.TabIndex = 186;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 143);
            this.gridControl1.MainView = this.gvComplaintProblem;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.gccbReminders,
            this.gcbbAppealStatus});
            this.gridControl1.Size = new System.Drawing.Size(1134, 537);
            this.gridControl1.TabIndex = 187;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colLastReplayStation,
            this.colComplaintState,
            this.colComplaintTime,
            this.colLastReplyTime,
            this.colJobNo,
            this.colRegisterCode,
            this.colComplaintCount,
            this.colPriorLevel,
            this.colTypeCode,
            this.colComplaintType,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colAcceptUserName,
            this.colPointOrderTime,
            this.colCompleteTime,
            this.colTimeOut,
            this.colRegisUserName,
            this.colRegisStationCode,
            this.colProcessTime,
            this.colReminders,
            this.colAppealStatus,
            this.colOfficeName,
            this.colServiceCount});
            this.gvComplaintProblem.GridControl = this.gridControl1;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsBehavior.ReadOnly = true;
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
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
            this.colOperation.Width = 83;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最后处理方";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "LastReplyStation";
            this.colLastReplayStation.MinWidth = 70;
            this.colLastReplayStation.Name = "colLastReplayStation";
            this.colLastReplayStation.OptionsColumn.AllowEdit = false;
            this.colLastReplayStation.OptionsColumn.ReadOnly = true;
            this.colLastReplayStation.Visible = true;
            this.colLastReplayStation.VisibleIndex = 1;
            this.colLastReplayStation.Width = 70;
            // 
            // gccbLastReplayStation
            // 
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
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
            // colLastReplyTime
            // 
            this.colLastReplyTime.Caption = "最后回复时间";
            this.colLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastReplyTime.FieldName = "LastReplyTime";
            this.colLastReplyTime.Name = "colLastReplyTime";
            this.colLastReplyTime.OptionsColumn.AllowEdit = false;
            this.colLastReplyTime.OptionsColumn.ReadOnly = true;
            this.colLastReplyTime.Visible = true;
            this.colLastReplyTime.VisibleIndex = 6;
            this.colLastReplyTime.Width = 130;
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 3;
            this.colJobNo.Width = 100;
            // 
            // colRegisterCode
            // 
            this.colRegisterCode.Caption = "登记编号";
            this.colRegisterCode.FieldName = "RegisterCode";
            this.colRegisterCode.MaxWidth = 150;
            this.colRegisterCode.MinWidth = 100;
            this.colRegisterCode.Name = "colRegisterCode";
            this.colRegisterCode.OptionsColumn.ReadOnly = true;
            this.colRegisterCode.Visible = true;
            this.colRegisterCode.VisibleIndex = 7;
            this.colRegisterCode.Width = 100;
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉次数";
            this.colComplaintCount.FieldName = "ComplaintCount";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 20;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "优先级别";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 12;
            this.colPriorLevel.Width = 65;
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "业务类型";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 8;
            this.colTypeCode.Width = 65;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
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
            this.colComplaintType.VisibleIndex = 9;
            this.colComplaintType.Width = 65;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colComplaintSourceId
            // 
            this.colComplaintSourceId.Caption = "受理来源";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 21;
            this.colComplaintSourceId.Width = 65;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "问题大类";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 14;
            this.colBusinessBigProblemId.Width = 95;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colBusinessSmallProblemId
            // 
            this.colBusinessSmallProblemId.Caption = "问题小类";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "SmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 15;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.Caption = "接单人";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.MinWidth = 60;
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 18;
            this.colAcceptUserName.Width = 60;
            // 
            // colPointOrderTime
            // 
            this.colPointOrderTime.Caption = "接单时间";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "PointOrderTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 19;
            this.colPointOrderTime.Width = 130;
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
            this.colCompleteTime.VisibleIndex = 22;
            this.colCompleteTime.Width = 130;
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "是否超期";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Visible = true;
            this.colTimeOut.VisibleIndex = 24;
            this.colTimeOut.Width = 60;
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RegisterUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 16;
            this.colRegisUserName.Width = 60;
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
            this.colRegisStationCode.VisibleIndex = 17;
            this.colRegisStationCode.Width = 120;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // colProcessTime
            // 
            this.colProcessTime.Caption = "首次回复时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 5;
            this.colProcessTime.Width = 130;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催办状态";
            this.colReminders.ColumnEdit = this.gccbReminders;
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 10;
            this.colReminders.Width = 65;
            // 
            // gccbReminders
            // 
            this.gccbReminders.AutoHeight = false;
            this.gccbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbReminders.Name = "gccbReminders";
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉状态";
            this.colAppealStatus.ColumnEdit = this.gcbbAppealStatus;
            this.colAppealStatus.FieldName = "AppealStatus";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 11;
            this.colAppealStatus.Width = 65;
            // 
            // gcbbAppealStatus
            // 
            this.gcbbAppealStatus.AutoHeight = false;
            this.gcbbAppealStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbAppealStatus.Name = "gcbbAppealStatus";
            // 
            // colOfficeName
            // 
            this.colOfficeName.Caption = "受理局";
            this.colOfficeName.FieldName = "OfficeName";
            this.colOfficeName.Name = "colOfficeName";
            this.colOfficeName.Visible = true;
            this.colOfficeName.VisibleIndex = 13;
            this.colOfficeName.Width = 65;
            // 
            // colServiceCount
            // 
            this.colServiceCount.Caption = "服务态度次数";
            this.colServiceCount.FieldName = "ServiceAttitudeCount";
            this.colServiceCount.Name = "colServiceCount";
            this.colServiceCount.Visible = true;
            this.colServiceCount.VisibleIndex = 23;
            this.colServiceCount.Width = 87;
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtTimeOutNoCheck);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.txtComplaintSource);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtProcessStatus);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.teCompleteEndTime);
            this.groupControl1.Controls.Add(this.teCompleteStartTime);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.dtCompleteStartDate);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtCompleteEndDate);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtManageArea);
            this.groupControl1.Controls.Add(this.btnSelectStation);
            this.groupControl1.Controls.Add(this.cbbRegisterCode);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.teComplaintEndTime);
            this.groupControl1.Controls.Add(this.teComplaintStartTime);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1134, 143);
            this.groupControl1.TabIndex = 188;
            this.groupControl1.Text = "查询条件";
            // 
            // txtTimeOutNoCheck
            // 
            this.txtTimeOutNoCheck.Location = new System.Drawing.Point(568, 29);
            this.txtTimeOutNoCheck.Name = "txtTimeOutNoCheck";
            this.txtTimeOutNoCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeOutNoCheck.Size = new System.Drawing.Size(92, 20);
            this.txtTimeOutNoCheck.TabIndex = 398;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(503, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 397;
            this.labelControl4.Text = "超时未审核";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(206, 109);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(65, 25);
            this.btnExport.TabIndex = 396;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // txtComplaintSource
            // 
            this.txtComplaintSource.Location = new System.Drawing.Point(402, 29);
            this.txtComplaintSource.Name = "txtComplaintSource";
            this.txtComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtComplaintSource.Size = new System.Drawing.Size(93, 20);
            this.txtComplaintSource.TabIndex = 395;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(345, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 394;
            this.labelControl7.Text = "投诉来源";
            // 
            // txtProcessStatus
            // 
            this.txtProcessStatus.Location = new System.Drawing.Point(236, 29);
            this.txtProcessStatus.Name = "txtProcessStatus";
            this.txtProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProcessStatus.Size = new System.Drawing.Size(101, 20);
            this.txtProcessStatus.TabIndex = 393;
            this.txtProcessStatus.EditValueChanged += new System.EventHandler(this.txtProcessStatus_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(181, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 392;
            this.labelControl5.Text = "处理状态";
            // 
            // teCompleteEndTime
            // 
            this.teCompleteEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteEndTime.Location = new System.Drawing.Point(589, 82);
            this.teCompleteEndTime.Name = "teCompleteEndTime";
            this.teCompleteEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCompleteEndTime.Size = new System.Drawing.Size(70, 20);
            this.teCompleteEndTime.TabIndex = 389;
            // 
            // teCompleteStartTime
            // 
            this.teCompleteStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteStartTime.Location = new System.Drawing.Point(244, 82);
            this.teCompleteStartTime.Name = "teCompleteStartTime";
            this.teCompleteStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCompleteStartTime.Size = new System.Drawing.Size(70, 20);
            this.teCompleteStartTime.TabIndex = 387;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 391;
            this.labelControl2.Text = "完结时间";
            // 
            // dtCompleteStartDate
            // 
            this.dtCompleteStartDate.EditValue = null;
            this.dtCompleteStartDate.Location = new System.Drawing.Point(66, 82);
            this.dtCompleteStartDate.Name = "dtCompleteStartDate";
            this.dtCompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompleteStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompleteStartDate.Size = new System.Drawing.Size(179, 20);
            this.dtCompleteStartDate.TabIndex = 386;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(325, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 390;
            this.labelControl3.Text = "至";
            // 
            // dtCompleteEndDate
            // 
            this.dtCompleteEndDate.EditValue = null;
            this.dtCompleteEndDate.Location = new System.Drawing.Point(345, 82);
            this.dtCompleteEndDate.Name = "dtCompleteEndDate";
            this.dtCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompleteEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompleteEndDate.Size = new System.Drawing.Size(245, 20);
            this.dtCompleteEndDate.TabIndex = 388;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(675, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 385;
            this.labelControl1.Text = "登记网点";
            // 
            // txtManageArea
            // 
            this.txtManageArea.Location = new System.Drawing.Point(733, 29);
            this.txtManageArea.Name = "txtManageArea";
            this.txtManageArea.Properties.ReadOnly = true;
            this.txtManageArea.Size = new System.Drawing.Size(346, 74);
            this.txtManageArea.TabIndex = 384;
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(1085, 31);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(26, 25);
            this.btnSelectStation.TabIndex = 383;
            this.btnSelectStation.Text = "查";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // cbbRegisterCode
            // 
            this.cbbRegisterCode.Location = new System.Drawing.Point(66, 29);
            this.cbbRegisterCode.Name = "cbbRegisterCode";
            this.cbbRegisterCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegisterCode.Size = new System.Drawing.Size(109, 20);
            this.cbbRegisterCode.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(25, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 380;
            this.labelControl6.Text = "接单人";
            // 
            // teComplaintEndTime
            // 
            this.teComplaintEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new System.Drawing.Point(589, 56);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintEndTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintEndTime.TabIndex = 20;
            // 
            // teComplaintStartTime
            // 
            this.teComplaintStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new System.Drawing.Point(244, 56);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintStartTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintStartTime.TabIndex = 18;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(110, 109);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 59);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(66, 56);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(179, 20);
            this.dtComplaintStartDate.TabIndex = 17;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(325, 59);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(345, 56);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(245, 20);
            this.dtComplaintEndDate.TabIndex = 19;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(14, 109);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmOutWebComplaintSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 730);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmOutWebComplaintSelect";
            this.Text = "官网投诉查询";
            this.Load += new System.EventHandler(this.OutWebComplaintSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOutNoCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManageArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colPointOrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOut;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbReminders;
        private DevExpress.XtraGrid.Columns.GridColumn colAppealStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbAppealStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOfficeName;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.LookUpEdit cbbRegisterCode;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TimeEdit teComplaintEndTime;
        private DevExpress.XtraEditors.TimeEdit teComplaintStartTime;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.MemoEdit txtManageArea;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit teCompleteEndTime;
        private DevExpress.XtraEditors.TimeEdit teCompleteStartTime;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.DateEdit dtCompleteStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit dtCompleteEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit txtProcessStatus;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit txtComplaintSource;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit txtTimeOutNoCheck;
    }
}
