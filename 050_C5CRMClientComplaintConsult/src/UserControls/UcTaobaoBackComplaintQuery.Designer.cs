namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcTaobaoBackComplaintQuery
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
            this.chkMyProcess = new DevExpress.XtraEditors.CheckEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbRemindersStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderTag = new DevExpress.XtraEditors.LookUpEdit();
            this.labOrderChannel = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDecisionResult = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cmbReturnResultType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReturnResultType = new DevExpress.XtraEditors.LabelControl();
            this.cmbReturnMyd = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReturnMyd = new DevExpress.XtraEditors.LabelControl();
            this.chkPedestrian = new DevExpress.XtraEditors.CheckEdit();
            this.cbbComplaintSignType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintSignType = new DevExpress.XtraEditors.LabelControl();
            this.cbbResolvedState = new DevExpress.XtraEditors.LookUpEdit();
            this.lblResolvedState = new DevExpress.XtraEditors.LabelControl();
            this.ccbStateId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtMaxGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsValue = new DevExpress.XtraEditors.LabelControl();
            this.ccbDutyProvinceCode = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblStatisticsOrgType = new DevExpress.XtraEditors.LabelControl();
            this.cbbIsPunish = new DevExpress.XtraEditors.LookUpEdit();
            this.labIsPunish = new DevExpress.XtraEditors.LabelControl();
            this.teComplaintEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teComplaintStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.cbbAppealStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.txtBeComplaintStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeOut = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegisterCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbTimeOut = new DevExpress.XtraEditors.LookUpEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbLastReplayStation = new DevExpress.XtraEditors.LabelControl();
            this.cbbLastReplayStation = new DevExpress.XtraEditors.LookUpEdit();
            this.lbPriorLevel = new DevExpress.XtraEditors.LabelControl();
            this.cbbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.lbRegisterCode = new DevExpress.XtraEditors.LabelControl();
            this.lbCompleteTime = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.autoRegisterStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyCompleteCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeout1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbAppealStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintedOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintedOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPunish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnResolvedStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbCliamState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReturnMyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnResultType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecisionResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountdown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChannelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemindersStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDecisionResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnResultType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnMyd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbResolvedState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbStateId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbDutyProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbIsPunish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAppealStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeComplaintStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbCliamState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(42, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(827, 27);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 222;
            this.labelControl9.Text = "切换次数";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.EditValue = "";
            this.cbbComplaintCount.Location = new System.Drawing.Point(879, 24);
            this.cbbComplaintCount.Name = "cbbComplaintCount";
            this.cbbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintCount.Properties.NullText = "";
            this.cbbComplaintCount.Properties.PopupSizeable = false;
            this.cbbComplaintCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbComplaintCount.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintCount.TabIndex = 5;
            // 
            // chkMyProcess
            // 
            this.chkMyProcess.Location = new System.Drawing.Point(824, 67);
            this.chkMyProcess.Name = "chkMyProcess";
            this.chkMyProcess.Properties.Caption = "仅查询本人";
            this.chkMyProcess.Size = new System.Drawing.Size(70, 19);
            this.chkMyProcess.TabIndex = 15;
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(664, 24);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 4;
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(470, 24);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbSmallProblem.TabIndex = 3;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(273, 24);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 2;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(416, 48);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "投诉状态";
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(219, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "外部原因";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(29, 175);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = "查询(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new System.Drawing.Point(83, 24);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNo.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(647, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 202;
            this.labelControl5.Text = "~";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(611, 27);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "投诉来源";
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(416, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "责任原因";
            // 
            // dtCompliantCompleteEndDate
            // 
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(665, 66);
            this.dtCompliantCompleteEndDate.Name = "dtCompliantCompleteEndDate";
            this.dtCompliantCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtCompliantCompleteEndDate.TabIndex = 14;
            // 
            // dtCompliantCompleteStartDate
            // 
            this.dtCompliantCompleteStartDate.EditValue = null;
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(470, 66);
            this.dtCompliantCompleteStartDate.Name = "dtCompliantCompleteStartDate";
            this.dtCompliantCompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtCompliantCompleteStartDate.TabIndex = 13;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(282, 111);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "~";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 664);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页码: {0}/共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "总记录数: {0}";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1025, 36);
            this.pagerControl1.TabIndex = 175;
            this.pagerControl1.TotalRecords = 0;
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbRemindersStatus);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.cbbOrderTag);
            this.groupControl1.Controls.Add(this.labOrderChannel);
            this.groupControl1.Controls.Add(this.cbbOrderChannel);
            this.groupControl1.Controls.Add(this.cmbDecisionResult);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.cmbReturnResultType);
            this.groupControl1.Controls.Add(this.lblReturnResultType);
            this.groupControl1.Controls.Add(this.cmbReturnMyd);
            this.groupControl1.Controls.Add(this.lblReturnMyd);
            this.groupControl1.Controls.Add(this.chkPedestrian);
            this.groupControl1.Controls.Add(this.cbbComplaintSignType);
            this.groupControl1.Controls.Add(this.lblComplaintSignType);
            this.groupControl1.Controls.Add(this.cbbResolvedState);
            this.groupControl1.Controls.Add(this.lblResolvedState);
            this.groupControl1.Controls.Add(this.ccbStateId);
            this.groupControl1.Controls.Add(this.txtMaxGoodsValue);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.txtMinGoodsValue);
            this.groupControl1.Controls.Add(this.lblGoodsValue);
            this.groupControl1.Controls.Add(this.ccbDutyProvinceCode);
            this.groupControl1.Controls.Add(this.lblStatisticsOrgType);
            this.groupControl1.Controls.Add(this.cbbIsPunish);
            this.groupControl1.Controls.Add(this.labIsPunish);
            this.groupControl1.Controls.Add(this.teComplaintEndTime);
            this.groupControl1.Controls.Add(this.teComplaintStartTime);
            this.groupControl1.Controls.Add(this.cbbAppealStatus);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.txtBeComplaintStation);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtCustomerTel);
            this.groupControl1.Controls.Add(this.txtTimeOut);
            this.groupControl1.Controls.Add(this.lblCustomerTel);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtRegisterCode);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbbProcessCategory);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cbbTimeOut);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbLastReplayStation);
            this.groupControl1.Controls.Add(this.cbbLastReplayStation);
            this.groupControl1.Controls.Add(this.lbPriorLevel);
            this.groupControl1.Controls.Add(this.cbbPriorLevel);
            this.groupControl1.Controls.Add(this.txtOrderNo);
            this.groupControl1.Controls.Add(this.lbRegisterCode);
            this.groupControl1.Controls.Add(this.lbCompleteTime);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.autoRegisterStation);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.cbbComplaintCount);
            this.groupControl1.Controls.Add(this.chkMyProcess);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteEndDate);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1025, 206);
            this.groupControl1.TabIndex = 180;
            this.groupControl1.Text = "查询条件";
            // 
            // cbbRemindersStatus
            // 
            this.cbbRemindersStatus.Location = new System.Drawing.Point(663, 130);
            this.cbbRemindersStatus.Name = "cbbRemindersStatus";
            this.cbbRemindersStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRemindersStatus.Properties.NullText = "";
            this.cbbRemindersStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbRemindersStatus.TabIndex = 465;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(588, 133);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(72, 14);
            this.labelControl16.TabIndex = 464;
            this.labelControl16.Text = "催办件状态：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(416, 90);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 463;
            this.labelControl13.Text = "订单标签";
            // 
            // cbbOrderTag
            // 
            this.cbbOrderTag.Location = new System.Drawing.Point(470, 87);
            this.cbbOrderTag.Name = "cbbOrderTag";
            this.cbbOrderTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderTag.Properties.ImmediatePopup = true;
            this.cbbOrderTag.Properties.NullText = "";
            this.cbbOrderTag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbOrderTag.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderTag.TabIndex = 462;
            // 
            // labOrderChannel
            // 
            this.labOrderChannel.Location = new System.Drawing.Point(611, 90);
            this.labOrderChannel.Name = "labOrderChannel";
            this.labOrderChannel.Size = new System.Drawing.Size(48, 14);
            this.labOrderChannel.TabIndex = 461;
            this.labOrderChannel.Text = "寄件渠道";
            // 
            // cbbOrderChannel
            // 
            this.cbbOrderChannel.Location = new System.Drawing.Point(665, 87);
            this.cbbOrderChannel.Name = "cbbOrderChannel";
            this.cbbOrderChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderChannel.Properties.ImmediatePopup = true;
            this.cbbOrderChannel.Properties.NullText = "";
            this.cbbOrderChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbOrderChannel.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderChannel.TabIndex = 460;
            // 
            // cmbDecisionResult
            // 
            this.cmbDecisionResult.Location = new System.Drawing.Point(663, 152);
            this.cmbDecisionResult.Name = "cmbDecisionResult";
            this.cmbDecisionResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDecisionResult.Properties.NullText = "";
            this.cmbDecisionResult.Size = new System.Drawing.Size(117, 20);
            this.cmbDecisionResult.TabIndex = 396;
            this.cmbDecisionResult.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(611, 155);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 395;
            this.labelControl11.Text = "判责结果";
            this.labelControl11.Visible = false;
            // 
            // cmbReturnResultType
            // 
            this.cmbReturnResultType.Location = new System.Drawing.Point(296, 152);
            this.cmbReturnResultType.Name = "cmbReturnResultType";
            this.cmbReturnResultType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReturnResultType.Properties.ImmediatePopup = true;
            this.cmbReturnResultType.Properties.NullText = "";
            this.cmbReturnResultType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbReturnResultType.Size = new System.Drawing.Size(117, 20);
            this.cmbReturnResultType.TabIndex = 457;
            this.cmbReturnResultType.Visible = false;
            // 
            // lblReturnResultType
            // 
            this.lblReturnResultType.Location = new System.Drawing.Point(218, 155);
            this.lblReturnResultType.Name = "lblReturnResultType";
            this.lblReturnResultType.Size = new System.Drawing.Size(72, 14);
            this.lblReturnResultType.TabIndex = 458;
            this.lblReturnResultType.Text = "返单结果状态";
            this.lblReturnResultType.Visible = false;
            // 
            // cmbReturnMyd
            // 
            this.cmbReturnMyd.Location = new System.Drawing.Point(879, 130);
            this.cmbReturnMyd.Name = "cmbReturnMyd";
            this.cmbReturnMyd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReturnMyd.Properties.ImmediatePopup = true;
            this.cmbReturnMyd.Properties.NullText = "";
            this.cmbReturnMyd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbReturnMyd.Size = new System.Drawing.Size(117, 20);
            this.cmbReturnMyd.TabIndex = 455;
            // 
            // lblReturnMyd
            // 
            this.lblReturnMyd.Location = new System.Drawing.Point(816, 134);
            this.lblReturnMyd.Name = "lblReturnMyd";
            this.lblReturnMyd.Size = new System.Drawing.Size(60, 14);
            this.lblReturnMyd.TabIndex = 456;
            this.lblReturnMyd.Text = "返单满意度";
            // 
            // chkPedestrian
            // 
            this.chkPedestrian.Location = new System.Drawing.Point(418, 130);
            this.chkPedestrian.Name = "chkPedestrian";
            this.chkPedestrian.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkPedestrian.Properties.Appearance.Options.UseForeColor = true;
            this.chkPedestrian.Properties.Caption = "过路件投诉(来投诉)";
            this.chkPedestrian.Size = new System.Drawing.Size(105, 19);
            this.chkPedestrian.TabIndex = 453;
            // 
            // cbbComplaintSignType
            // 
            this.cbbComplaintSignType.Location = new System.Drawing.Point(663, 108);
            this.cbbComplaintSignType.Name = "cbbComplaintSignType";
            this.cbbComplaintSignType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSignType.Properties.ImmediatePopup = true;
            this.cbbComplaintSignType.Properties.NullText = "";
            this.cbbComplaintSignType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbComplaintSignType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSignType.TabIndex = 451;
            // 
            // lblComplaintSignType
            // 
            this.lblComplaintSignType.Location = new System.Drawing.Point(587, 111);
            this.lblComplaintSignType.Name = "lblComplaintSignType";
            this.lblComplaintSignType.Size = new System.Drawing.Size(72, 14);
            this.lblComplaintSignType.TabIndex = 452;
            this.lblComplaintSignType.Text = "投诉标记：";
            // 
            // cbbResolvedState
            // 
            this.cbbResolvedState.Location = new System.Drawing.Point(296, 130);
            this.cbbResolvedState.Name = "cbbResolvedState";
            this.cbbResolvedState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbResolvedState.Properties.ImmediatePopup = true;
            this.cbbResolvedState.Properties.NullText = "";
            this.cbbResolvedState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbResolvedState.Size = new System.Drawing.Size(117, 20);
            this.cbbResolvedState.TabIndex = 444;
            // 
            // lblResolvedState
            // 
            this.lblResolvedState.Location = new System.Drawing.Point(244, 133);
            this.lblResolvedState.Name = "lblResolvedState";
            this.lblResolvedState.Size = new System.Drawing.Size(48, 14);
            this.lblResolvedState.TabIndex = 445;
            this.lblResolvedState.Text = "匹配状态";
            // 
            // ccbStateId
            // 
            this.ccbStateId.Location = new System.Drawing.Point(470, 45);
            this.ccbStateId.Name = "ccbStateId";
            this.ccbStateId.Properties.AllowMultiSelect = true;
            this.ccbStateId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbStateId.Properties.SelectAllItemCaption = "全部";
            this.ccbStateId.Size = new System.Drawing.Size(117, 20);
            this.ccbStateId.TabIndex = 443;
            // 
            // txtMaxGoodsValue
            // 
            this.txtMaxGoodsValue.Location = new System.Drawing.Point(166, 130);
            this.txtMaxGoodsValue.Name = "txtMaxGoodsValue";
            this.txtMaxGoodsValue.Properties.Mask.EditMask = "\\d{1,10}";
            this.txtMaxGoodsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMaxGoodsValue.Properties.MaxLength = 10;
            this.txtMaxGoodsValue.Size = new System.Drawing.Size(67, 20);
            this.txtMaxGoodsValue.TabIndex = 431;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(156, 133);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(4, 14);
            this.labelControl15.TabIndex = 430;
            this.labelControl15.Text = "~";
            // 
            // txtMinGoodsValue
            // 
            this.txtMinGoodsValue.Location = new System.Drawing.Point(83, 130);
            this.txtMinGoodsValue.Name = "txtMinGoodsValue";
            this.txtMinGoodsValue.Properties.Mask.EditMask = "\\d{1,10}";
            this.txtMinGoodsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMinGoodsValue.Properties.MaxLength = 10;
            this.txtMinGoodsValue.Size = new System.Drawing.Size(67, 20);
            this.txtMinGoodsValue.TabIndex = 429;
            // 
            // lblGoodsValue
            // 
            this.lblGoodsValue.Location = new System.Drawing.Point(29, 133);
            this.lblGoodsValue.Name = "lblGoodsValue";
            this.lblGoodsValue.Size = new System.Drawing.Size(48, 14);
            this.lblGoodsValue.TabIndex = 428;
            this.lblGoodsValue.Text = "货物价值";
            // 
            // ccbDutyProvinceCode
            // 
            this.ccbDutyProvinceCode.Location = new System.Drawing.Point(879, 108);
            this.ccbDutyProvinceCode.Name = "ccbDutyProvinceCode";
            this.ccbDutyProvinceCode.Properties.AllowMultiSelect = true;
            this.ccbDutyProvinceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbDutyProvinceCode.Properties.SelectAllItemCaption = "全部";
            this.ccbDutyProvinceCode.Size = new System.Drawing.Size(117, 20);
            this.ccbDutyProvinceCode.TabIndex = 427;
            // 
            // lblStatisticsOrgType
            // 
            this.lblStatisticsOrgType.Location = new System.Drawing.Point(827, 111);
            this.lblStatisticsOrgType.Name = "lblStatisticsOrgType";
            this.lblStatisticsOrgType.Size = new System.Drawing.Size(48, 14);
            this.lblStatisticsOrgType.TabIndex = 426;
            this.lblStatisticsOrgType.Text = "归责区域";
            // 
            // cbbIsPunish
            // 
            this.cbbIsPunish.Location = new System.Drawing.Point(879, 152);
            this.cbbIsPunish.Name = "cbbIsPunish";
            this.cbbIsPunish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbIsPunish.Properties.ImmediatePopup = true;
            this.cbbIsPunish.Properties.NullText = "";
            this.cbbIsPunish.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbIsPunish.Size = new System.Drawing.Size(117, 20);
            this.cbbIsPunish.TabIndex = 422;
            this.cbbIsPunish.Visible = false;
            // 
            // labIsPunish
            // 
            this.labIsPunish.Location = new System.Drawing.Point(791, 155);
            this.labIsPunish.Name = "labIsPunish";
            this.labIsPunish.Size = new System.Drawing.Size(84, 14);
            this.labIsPunish.TabIndex = 423;
            this.labIsPunish.Text = "是否有奖惩记录";
            this.labIsPunish.Visible = false;
            // 
            // teComplaintEndTime
            // 
            this.teComplaintEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new System.Drawing.Point(417, 108);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintEndTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintEndTime.TabIndex = 421;
            // 
            // teComplaintStartTime
            // 
            this.teComplaintStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new System.Drawing.Point(200, 108);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintStartTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintStartTime.TabIndex = 420;
            // 
            // cbbAppealStatus
            // 
            this.cbbAppealStatus.Location = new System.Drawing.Point(273, 87);
            this.cbbAppealStatus.Name = "cbbAppealStatus";
            this.cbbAppealStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAppealStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbAppealStatus.TabIndex = 419;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(219, 90);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 418;
            this.labelControl12.Text = "申诉状态";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(300, 108);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtComplaintEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.dtComplaintEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 417;
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(83, 108);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.dtComplaintStartDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 416;
            // 
            // txtBeComplaintStation
            // 
            this.txtBeComplaintStation.Location = new System.Drawing.Point(83, 87);
            this.txtBeComplaintStation.Name = "txtBeComplaintStation";
            this.txtBeComplaintStation.Size = new System.Drawing.Size(117, 20);
            this.txtBeComplaintStation.TabIndex = 415;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 90);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 414;
            this.labelControl10.Text = "被投诉网点";
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.EditValue = "";
            this.txtCustomerTel.Location = new System.Drawing.Point(879, 87);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(117, 20);
            this.txtCustomerTel.TabIndex = 411;
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.EditValue = "";
            this.txtTimeOut.Location = new System.Drawing.Point(470, 152);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(45, 20);
            this.txtTimeOut.TabIndex = 259;
            this.txtTimeOut.Visible = false;
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.Location = new System.Drawing.Point(827, 90);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Size = new System.Drawing.Size(48, 14);
            this.lblCustomerTel.TabIndex = 412;
            this.lblCustomerTel.Text = "客户电话";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(526, 155);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 258;
            this.labelControl8.Text = "处理时效(天)";
            this.labelControl8.Visible = false;
            // 
            // txtRegisterCode
            // 
            this.txtRegisterCode.EditValue = "";
            this.txtRegisterCode.Location = new System.Drawing.Point(83, 66);
            this.txtRegisterCode.Name = "txtRegisterCode";
            this.txtRegisterCode.Size = new System.Drawing.Size(117, 20);
            this.txtRegisterCode.TabIndex = 256;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(30, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 257;
            this.labelControl6.Text = "投诉编号";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(827, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 255;
            this.labelControl4.Text = "当前状态";
            // 
            // cbbProcessCategory
            // 
            this.cbbProcessCategory.Location = new System.Drawing.Point(273, 66);
            this.cbbProcessCategory.Name = "cbbProcessCategory";
            this.cbbProcessCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessCategory.Properties.NullText = "";
            this.cbbProcessCategory.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessCategory.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(219, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 254;
            this.labelControl2.Text = "处理类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 155);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 251;
            this.labelControl1.Text = "投诉时效";
            // 
            // cbbTimeOut
            // 
            this.cbbTimeOut.Location = new System.Drawing.Point(83, 152);
            this.cbbTimeOut.Name = "cbbTimeOut";
            this.cbbTimeOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTimeOut.Properties.NullText = "";
            this.cbbTimeOut.Size = new System.Drawing.Size(117, 20);
            this.cbbTimeOut.TabIndex = 16;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(107, 175);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 19;
            this.btnReset.Text = "重置(&R)";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbLastReplayStation
            // 
            this.lbLastReplayStation.Location = new System.Drawing.Point(599, 48);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new System.Drawing.Size(60, 14);
            this.lbLastReplayStation.TabIndex = 248;
            this.lbLastReplayStation.Text = "当前责任网点";
            // 
            // cbbLastReplayStation
            // 
            this.cbbLastReplayStation.Location = new System.Drawing.Point(665, 45);
            this.cbbLastReplayStation.Name = "cbbLastReplayStation";
            this.cbbLastReplayStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLastReplayStation.Properties.NullText = "";
            this.cbbLastReplayStation.Size = new System.Drawing.Size(117, 20);
            this.cbbLastReplayStation.TabIndex = 9;
            // 
            // lbPriorLevel
            // 
            this.lbPriorLevel.Location = new System.Drawing.Point(219, 48);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
            this.lbPriorLevel.TabIndex = 246;
            this.lbPriorLevel.Text = "投诉优先";
            // 
            // cbbPriorLevel
            // 
            this.cbbPriorLevel.Location = new System.Drawing.Point(273, 45);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPriorLevel.Properties.NullText = "";
            this.cbbPriorLevel.Size = new System.Drawing.Size(117, 20);
            this.cbbPriorLevel.TabIndex = 7;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.EditValue = "";
            this.txtOrderNo.Location = new System.Drawing.Point(83, 45);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(117, 20);
            this.txtOrderNo.TabIndex = 6;
            // 
            // lbRegisterCode
            // 
            this.lbRegisterCode.Location = new System.Drawing.Point(42, 48);
            this.lbRegisterCode.Name = "lbRegisterCode";
            this.lbRegisterCode.Size = new System.Drawing.Size(36, 14);
            this.lbRegisterCode.TabIndex = 244;
            this.lbRegisterCode.Text = "订单号";
            // 
            // lbCompleteTime
            // 
            this.lbCompleteTime.Location = new System.Drawing.Point(416, 69);
            this.lbCompleteTime.Name = "lbCompleteTime";
            this.lbCompleteTime.Size = new System.Drawing.Size(48, 14);
            this.lbCompleteTime.TabIndex = 240;
            this.lbCompleteTime.Text = "完成时间";
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(30, 111);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "受理时间";
            // 
            // autoRegisterStation
            // 
            this.autoRegisterStation.ItemCount = 0;
            this.autoRegisterStation.Location = new System.Drawing.Point(879, 45);
            this.autoRegisterStation.Name = "autoRegisterStation";
            this.autoRegisterStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoRegisterStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoRegisterStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoRegisterStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, "", null, null, true)});
            this.autoRegisterStation.SelectAll = false;
            this.autoRegisterStation.SelectItem = null;
            this.autoRegisterStation.SelectValue = null;
            this.autoRegisterStation.Size = new System.Drawing.Size(117, 20);
            this.autoRegisterStation.TabIndex = 10;
            this.autoRegisterStation.TriggersEnabled = true;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 206);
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
            this.gccbCliamState});
            this.gridControl2.Size = new System.Drawing.Size(1025, 458);
            this.gridControl2.TabIndex = 181;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colLastReplayStation,
            this.colComplaintState,
            this.colJobNo,
            this.colOrderNo,
            this.colCustomerTel,
            this.colApplyCompleteCost,
            this.colTimeout1,
            this.colComplaintType,
            this.colComplaintCount,
            this.colPriorLevel,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colComplaintSourceId,
            this.colComplaintTime,
            this.colAcceptUserName,
            this.colPointOrderTime,
            this.colCompleteTime,
            this.colTimeOut,
            this.colRegisUserCode,
            this.colRegisStationCode,
            this.colProcessTime,
            this.colLastReplyTime,
            this.colRegisterCode,
            this.colReminders,
            this.colAppealStatus,
            this.colComplaintedOrgCode,
            this.colComplaintedOrgName,
            this.colIsPunish,
            this.colReturnResolvedStatus,
            this.gridColumn1,
            this.gridColumn2,
            this.colReturnMyd,
            this.colReturnResultType,
            this.colDeliveryEmpCode,
            this.colDeliveryEmpName,
            this.colDeliveryEmpMobile,
            this.colDecisionResult,
            this.colCountdown,
            this.colOrderTagName,
            this.colOrderChannelName});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsDetail.EnableMasterViewMode = false;
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCountdown, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject22, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "当前责任网点";
            this.colLastReplayStation.FieldName = "LastReplayStation";
            this.colLastReplayStation.MinWidth = 70;
            this.colLastReplayStation.Name = "colLastReplayStation";
            this.colLastReplayStation.OptionsColumn.AllowEdit = false;
            this.colLastReplayStation.OptionsColumn.ReadOnly = true;
            this.colLastReplayStation.Visible = true;
            this.colLastReplayStation.VisibleIndex = 2;
            this.colLastReplayStation.Width = 83;
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "投诉状态";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.MinWidth = 60;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 3;
            this.colComplaintState.Width = 77;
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
            this.colJobNo.FieldName = "ComplaintCode";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 5;
            this.colJobNo.Width = 100;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.MinWidth = 80;
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 8;
            this.colOrderNo.Width = 120;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "客户电话";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 9;
            this.colCustomerTel.Width = 100;
            // 
            // colApplyCompleteCost
            // 
            this.colApplyCompleteCost.Caption = "申请赔偿金额";
            this.colApplyCompleteCost.FieldName = "ApplyCompleteCost";
            this.colApplyCompleteCost.Name = "colApplyCompleteCost";
            this.colApplyCompleteCost.Visible = true;
            this.colApplyCompleteCost.VisibleIndex = 10;
            this.colApplyCompleteCost.Width = 112;
            // 
            // colTimeout1
            // 
            this.colTimeout1.Caption = "快速通道-次数";
            this.colTimeout1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colTimeout1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeout1.FieldName = "FastChannelCount";
            this.colTimeout1.Name = "colTimeout1";
            this.colTimeout1.OptionsColumn.AllowEdit = false;
            this.colTimeout1.OptionsColumn.ReadOnly = true;
            this.colTimeout1.Visible = true;
            this.colTimeout1.VisibleIndex = 11;
            this.colTimeout1.Width = 128;
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "处理类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ProcessCategoryId";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 15;
            this.colComplaintType.Width = 80;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "切换次数";
            this.colComplaintCount.FieldName = "ComplaintCount";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 27;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "投诉优先";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 16;
            this.colPriorLevel.Width = 65;
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "外部原因";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BusinessBigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 19;
            this.colBusinessBigProblemId.Width = 100;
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
            this.colBusinessSmallProblemId.Caption = "责任原因";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "BusinessSmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 20;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colComplaintSourceId
            // 
            this.colComplaintSourceId.Caption = "投诉来源";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 28;
            this.colComplaintSourceId.Width = 65;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "受理时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.MinWidth = 121;
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 12;
            this.colComplaintTime.Width = 130;
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.Caption = "受理人";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.MinWidth = 60;
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 25;
            this.colAcceptUserName.Width = 60;
            // 
            // colPointOrderTime
            // 
            this.colPointOrderTime.Caption = "定责日期";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "PointOrderTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 26;
            this.colPointOrderTime.Width = 130;
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "完成时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 29;
            this.colCompleteTime.Width = 130;
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "时效";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Visible = true;
            this.colTimeOut.VisibleIndex = 32;
            this.colTimeOut.Width = 65;
            // 
            // colRegisUserCode
            // 
            this.colRegisUserCode.Caption = "登记人";
            this.colRegisUserCode.FieldName = "RegisUserCode";
            this.colRegisUserCode.MaxWidth = 80;
            this.colRegisUserCode.MinWidth = 60;
            this.colRegisUserCode.Name = "colRegisUserCode";
            this.colRegisUserCode.OptionsColumn.AllowEdit = false;
            this.colRegisUserCode.OptionsColumn.ReadOnly = true;
            this.colRegisUserCode.Visible = true;
            this.colRegisUserCode.VisibleIndex = 21;
            this.colRegisUserCode.Width = 60;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "当前状态";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 24;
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
            this.colProcessTime.Caption = "接单时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 13;
            this.colProcessTime.Width = 130;
            // 
            // colLastReplyTime
            // 
            this.colLastReplyTime.Caption = "回复时间";
            this.colLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastReplyTime.FieldName = "LastReplyTime";
            this.colLastReplyTime.Name = "colLastReplyTime";
            this.colLastReplyTime.OptionsColumn.AllowEdit = false;
            this.colLastReplyTime.OptionsColumn.ReadOnly = true;
            this.colLastReplyTime.Visible = true;
            this.colLastReplyTime.VisibleIndex = 14;
            this.colLastReplyTime.Width = 130;
            // 
            // colRegisterCode
            // 
            this.colRegisterCode.Caption = "投诉编号";
            this.colRegisterCode.FieldName = "RegisterCode";
            this.colRegisterCode.Name = "colRegisterCode";
            this.colRegisterCode.Visible = true;
            this.colRegisterCode.VisibleIndex = 30;
            this.colRegisterCode.Width = 120;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催办件状态：";
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 17;
            this.colReminders.Width = 90;
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉状态";
            this.colAppealStatus.ColumnEdit = this.gcbbAppealStatus;
            this.colAppealStatus.FieldName = "AppealStatus";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 18;
            this.colAppealStatus.Width = 84;
            // 
            // gcbbAppealStatus
            // 
            this.gcbbAppealStatus.AutoHeight = false;
            this.gcbbAppealStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbAppealStatus.Name = "gcbbAppealStatus";
            // 
            // colComplaintedOrgCode
            // 
            this.colComplaintedOrgCode.Caption = "被投诉网点编码";
            this.colComplaintedOrgCode.FieldName = "ComplaintedOrgCode";
            this.colComplaintedOrgCode.Name = "colComplaintedOrgCode";
            this.colComplaintedOrgCode.Visible = true;
            this.colComplaintedOrgCode.VisibleIndex = 22;
            this.colComplaintedOrgCode.Width = 120;
            // 
            // colComplaintedOrgName
            // 
            this.colComplaintedOrgName.Caption = "被投诉网点";
            this.colComplaintedOrgName.FieldName = "ComplaintedOrgName";
            this.colComplaintedOrgName.Name = "colComplaintedOrgName";
            this.colComplaintedOrgName.Visible = true;
            this.colComplaintedOrgName.VisibleIndex = 23;
            this.colComplaintedOrgName.Width = 140;
            // 
            // colIsPunish
            // 
            this.colIsPunish.Caption = "是否有奖惩记录";
            this.colIsPunish.FieldName = "IsPunish";
            this.colIsPunish.Name = "colIsPunish";
            this.colIsPunish.Visible = true;
            this.colIsPunish.VisibleIndex = 31;
            this.colIsPunish.Width = 95;
            // 
            // colReturnResolvedStatus
            // 
            this.colReturnResolvedStatus.Caption = "匹配状态";
            this.colReturnResolvedStatus.FieldName = "ReturnResolvedStatus";
            this.colReturnResolvedStatus.Name = "colReturnResolvedStatus";
            this.colReturnResolvedStatus.Visible = true;
            this.colReturnResolvedStatus.VisibleIndex = 33;
            this.colReturnResolvedStatus.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "投诉标记：";
            this.gridColumn1.FieldName = "ResolvedState";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 34;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "理赔状态";
            this.gridColumn2.ColumnEdit = this.gccbCliamState;
            this.gridColumn2.FieldName = "ClaimState";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // gccbCliamState
            // 
            this.gccbCliamState.AutoHeight = false;
            this.gccbCliamState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbCliamState.Name = "gccbCliamState";
            // 
            // colReturnMyd
            // 
            this.colReturnMyd.Caption = "返单满意度";
            this.colReturnMyd.FieldName = "ReturnMyd";
            this.colReturnMyd.Name = "colReturnMyd";
            this.colReturnMyd.Visible = true;
            this.colReturnMyd.VisibleIndex = 35;
            // 
            // colReturnResultType
            // 
            this.colReturnResultType.Caption = "返单结果状态";
            this.colReturnResultType.FieldName = "ReturnResultType";
            this.colReturnResultType.Name = "colReturnResultType";
            this.colReturnResultType.Visible = true;
            this.colReturnResultType.VisibleIndex = 36;
            // 
            // colDeliveryEmpCode
            // 
            this.colDeliveryEmpCode.Caption = "派送员工号";
            this.colDeliveryEmpCode.FieldName = "DeliveryEmpCode";
            this.colDeliveryEmpCode.Name = "colDeliveryEmpCode";
            this.colDeliveryEmpCode.Visible = true;
            this.colDeliveryEmpCode.VisibleIndex = 37;
            // 
            // colDeliveryEmpName
            // 
            this.colDeliveryEmpName.Caption = "派送员";
            this.colDeliveryEmpName.FieldName = "DeliveryEmpName";
            this.colDeliveryEmpName.Name = "colDeliveryEmpName";
            this.colDeliveryEmpName.Visible = true;
            this.colDeliveryEmpName.VisibleIndex = 38;
            // 
            // colDeliveryEmpMobile
            // 
            this.colDeliveryEmpMobile.Caption = "派送员手机";
            this.colDeliveryEmpMobile.FieldName = "DeliveryEmpMobile";
            this.colDeliveryEmpMobile.Name = "colDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Visible = true;
            this.colDeliveryEmpMobile.VisibleIndex = 39;
            // 
            // colDecisionResult
            // 
            this.colDecisionResult.Caption = "判责结果";
            this.colDecisionResult.FieldName = "DecisionResult";
            this.colDecisionResult.Name = "colDecisionResult";
            this.colDecisionResult.Visible = true;
            this.colDecisionResult.VisibleIndex = 40;
            // 
            // colCountdown
            // 
            this.colCountdown.Caption = "投诉倒计时";
            this.colCountdown.FieldName = "Countdown";
            this.colCountdown.Name = "colCountdown";
            this.colCountdown.ToolTip = "投诉倒计时";
            this.colCountdown.Visible = true;
            this.colCountdown.VisibleIndex = 1;
            this.colCountdown.Width = 88;
            // 
            // colOrderTagName
            // 
            this.colOrderTagName.Caption = "订单标签";
            this.colOrderTagName.FieldName = "OrderTagName";
            this.colOrderTagName.Name = "colOrderTagName";
            this.colOrderTagName.Visible = true;
            this.colOrderTagName.VisibleIndex = 6;
            // 
            // colOrderChannelName
            // 
            this.colOrderChannelName.Caption = "寄件渠道";
            this.colOrderChannelName.FieldName = "OrderChannelName";
            this.colOrderChannelName.Name = "colOrderChannelName";
            this.colOrderChannelName.Visible = true;
            this.colOrderChannelName.VisibleIndex = 7;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // gccbLastReplayStation
            // 
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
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
            // UcTaobaoBackComplaintQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcTaobaoBackComplaintQuery";
            this.Size = new System.Drawing.Size(1025, 700);
            this.Load += new System.EventHandler(this.UcTaobaoBackComplaintQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyProcess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemindersStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDecisionResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnResultType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnMyd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbResolvedState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbStateId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbDutyProvinceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbIsPunish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAppealStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeComplaintStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbCliamState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
