namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmCompUpgradeList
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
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
            this.colIsTwiceComplaint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiIsTwiceComplaint = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colLastReplyStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyStationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecisionResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiDecisionResult = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colLastProcessOrg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radTimeType = new DevExpress.XtraEditors.RadioGroup();
            this.teComplaintEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teComplaintStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.chkPedestrian = new DevExpress.XtraEditors.CheckEdit();
            this.cbbComplaintSignType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintSignType = new DevExpress.XtraEditors.LabelControl();
            this.chkAllUpgrageData = new DevExpress.XtraEditors.CheckEdit();
            this.txtMaxGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsValue = new DevExpress.XtraEditors.LabelControl();
            this.luIsTwiceComplaint = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.btnComplaintDataImport = new DevExpress.XtraEditors.SimpleButton();
            this.luDecisionResult = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnDataExprot = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.atxtOfficeCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chkMyRegister = new DevExpress.XtraEditors.CheckEdit();
            this.cbbRegisterCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterCode = new DevExpress.XtraEditors.TextEdit();
            this.lbRegisterCode = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.ccbeStateId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiIsTwiceComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiDecisionResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUpgrageData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luIsTwiceComplaint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDecisionResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeStateId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAdd});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.RotateWhenVertical = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add";
            this.btnAdd.Id = 0;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 632);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 608);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 173);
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
            this.gccbReminders,
            this.gcbbAppealStatus,
            this.rpiDecisionResult,
            this.rpiIsTwiceComplaint});
            this.gridControl2.Size = new System.Drawing.Size(1008, 417);
            this.gridControl2.TabIndex = 184;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colIsTwiceComplaint,
            this.colCustomerTel,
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
            this.colLastReplyStationCode,
            this.colLastReplyStationType,
            this.colDecisionResult,
            this.colLastProcessOrg,
            this.gridColumn1});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsDetail.EnableMasterViewMode = false;
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            // 
            // colOperation
            // 
            this.colOperation.Caption = "Operation";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Operation", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "Current handler";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "LastReplayStation";
            this.colLastReplayStation.MinWidth = 70;
            this.colLastReplayStation.Name = "colLastReplayStation";
            this.colLastReplayStation.OptionsColumn.AllowEdit = false;
            this.colLastReplayStation.OptionsColumn.ReadOnly = true;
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
            this.colComplaintState.Caption = "State";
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
            this.colComplaintTime.Caption = "Complaint time";
            this.colComplaintTime.DisplayFormat.FormatString = "G";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.MinWidth = 121;
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 7;
            this.colComplaintTime.Width = 130;
            // 
            // colLastReplyTime
            // 
            this.colLastReplyTime.Caption = "Last reply time";
            this.colLastReplyTime.DisplayFormat.FormatString = "G";
            this.colLastReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastReplyTime.FieldName = "LastReplyTime";
            this.colLastReplyTime.Name = "colLastReplyTime";
            this.colLastReplyTime.OptionsColumn.AllowEdit = false;
            this.colLastReplyTime.OptionsColumn.ReadOnly = true;
            this.colLastReplyTime.Visible = true;
            this.colLastReplyTime.VisibleIndex = 9;
            this.colLastReplyTime.Width = 130;
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "Waybill no.";
            this.colJobNo.FieldName = "JobNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 3;
            this.colJobNo.Width = 100;
            // 
            // colIsTwiceComplaint
            // 
            this.colIsTwiceComplaint.Caption = "Twice complaint";
            this.colIsTwiceComplaint.ColumnEdit = this.rpiIsTwiceComplaint;
            this.colIsTwiceComplaint.FieldName = "IsTwiceComplaint";
            this.colIsTwiceComplaint.Name = "colIsTwiceComplaint";
            this.colIsTwiceComplaint.Visible = true;
            this.colIsTwiceComplaint.VisibleIndex = 6;
            this.colIsTwiceComplaint.Width = 120;
            // 
            // rpiIsTwiceComplaint
            // 
            this.rpiIsTwiceComplaint.AutoHeight = false;
            this.rpiIsTwiceComplaint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiIsTwiceComplaint.Name = "rpiIsTwiceComplaint";
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "Customer tel";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 5;
            this.colCustomerTel.Width = 100;
            // 
            // colRegisterCode
            // 
            this.colRegisterCode.Caption = "Register code";
            this.colRegisterCode.FieldName = "RegisterCode";
            this.colRegisterCode.MaxWidth = 150;
            this.colRegisterCode.MinWidth = 100;
            this.colRegisterCode.Name = "colRegisterCode";
            this.colRegisterCode.OptionsColumn.ReadOnly = true;
            this.colRegisterCode.Visible = true;
            this.colRegisterCode.VisibleIndex = 10;
            this.colRegisterCode.Width = 100;
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "Complaint count";
            this.colComplaintCount.FieldName = "ComplaintCount";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 23;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "Priority";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 15;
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
            this.colTypeCode.Caption = "Business type";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "BusinessTypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 11;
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
            this.colComplaintType.Caption = "Complaint type";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 12;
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
            this.colComplaintSourceId.Caption = "Complaint source";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 24;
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
            this.colBusinessBigProblemId.Caption = "Big category";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BusinessBigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 17;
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
            this.colBusinessSmallProblemId.Caption = "Small category";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "BusinessSmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 18;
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
            this.colAcceptUserName.Caption = "Accept user";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.MinWidth = 60;
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 21;
            this.colAcceptUserName.Width = 60;
            // 
            // colPointOrderTime
            // 
            this.colPointOrderTime.Caption = "Point order time";
            this.colPointOrderTime.DisplayFormat.FormatString = "G";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "PointOrderTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 22;
            this.colPointOrderTime.Width = 130;
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "Complete time";
            this.colCompleteTime.DisplayFormat.FormatString = "G";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 25;
            this.colCompleteTime.Width = 130;
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "Timeout";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Visible = true;
            this.colTimeOut.VisibleIndex = 26;
            this.colTimeOut.Width = 60;
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "Register user";
            this.colRegisUserName.FieldName = "RegisUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 19;
            this.colRegisUserName.Width = 60;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "Register station";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 20;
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
            this.colProcessTime.Caption = "Process time";
            this.colProcessTime.DisplayFormat.FormatString = "G";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 8;
            this.colProcessTime.Width = 130;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "Reminders";
            this.colReminders.ColumnEdit = this.gccbReminders;
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 13;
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
            this.colAppealStatus.Caption = "Appeal status";
            this.colAppealStatus.ColumnEdit = this.gcbbAppealStatus;
            this.colAppealStatus.FieldName = "AppealStatus";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 14;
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
            this.colOfficeName.Caption = "Office";
            this.colOfficeName.FieldName = "OfficeName";
            this.colOfficeName.Name = "colOfficeName";
            this.colOfficeName.Visible = true;
            this.colOfficeName.VisibleIndex = 16;
            this.colOfficeName.Width = 65;
            // 
            // colLastReplyStationCode
            // 
            this.colLastReplyStationCode.Caption = "Last reply station code";
            this.colLastReplyStationCode.FieldName = "LastReplyStationCode";
            this.colLastReplyStationCode.Name = "colLastReplyStationCode";
            // 
            // colLastReplyStationType
            // 
            this.colLastReplyStationType.Caption = "Last reply station type";
            this.colLastReplyStationType.FieldName = "LastReplyStationType";
            this.colLastReplyStationType.Name = "colLastReplyStationType";
            // 
            // colDecisionResult
            // 
            this.colDecisionResult.Caption = "Decision result";
            this.colDecisionResult.ColumnEdit = this.rpiDecisionResult;
            this.colDecisionResult.FieldName = "DecisionResult";
            this.colDecisionResult.Name = "colDecisionResult";
            this.colDecisionResult.Visible = true;
            this.colDecisionResult.VisibleIndex = 4;
            // 
            // rpiDecisionResult
            // 
            this.rpiDecisionResult.AutoHeight = false;
            this.rpiDecisionResult.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiDecisionResult.Name = "rpiDecisionResult";
            // 
            // colLastProcessOrg
            // 
            this.colLastProcessOrg.Caption = "Current handler";
            this.colLastProcessOrg.FieldName = "LastProcessOrg";
            this.colLastProcessOrg.Name = "colLastProcessOrg";
            this.colLastProcessOrg.Visible = true;
            this.colLastProcessOrg.VisibleIndex = 1;
            this.colLastProcessOrg.Width = 140;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Sign type";
            this.gridColumn1.FieldName = "ComplaintSignType";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 27;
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
            this.groupControl1.Controls.Add(this.ccbeStateId);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.radTimeType);
            this.groupControl1.Controls.Add(this.teComplaintEndTime);
            this.groupControl1.Controls.Add(this.teComplaintStartTime);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.chkPedestrian);
            this.groupControl1.Controls.Add(this.cbbComplaintSignType);
            this.groupControl1.Controls.Add(this.lblComplaintSignType);
            this.groupControl1.Controls.Add(this.chkAllUpgrageData);
            this.groupControl1.Controls.Add(this.txtMaxGoodsValue);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.txtMinGoodsValue);
            this.groupControl1.Controls.Add(this.lblGoodsValue);
            this.groupControl1.Controls.Add(this.luIsTwiceComplaint);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.btnComplaintDataImport);
            this.groupControl1.Controls.Add(this.luDecisionResult);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.btnDataExprot);
            this.groupControl1.Controls.Add(this.txtCustomerTel);
            this.groupControl1.Controls.Add(this.atxtOfficeCode);
            this.groupControl1.Controls.Add(this.lblCustomerTel);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.chkMyRegister);
            this.groupControl1.Controls.Add(this.cbbRegisterCode);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.txtRegisterCode);
            this.groupControl1.Controls.Add(this.lbRegisterCode);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 149);
            this.groupControl1.TabIndex = 183;
            this.groupControl1.Text = "Query conditions";
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(66, 95);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 463;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 98);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 464;
            this.labelControl7.Text = "Source";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 462;
            this.labelControl1.Text = "Time type";
            // 
            // radTimeType
            // 
            this.radTimeType.EditValue = "ComplaintTime";
            this.radTimeType.Location = new System.Drawing.Point(67, 68);
            this.radTimeType.Name = "radTimeType";
            this.radTimeType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radTimeType.Properties.Appearance.Options.UseBackColor = true;
            this.radTimeType.Properties.Appearance.Options.UseFont = true;
            this.radTimeType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radTimeType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ComplaintTime", "Complaint time"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PointOrderTime", "Point order time"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CompleteTime", "Complete time")});
            this.radTimeType.Size = new System.Drawing.Size(322, 26);
            this.radTimeType.TabIndex = 461;
            // 
            // teComplaintEndTime
            // 
            this.teComplaintEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new System.Drawing.Point(786, 69);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintEndTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintEndTime.TabIndex = 458;
            // 
            // teComplaintStartTime
            // 
            this.teComplaintStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new System.Drawing.Point(575, 69);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintStartTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintStartTime.TabIndex = 456;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(406, 72);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 460;
            this.lbComplaintTime.Text = "Time range";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(459, 69);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 455;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(650, 72);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 459;
            this.labelControl14.Text = "to";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(670, 69);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 457;
            // 
            // chkPedestrian
            // 
            this.chkPedestrian.Location = new System.Drawing.Point(630, 95);
            this.chkPedestrian.Name = "chkPedestrian";
            this.chkPedestrian.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkPedestrian.Properties.Appearance.Options.UseForeColor = true;
            this.chkPedestrian.Properties.Caption = "Pedestrian";
            this.chkPedestrian.Size = new System.Drawing.Size(105, 19);
            this.chkPedestrian.TabIndex = 454;
            this.chkPedestrian.Visible = false;
            // 
            // cbbComplaintSignType
            // 
            this.cbbComplaintSignType.Location = new System.Drawing.Point(498, 95);
            this.cbbComplaintSignType.Name = "cbbComplaintSignType";
            this.cbbComplaintSignType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSignType.Properties.ImmediatePopup = true;
            this.cbbComplaintSignType.Properties.NullText = "";
            this.cbbComplaintSignType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbComplaintSignType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSignType.TabIndex = 450;
            // 
            // lblComplaintSignType
            // 
            this.lblComplaintSignType.Location = new System.Drawing.Point(422, 98);
            this.lblComplaintSignType.Name = "lblComplaintSignType";
            this.lblComplaintSignType.Size = new System.Drawing.Size(72, 14);
            this.lblComplaintSignType.TabIndex = 451;
            this.lblComplaintSignType.Text = "Sign type";
            // 
            // chkAllUpgrageData
            // 
            this.chkAllUpgrageData.Location = new System.Drawing.Point(265, 122);
            this.chkAllUpgrageData.Name = "chkAllUpgrageData";
            this.chkAllUpgrageData.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAllUpgrageData.Properties.Appearance.Options.UseForeColor = true;
            this.chkAllUpgrageData.Properties.Caption = "All upgraded data";
            this.chkAllUpgrageData.Size = new System.Drawing.Size(127, 19);
            this.chkAllUpgrageData.TabIndex = 429;
            // 
            // txtMaxGoodsValue
            // 
            this.txtMaxGoodsValue.Location = new System.Drawing.Point(349, 95);
            this.txtMaxGoodsValue.Name = "txtMaxGoodsValue";
            this.txtMaxGoodsValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMaxGoodsValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMaxGoodsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMaxGoodsValue.Properties.MaxLength = 10;
            this.txtMaxGoodsValue.Size = new System.Drawing.Size(67, 20);
            this.txtMaxGoodsValue.TabIndex = 428;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(336, 97);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(4, 14);
            this.labelControl16.TabIndex = 427;
            this.labelControl16.Text = "-";
            // 
            // txtMinGoodsValue
            // 
            this.txtMinGoodsValue.Location = new System.Drawing.Point(263, 95);
            this.txtMinGoodsValue.Name = "txtMinGoodsValue";
            this.txtMinGoodsValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMinGoodsValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMinGoodsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMinGoodsValue.Properties.MaxLength = 10;
            this.txtMinGoodsValue.Size = new System.Drawing.Size(67, 20);
            this.txtMinGoodsValue.TabIndex = 426;
            // 
            // lblGoodsValue
            // 
            this.lblGoodsValue.Location = new System.Drawing.Point(209, 98);
            this.lblGoodsValue.Name = "lblGoodsValue";
            this.lblGoodsValue.Size = new System.Drawing.Size(48, 14);
            this.lblGoodsValue.TabIndex = 425;
            this.lblGoodsValue.Text = "Goods value";
            // 
            // luIsTwiceComplaint
            // 
            this.luIsTwiceComplaint.Location = new System.Drawing.Point(846, 46);
            this.luIsTwiceComplaint.Name = "luIsTwiceComplaint";
            this.luIsTwiceComplaint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luIsTwiceComplaint.Size = new System.Drawing.Size(92, 20);
            this.luIsTwiceComplaint.TabIndex = 415;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(767, 48);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 414;
            this.labelControl15.Text = "Twice complaint";
            // 
            // btnComplaintDataImport
            // 
            this.btnComplaintDataImport.Location = new System.Drawing.Point(516, 119);
            this.btnComplaintDataImport.Name = "btnComplaintDataImport";
            this.btnComplaintDataImport.Size = new System.Drawing.Size(105, 25);
            this.btnComplaintDataImport.TabIndex = 411;
            this.btnComplaintDataImport.Text = "Import";
            this.btnComplaintDataImport.Click += new System.EventHandler(this.btnComplaintDataImport_Click);
            // 
            // luDecisionResult
            // 
            this.luDecisionResult.Location = new System.Drawing.Point(635, 46);
            this.luDecisionResult.Name = "luDecisionResult";
            this.luDecisionResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luDecisionResult.Size = new System.Drawing.Size(116, 20);
            this.luDecisionResult.TabIndex = 394;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(581, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 393;
            this.labelControl8.Text = "Decision result";
            // 
            // btnDataExprot
            // 
            this.btnDataExprot.Location = new System.Drawing.Point(398, 119);
            this.btnDataExprot.Name = "btnDataExprot";
            this.btnDataExprot.Size = new System.Drawing.Size(105, 25);
            this.btnDataExprot.TabIndex = 392;
            this.btnDataExprot.Text = "Export";
            this.btnDataExprot.Click += new System.EventHandler(this.btnDataExprot_Click);
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.EditValue = "";
            this.txtCustomerTel.Location = new System.Drawing.Point(263, 46);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(117, 20);
            this.txtCustomerTel.TabIndex = 409;
            // 
            // atxtOfficeCode
            // 
            this.atxtOfficeCode.ItemCount = 0;
            this.atxtOfficeCode.Location = new System.Drawing.Point(458, 45);
            this.atxtOfficeCode.Name = "atxtOfficeCode";
            this.atxtOfficeCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtOfficeCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtOfficeCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtOfficeCode.SelectAll = false;
            this.atxtOfficeCode.SelectItem = null;
            this.atxtOfficeCode.SelectValue = null;
            this.atxtOfficeCode.Size = new System.Drawing.Size(117, 20);
            this.atxtOfficeCode.TabIndex = 391;
            this.atxtOfficeCode.TriggersEnabled = true;
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.Location = new System.Drawing.Point(209, 48);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Size = new System.Drawing.Size(48, 14);
            this.lblCustomerTel.TabIndex = 410;
            this.lblCustomerTel.Text = "Customer tel";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(416, 48);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 390;
            this.labelControl13.Text = "Office";
            // 
            // chkMyRegister
            // 
            this.chkMyRegister.Location = new System.Drawing.Point(190, 122);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "My register";
            this.chkMyRegister.Size = new System.Drawing.Size(69, 19);
            this.chkMyRegister.TabIndex = 381;
            // 
            // cbbRegisterCode
            // 
            this.cbbRegisterCode.Location = new System.Drawing.Point(821, 24);
            this.cbbRegisterCode.Name = "cbbRegisterCode";
            this.cbbRegisterCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegisterCode.Size = new System.Drawing.Size(117, 20);
            this.cbbRegisterCode.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(781, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 380;
            this.labelControl6.Text = "Accept user";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(119, 119);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtRegisterCode
            // 
            this.txtRegisterCode.EditValue = "";
            this.txtRegisterCode.Location = new System.Drawing.Point(66, 45);
            this.txtRegisterCode.Name = "txtRegisterCode";
            this.txtRegisterCode.Size = new System.Drawing.Size(117, 20);
            this.txtRegisterCode.TabIndex = 6;
            // 
            // lbRegisterCode
            // 
            this.lbRegisterCode.Location = new System.Drawing.Point(13, 48);
            this.lbRegisterCode.Name = "lbRegisterCode";
            this.lbRegisterCode.Size = new System.Drawing.Size(48, 14);
            this.lbRegisterCode.TabIndex = 244;
            this.lbRegisterCode.Text = "Register code";
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new System.Drawing.Point(66, 24);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNum.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "Waybill no.";
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(404, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "Small category";
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(458, 24);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbSmallProblem.TabIndex = 5;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(261, 24);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 119);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(209, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "Big category";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 590);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "Page {0}/{1}";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "Total {0}";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 42);
            this.pagerControl1.TabIndex = 182;
            this.pagerControl1.TotalRecords = 0;
            // 
            // ccbeStateId
            // 
            this.ccbeStateId.Location = new System.Drawing.Point(635, 24);
            this.ccbeStateId.Name = "ccbeStateId";
            this.ccbeStateId.Properties.AllowMultiSelect = true;
            this.ccbeStateId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeStateId.Properties.DropDownRows = 12;
            this.ccbeStateId.Properties.SelectAllItemCaption = "(Select all)";
            this.ccbeStateId.Size = new System.Drawing.Size(116, 20);
            this.ccbeStateId.TabIndex = 466;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(581, 27);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 465;
            this.labelControl24.Text = "State";
            // 
            // FrmCompUpgradeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 632);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCompUpgradeList";
            this.Text = "Upgraded complaint list";
            this.Load += new System.EventHandler(this.FrmCompUpgradeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiIsTwiceComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiDecisionResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUpgrageData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luIsTwiceComplaint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDecisionResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeStateId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraGrid.GridControl gridControl2;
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
        private DevExpress.XtraGrid.Columns.GridColumn colIsTwiceComplaint;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpiIsTwiceComplaint;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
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
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplyStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplyStationType;
        private DevExpress.XtraGrid.Columns.GridColumn colDecisionResult;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpiDecisionResult;
        private DevExpress.XtraGrid.Columns.GridColumn colLastProcessOrg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkPedestrian;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSignType;
        protected DevExpress.XtraEditors.LabelControl lblComplaintSignType;
        private DevExpress.XtraEditors.CheckEdit chkAllUpgrageData;
        protected DevExpress.XtraEditors.TextEdit txtMaxGoodsValue;
        protected DevExpress.XtraEditors.LabelControl labelControl16;
        protected DevExpress.XtraEditors.TextEdit txtMinGoodsValue;
        protected DevExpress.XtraEditors.LabelControl lblGoodsValue;
        private DevExpress.XtraEditors.LookUpEdit luIsTwiceComplaint;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        protected DevExpress.XtraEditors.SimpleButton btnComplaintDataImport;
        private DevExpress.XtraEditors.LookUpEdit luDecisionResult;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        protected DevExpress.XtraEditors.SimpleButton btnDataExprot;
        protected DevExpress.XtraEditors.TextEdit txtCustomerTel;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtOfficeCode;
        protected DevExpress.XtraEditors.LabelControl lblCustomerTel;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit chkMyRegister;
        protected DevExpress.XtraEditors.LookUpEdit cbbRegisterCode;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.TextEdit txtRegisterCode;
        protected DevExpress.XtraEditors.LabelControl lbRegisterCode;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.LabelControl lblSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup radTimeType;
        private DevExpress.XtraEditors.TimeEdit teComplaintEndTime;
        private DevExpress.XtraEditors.TimeEdit teComplaintStartTime;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeStateId;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
    }
}
