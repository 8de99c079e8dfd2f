namespace C5.CRM.Client.Penalty
{
    partial class FrmCompPenaltyList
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplayStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAcceptStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsApplyAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChannelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            this.SuspendLayout();
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 555);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(945, 36);
            this.pagerControl1.TabIndex = 182;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbAcceptStationCode});
            this.gridControl2.Size = new System.Drawing.Size(945, 555);
            this.gridControl2.TabIndex = 396;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colLastReplayStation,
            this.colLastReplayStationName,
            this.colComplaintState,
            this.colComplaintTime,
            this.colLastReplyTime,
            this.colTimeOut,
            this.colOrderNo,
            this.colJobNo,
            this.colComplaintCount,
            this.colPriorLevel,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colAcceptUserName,
            this.colAcceptStationCode,
            this.colPointOrderTime,
            this.colCompleteTime,
            this.colProcessTime,
            this.colReminders,
            this.colAppealStatus,
            this.colBeComplaintStationName,
            this.colBeComplaintStationCode,
            this.colOverTime,
            this.colIsApplyAssist,
            this.colOverTimeValue,
            this.colOrderChannelName,
            this.colDeliveryEmpCode,
            this.colDeliveryEmpName,
            this.colDeliveryEmpMobile});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvComplaintProblem.OptionsSelection.MultiSelect = true;
            this.gvComplaintProblem.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            // 
            // colOperation
            // 
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "StateId";
            this.colOperation.MaxWidth = 70;
            this.colOperation.MinWidth = 70;
            this.colOperation.Name = "colOperation";
            this.colOperation.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最后处理方名称";
            this.colLastReplayStation.FieldName = "LastReplyStation";
            this.colLastReplayStation.Name = "colLastReplayStation";
            // 
            // colLastReplayStationName
            // 
            this.colLastReplayStationName.Caption = "最后处理方";
            this.colLastReplayStationName.FieldName = "ShowLastReplyStationName";
            this.colLastReplayStationName.MinWidth = 70;
            this.colLastReplayStationName.Name = "colLastReplayStationName";
            this.colLastReplayStationName.OptionsColumn.AllowEdit = false;
            this.colLastReplayStationName.OptionsColumn.ReadOnly = true;
            this.colLastReplayStationName.Visible = true;
            this.colLastReplayStationName.VisibleIndex = 0;
            this.colLastReplayStationName.Width = 70;
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "处理状态";
            this.colComplaintState.FieldName = "ShowStateIdName";
            this.colComplaintState.MinWidth = 60;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 1;
            this.colComplaintState.Width = 65;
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
            this.colLastReplyTime.VisibleIndex = 18;
            this.colLastReplyTime.Width = 130;
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "是否超期";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Visible = true;
            this.colTimeOut.VisibleIndex = 19;
            this.colTimeOut.Width = 60;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 20;
            this.colOrderNo.Width = 110;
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
            this.colJobNo.Width = 130;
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
            this.colComplaintCount.VisibleIndex = 15;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "优先级别";
            this.colPriorLevel.FieldName = "ShowPriorLevelName";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 9;
            this.colPriorLevel.Width = 65;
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
            this.colComplaintSourceId.VisibleIndex = 16;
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
            this.colBusinessBigProblemId.VisibleIndex = 11;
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
            this.colBusinessSmallProblemId.VisibleIndex = 13;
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
            this.colAcceptUserName.VisibleIndex = 22;
            this.colAcceptUserName.Width = 60;
            // 
            // colAcceptStationCode
            // 
            this.colAcceptStationCode.Caption = "接单网点";
            this.colAcceptStationCode.ColumnEdit = this.gccbAcceptStationCode;
            this.colAcceptStationCode.FieldName = "AcceptStationCode";
            this.colAcceptStationCode.MaxWidth = 150;
            this.colAcceptStationCode.MinWidth = 120;
            this.colAcceptStationCode.Name = "colAcceptStationCode";
            this.colAcceptStationCode.OptionsColumn.AllowEdit = false;
            this.colAcceptStationCode.OptionsColumn.ReadOnly = true;
            this.colAcceptStationCode.Visible = true;
            this.colAcceptStationCode.VisibleIndex = 14;
            this.colAcceptStationCode.Width = 120;
            // 
            // gccbAcceptStationCode
            // 
            this.gccbAcceptStationCode.AutoHeight = false;
            this.gccbAcceptStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptStationCode.Name = "gccbAcceptStationCode";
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
            this.colPointOrderTime.VisibleIndex = 5;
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
            this.colCompleteTime.VisibleIndex = 23;
            this.colCompleteTime.Width = 130;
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
            this.colProcessTime.VisibleIndex = 6;
            this.colProcessTime.Width = 130;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催办状态";
            this.colReminders.FieldName = "ShowRemindersName";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 8;
            this.colReminders.Width = 65;
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "责任申诉状态";
            this.colAppealStatus.FieldName = "ShowAppealStatusName";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 21;
            this.colAppealStatus.Width = 81;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "被投诉相关网点名称";
            this.colBeComplaintStationName.FieldName = "BeComplaintStationName";
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 12;
            this.colBeComplaintStationName.Width = 117;
            // 
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "被投诉相关网点编号";
            this.colBeComplaintStationCode.FieldName = "BeComplaintStationCode";
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 10;
            this.colBeComplaintStationCode.Width = 117;
            // 
            // colOverTime
            // 
            this.colOverTime.Caption = "首次回复超时";
            this.colOverTime.FieldName = "OverTime";
            this.colOverTime.Name = "colOverTime";
            this.colOverTime.Visible = true;
            this.colOverTime.VisibleIndex = 7;
            this.colOverTime.Width = 100;
            // 
            // colIsApplyAssist
            // 
            this.colIsApplyAssist.Caption = "申请协助状态";
            this.colIsApplyAssist.FieldName = "IsApplyAssistName";
            this.colIsApplyAssist.Name = "colIsApplyAssist";
            this.colIsApplyAssist.Visible = true;
            this.colIsApplyAssist.VisibleIndex = 2;
            this.colIsApplyAssist.Width = 120;
            // 
            // colOverTimeValue
            // 
            this.colOverTimeValue.Caption = "超时时长";
            this.colOverTimeValue.FieldName = "OverTimeValue";
            this.colOverTimeValue.Name = "colOverTimeValue";
            this.colOverTimeValue.Visible = true;
            this.colOverTimeValue.VisibleIndex = 17;
            this.colOverTimeValue.Width = 100;
            // 
            // colOrderChannelName
            // 
            this.colOrderChannelName.Caption = "订单渠道";
            this.colOrderChannelName.FieldName = "OrderChannelName";
            this.colOrderChannelName.Name = "colOrderChannelName";
            this.colOrderChannelName.Visible = true;
            this.colOrderChannelName.VisibleIndex = 24;
            this.colOrderChannelName.Width = 100;
            // 
            // colDeliveryEmpCode
            // 
            this.colDeliveryEmpCode.Caption = "派件业务员工号";
            this.colDeliveryEmpCode.FieldName = "JgTraceDeliveryEmpCode";
            this.colDeliveryEmpCode.Name = "colDeliveryEmpCode";
            this.colDeliveryEmpCode.Visible = true;
            this.colDeliveryEmpCode.VisibleIndex = 25;
            // 
            // colDeliveryEmpName
            // 
            this.colDeliveryEmpName.Caption = "派件业务员姓名";
            this.colDeliveryEmpName.FieldName = "JgTraceDeliveryEmpName";
            this.colDeliveryEmpName.Name = "colDeliveryEmpName";
            this.colDeliveryEmpName.Visible = true;
            this.colDeliveryEmpName.VisibleIndex = 26;
            // 
            // colDeliveryEmpMobile
            // 
            this.colDeliveryEmpMobile.Caption = "派件业务员电话";
            this.colDeliveryEmpMobile.FieldName = "JgTraceDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Name = "colDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Visible = true;
            this.colDeliveryEmpMobile.VisibleIndex = 27;
            this.colDeliveryEmpMobile.Width = 130;
            // 
            // FrmCompPenaltyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 591);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmCompPenaltyList";
            this.Text = "三个月内有责投诉明细";
            this.Load += new System.EventHandler(this.FrmCompGeneralList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOut;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPointOrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        private DevExpress.XtraGrid.Columns.GridColumn colAppealStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIsApplyAssist;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTimeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChannelName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryEmpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryEmpMobile;
    }
}
