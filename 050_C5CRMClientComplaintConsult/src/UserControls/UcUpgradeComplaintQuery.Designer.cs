namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcUpgradeComplaintQuery
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderTag = new DevExpress.XtraEditors.LookUpEdit();
            this.labOrderChannel = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbRegisterUserCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRegisterUserCode = new DevExpress.XtraEditors.LabelControl();
            this.lblDutyReplyType = new DevExpress.XtraEditors.LabelControl();
            this.cbbDutyReplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnExportData = new DevExpress.XtraEditors.SimpleButton();
            this.ckClaim = new DevExpress.XtraEditors.CheckEdit();
            this.chkPedestrian = new DevExpress.XtraEditors.CheckEdit();
            this.cbbComplaintSignType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintSignType = new DevExpress.XtraEditors.LabelControl();
            this.ccbeLastStaionType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllUpgrageData = new DevExpress.XtraEditors.CheckEdit();
            this.txtMaxGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsValue = new DevExpress.XtraEditors.LabelControl();
            this.luIsTwiceComplaint = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtBeComplaintOrgCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btnComplaintDataImport = new DevExpress.XtraEditors.SimpleButton();
            this.luDecisionResult = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnDataExprot = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.atxtOfficeCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbbAppealStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbRemindersStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkMyRegister = new DevExpress.XtraEditors.CheckEdit();
            this.cbbRegisterCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teCompleteEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teCompleteStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.teComplaintEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teComplaintStartTime = new DevExpress.XtraEditors.TimeEdit();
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
            this.txtRegisterCode = new DevExpress.XtraEditors.TextEdit();
            this.lbRegisterCode = new DevExpress.XtraEditors.LabelControl();
            this.lbCompleteTime = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.autoRegisterStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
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
            this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbAppealStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyStationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecisionResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiDecisionResult = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colLastProcessOrg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbClaimState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDeliveryEmpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountdown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChannelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnPostTransferDataExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDutyReplyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClaim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeLastStaionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUpgrageData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luIsTwiceComplaint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeComplaintOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDecisionResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAppealStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemindersStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiDecisionResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(581, 27);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 222;
            this.labelControl9.Text = "投诉次数";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.EditValue = "";
            this.cbbComplaintCount.Location = new System.Drawing.Point(634, 24);
            this.cbbComplaintCount.Name = "cbbComplaintCount";
            this.cbbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintCount.Properties.NullText = "";
            this.cbbComplaintCount.Properties.PopupSizeable = false;
            this.cbbComplaintCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComplaintCount.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintCount.TabIndex = 14;
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(634, 45);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 9;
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
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 4;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(cmbBigProblem_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(404, 48);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "投诉状态";
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(209, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "大类问题";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 176);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查询(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new System.Drawing.Point(66, 24);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNum.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(731, 112);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 202;
            this.labelControl5.Text = "到";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(581, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "网点编码:";
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(404, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "小类问题";
            // 
            // dtCompliantCompleteEndDate
            // 
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(752, 109);
            this.dtCompliantCompleteEndDate.Name = "dtCompliantCompleteEndDate";
            this.dtCompliantCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtCompliantCompleteEndDate.TabIndex = 23;
            // 
            // dtCompliantCompleteStartDate
            // 
            this.dtCompliantCompleteStartDate.EditValue = null;
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(537, 109);
            this.dtCompliantCompleteStartDate.Name = "dtCompliantCompleteStartDate";
            this.dtCompliantCompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtCompliantCompleteStartDate.TabIndex = 21;
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(277, 109);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 19;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(257, 112);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "到";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(66, 109);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 17;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 704);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{1}/{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1049, 36);
            this.pagerControl1.TabIndex = 175;
            this.pagerControl1.TotalRecords = 0;
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnPostTransferDataExport);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.cbbOrderTag);
            this.groupControl1.Controls.Add(this.labOrderChannel);
            this.groupControl1.Controls.Add(this.cbbOrderChannel);
            this.groupControl1.Controls.Add(this.cbbRegisterUserCode);
            this.groupControl1.Controls.Add(this.lblRegisterUserCode);
            this.groupControl1.Controls.Add(this.lblDutyReplyType);
            this.groupControl1.Controls.Add(this.cbbDutyReplyType);
            this.groupControl1.Controls.Add(this.btnExportData);
            this.groupControl1.Controls.Add(this.ckClaim);
            this.groupControl1.Controls.Add(this.chkPedestrian);
            this.groupControl1.Controls.Add(this.cbbComplaintSignType);
            this.groupControl1.Controls.Add(this.lblComplaintSignType);
            this.groupControl1.Controls.Add(this.ccbeLastStaionType);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.chkAllUpgrageData);
            this.groupControl1.Controls.Add(this.txtMaxGoodsValue);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.txtMinGoodsValue);
            this.groupControl1.Controls.Add(this.lblGoodsValue);
            this.groupControl1.Controls.Add(this.luIsTwiceComplaint);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.txtBeComplaintOrgCode);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.btnComplaintDataImport);
            this.groupControl1.Controls.Add(this.luDecisionResult);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.btnDataExprot);
            this.groupControl1.Controls.Add(this.txtCustomerTel);
            this.groupControl1.Controls.Add(this.atxtOfficeCode);
            this.groupControl1.Controls.Add(this.lblCustomerTel);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.cbbAppealStatus);
            this.groupControl1.Controls.Add(this.cbbRemindersStatus);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.chkMyRegister);
            this.groupControl1.Controls.Add(this.cbbRegisterCode);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.teCompleteEndTime);
            this.groupControl1.Controls.Add(this.teCompleteStartTime);
            this.groupControl1.Controls.Add(this.teComplaintEndTime);
            this.groupControl1.Controls.Add(this.teComplaintStartTime);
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
            this.groupControl1.Controls.Add(this.txtRegisterCode);
            this.groupControl1.Controls.Add(this.lbRegisterCode);
            this.groupControl1.Controls.Add(this.lbCompleteTime);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.autoRegisterStation);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.cbbComplaintCount);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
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
            this.groupControl1.Size = new System.Drawing.Size(1049, 209);
            this.groupControl1.TabIndex = 180;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(404, 156);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 467;
            this.labelControl18.Text = "标签类型";
            // 
            // cbbOrderTag
            // 
            this.cbbOrderTag.Location = new System.Drawing.Point(458, 153);
            this.cbbOrderTag.Name = "cbbOrderTag";
            this.cbbOrderTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderTag.Properties.ImmediatePopup = true;
            this.cbbOrderTag.Properties.NullText = "";
            this.cbbOrderTag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbOrderTag.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderTag.TabIndex = 466;
            // 
            // labOrderChannel
            // 
            this.labOrderChannel.Location = new System.Drawing.Point(207, 156);
            this.labOrderChannel.Name = "labOrderChannel";
            this.labOrderChannel.Size = new System.Drawing.Size(48, 14);
            this.labOrderChannel.TabIndex = 465;
            this.labOrderChannel.Text = "订单渠道";
            // 
            // cbbOrderChannel
            // 
            this.cbbOrderChannel.Location = new System.Drawing.Point(261, 153);
            this.cbbOrderChannel.Name = "cbbOrderChannel";
            this.cbbOrderChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderChannel.Properties.ImmediatePopup = true;
            this.cbbOrderChannel.Properties.NullText = "";
            this.cbbOrderChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbOrderChannel.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderChannel.TabIndex = 464;
            // 
            // cbbRegisterUserCode
            // 
            this.cbbRegisterUserCode.Location = new System.Drawing.Point(821, 66);
            this.cbbRegisterUserCode.Name = "cbbRegisterUserCode";
            this.cbbRegisterUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegisterUserCode.Properties.NullText = "";
            this.cbbRegisterUserCode.Size = new System.Drawing.Size(117, 20);
            this.cbbRegisterUserCode.TabIndex = 458;
            // 
            // lblRegisterUserCode
            // 
            this.lblRegisterUserCode.Location = new System.Drawing.Point(781, 69);
            this.lblRegisterUserCode.Name = "lblRegisterUserCode";
            this.lblRegisterUserCode.Size = new System.Drawing.Size(36, 14);
            this.lblRegisterUserCode.TabIndex = 459;
            this.lblRegisterUserCode.Text = "登记人";
            // 
            // lblDutyReplyType
            // 
            this.lblDutyReplyType.Location = new System.Drawing.Point(13, 156);
            this.lblDutyReplyType.Name = "lblDutyReplyType";
            this.lblDutyReplyType.Size = new System.Drawing.Size(48, 14);
            this.lblDutyReplyType.TabIndex = 457;
            this.lblDutyReplyType.Text = "责任归属:";
            // 
            // cbbDutyReplyType
            // 
            this.cbbDutyReplyType.EditValue = "";
            this.cbbDutyReplyType.Location = new System.Drawing.Point(66, 153);
            this.cbbDutyReplyType.Name = "cbbDutyReplyType";
            this.cbbDutyReplyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDutyReplyType.Properties.NullText = "";
            this.cbbDutyReplyType.Properties.PopupSizeable = false;
            this.cbbDutyReplyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbDutyReplyType.Size = new System.Drawing.Size(117, 20);
            this.cbbDutyReplyType.TabIndex = 456;
            // 
            // btnExportData
            // 
            this.btnExportData.Location = new System.Drawing.Point(767, 176);
            this.btnExportData.Name = "btnExportData";
            this.btnExportData.Size = new System.Drawing.Size(55, 25);
            this.btnExportData.TabIndex = 455;
            this.btnExportData.Text = "导出(&E)";
            this.btnExportData.Click += new System.EventHandler(this.btnExportData_Click);
            // 
            // ckClaim
            // 
            this.ckClaim.Location = new System.Drawing.Point(676, 132);
            this.ckClaim.Name = "ckClaim";
            this.ckClaim.Properties.Caption = "仅显示已认领";
            this.ckClaim.Size = new System.Drawing.Size(75, 19);
            this.ckClaim.TabIndex = 455;
            // 
            // chkPedestrian
            // 
            this.chkPedestrian.Location = new System.Drawing.Point(828, 179);
            this.chkPedestrian.Name = "chkPedestrian";
            this.chkPedestrian.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkPedestrian.Properties.Appearance.Options.UseForeColor = true;
            this.chkPedestrian.Properties.Caption = "显示行人投诉";
            this.chkPedestrian.Size = new System.Drawing.Size(105, 19);
            this.chkPedestrian.TabIndex = 454;
            // 
            // cbbComplaintSignType
            // 
            this.cbbComplaintSignType.Location = new System.Drawing.Point(545, 131);
            this.cbbComplaintSignType.Name = "cbbComplaintSignType";
            this.cbbComplaintSignType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSignType.Properties.ImmediatePopup = true;
            this.cbbComplaintSignType.Properties.NullText = "";
            this.cbbComplaintSignType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComplaintSignType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSignType.TabIndex = 450;
            // 
            // lblComplaintSignType
            // 
            this.lblComplaintSignType.Location = new System.Drawing.Point(469, 134);
            this.lblComplaintSignType.Name = "lblComplaintSignType";
            this.lblComplaintSignType.Size = new System.Drawing.Size(72, 14);
            this.lblComplaintSignType.TabIndex = 451;
            this.lblComplaintSignType.Text = "投诉标记类型";
            // 
            // ccbeLastStaionType
            // 
            this.ccbeLastStaionType.Location = new System.Drawing.Point(112, 131);
            this.ccbeLastStaionType.Name = "ccbeLastStaionType";
            this.ccbeLastStaionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeLastStaionType.Size = new System.Drawing.Size(140, 20);
            this.ccbeLastStaionType.TabIndex = 431;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(13, 134);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(96, 14);
            this.labelControl17.TabIndex = 430;
            this.labelControl17.Text = "最新回复机构属性:";
            // 
            // chkAllUpgrageData
            // 
            this.chkAllUpgrageData.Location = new System.Drawing.Point(265, 179);
            this.chkAllUpgrageData.Name = "chkAllUpgrageData";
            this.chkAllUpgrageData.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAllUpgrageData.Properties.Appearance.Options.UseForeColor = true;
            this.chkAllUpgrageData.Properties.Caption = "显示所有升级数据";
            this.chkAllUpgrageData.Size = new System.Drawing.Size(127, 19);
            this.chkAllUpgrageData.TabIndex = 429;
            // 
            // txtMaxGoodsValue
            // 
            this.txtMaxGoodsValue.Location = new System.Drawing.Point(396, 131);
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
            this.labelControl16.Location = new System.Drawing.Point(383, 134);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(4, 14);
            this.labelControl16.TabIndex = 427;
            this.labelControl16.Text = "-";
            // 
            // txtMinGoodsValue
            // 
            this.txtMinGoodsValue.Location = new System.Drawing.Point(310, 131);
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
            this.lblGoodsValue.Location = new System.Drawing.Point(256, 134);
            this.lblGoodsValue.Name = "lblGoodsValue";
            this.lblGoodsValue.Size = new System.Drawing.Size(48, 14);
            this.lblGoodsValue.TabIndex = 425;
            this.lblGoodsValue.Text = "物品价值:";
            // 
            // luIsTwiceComplaint
            // 
            this.luIsTwiceComplaint.Location = new System.Drawing.Point(846, 131);
            this.luIsTwiceComplaint.Name = "luIsTwiceComplaint";
            this.luIsTwiceComplaint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luIsTwiceComplaint.Properties.NullText = "";
            this.luIsTwiceComplaint.Size = new System.Drawing.Size(92, 20);
            this.luIsTwiceComplaint.TabIndex = 415;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(767, 134);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 414;
            this.labelControl15.Text = "是否二次投诉";
            // 
            // txtBeComplaintOrgCode
            // 
            this.txtBeComplaintOrgCode.ItemCount = 0;
            this.txtBeComplaintOrgCode.Location = new System.Drawing.Point(645, 87);
            this.txtBeComplaintOrgCode.Name = "txtBeComplaintOrgCode";
            this.txtBeComplaintOrgCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtBeComplaintOrgCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtBeComplaintOrgCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtBeComplaintOrgCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtBeComplaintOrgCode.SelectAll = false;
            this.txtBeComplaintOrgCode.SelectItem = null;
            this.txtBeComplaintOrgCode.SelectValue = null;
            this.txtBeComplaintOrgCode.Size = new System.Drawing.Size(106, 20);
            this.txtBeComplaintOrgCode.TabIndex = 413;
            this.txtBeComplaintOrgCode.TriggersEnabled = true;
            this.txtBeComplaintOrgCode.ItemSelected += new System.Action<object>(this.txtBeComplaintOrgCode_ItemSelected);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(581, 90);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 412;
            this.labelControl10.Text = "被投诉网点:";
            // 
            // btnComplaintDataImport
            // 
            this.btnComplaintDataImport.Location = new System.Drawing.Point(653, 176);
            this.btnComplaintDataImport.Name = "btnComplaintDataImport";
            this.btnComplaintDataImport.Size = new System.Drawing.Size(105, 25);
            this.btnComplaintDataImport.TabIndex = 411;
            this.btnComplaintDataImport.Text = "投诉数据导入(&E)";
            this.btnComplaintDataImport.Click += new System.EventHandler(this.btnComplaintDataImport_Click);
            // 
            // luDecisionResult
            // 
            this.luDecisionResult.Location = new System.Drawing.Point(66, 87);
            this.luDecisionResult.Name = "luDecisionResult";
            this.luDecisionResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luDecisionResult.Properties.NullText = "";
            this.luDecisionResult.Size = new System.Drawing.Size(117, 20);
            this.luDecisionResult.TabIndex = 394;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 89);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 393;
            this.labelControl8.Text = "决定责任";
            // 
            // btnDataExprot
            // 
            this.btnDataExprot.Location = new System.Drawing.Point(394, 176);
            this.btnDataExprot.Name = "btnDataExprot";
            this.btnDataExprot.Size = new System.Drawing.Size(105, 25);
            this.btnDataExprot.TabIndex = 392;
            this.btnDataExprot.Text = "投诉数据导出(&O)";
            this.btnDataExprot.Click += new System.EventHandler(this.btnDataExprot_Click);
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.EditValue = "";
            this.txtCustomerTel.Location = new System.Drawing.Point(458, 87);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(117, 20);
            this.txtCustomerTel.TabIndex = 409;
            // 
            // atxtOfficeCode
            // 
            this.atxtOfficeCode.ItemCount = 0;
            this.atxtOfficeCode.Location = new System.Drawing.Point(634, 66);
            this.atxtOfficeCode.Name = "atxtOfficeCode";
            this.atxtOfficeCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtOfficeCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtOfficeCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtOfficeCode.SelectAll = false;
            this.atxtOfficeCode.SelectItem = null;
            this.atxtOfficeCode.SelectValue = null;
            this.atxtOfficeCode.Size = new System.Drawing.Size(117, 20);
            this.atxtOfficeCode.TabIndex = 391;
            this.atxtOfficeCode.TriggersEnabled = true;
            this.atxtOfficeCode.ItemSelected += new System.Action<object>(this.atxtOfficeCode_ItemSelected);
            this.atxtOfficeCode.TextChanged += new System.EventHandler(this.atxtOfficeCode_TextChanged);
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.Location = new System.Drawing.Point(404, 89);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Size = new System.Drawing.Size(48, 14);
            this.lblCustomerTel.TabIndex = 410;
            this.lblCustomerTel.Text = "客户电话";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(581, 69);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 390;
            this.labelControl13.Text = "网点CC";
            // 
            // cbbAppealStatus
            // 
            this.cbbAppealStatus.Location = new System.Drawing.Point(821, 87);
            this.cbbAppealStatus.Name = "cbbAppealStatus";
            this.cbbAppealStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAppealStatus.Properties.NullText = "";
            this.cbbAppealStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbAppealStatus.TabIndex = 389;
            // 
            // cbbRemindersStatus
            // 
            this.cbbRemindersStatus.Location = new System.Drawing.Point(261, 87);
            this.cbbRemindersStatus.Name = "cbbRemindersStatus";
            this.cbbRemindersStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRemindersStatus.Properties.NullText = "";
            this.cbbRemindersStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbRemindersStatus.TabIndex = 388;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(767, 90);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 387;
            this.labelControl12.Text = "申诉状态";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(186, 89);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 14);
            this.labelControl11.TabIndex = 386;
            this.labelControl11.Text = "催办状态标志";
            // 
            // chkMyRegister
            // 
            this.chkMyRegister.Location = new System.Drawing.Point(190, 179);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "仅查自己登记";
            this.chkMyRegister.Size = new System.Drawing.Size(69, 19);
            this.chkMyRegister.TabIndex = 381;
            // 
            // cbbRegisterCode
            // 
            this.cbbRegisterCode.Location = new System.Drawing.Point(821, 24);
            this.cbbRegisterCode.Name = "cbbRegisterCode";
            this.cbbRegisterCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegisterCode.Properties.NullText = "";
            this.cbbRegisterCode.Size = new System.Drawing.Size(117, 20);
            this.cbbRegisterCode.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(781, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 380;
            this.labelControl6.Text = "处理人";
            // 
            // teCompleteEndTime
            // 
            this.teCompleteEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteEndTime.Location = new System.Drawing.Point(868, 109);
            this.teCompleteEndTime.Name = "teCompleteEndTime";
            this.teCompleteEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCompleteEndTime.Size = new System.Drawing.Size(70, 20);
            this.teCompleteEndTime.TabIndex = 24;
            // 
            // teCompleteStartTime
            // 
            this.teCompleteStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteStartTime.Location = new System.Drawing.Point(653, 109);
            this.teCompleteStartTime.Name = "teCompleteStartTime";
            this.teCompleteStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCompleteStartTime.Size = new System.Drawing.Size(70, 20);
            this.teCompleteStartTime.TabIndex = 22;
            // 
            // teComplaintEndTime
            // 
            this.teComplaintEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new System.Drawing.Point(393, 109);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintEndTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintEndTime.TabIndex = 20;
            // 
            // teComplaintStartTime
            // 
            this.teComplaintStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new System.Drawing.Point(182, 109);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintStartTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintStartTime.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(769, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 253;
            this.labelControl4.Text = "网点";
            // 
            // cbbProcessCategory
            // 
            this.cbbProcessCategory.Location = new System.Drawing.Point(66, 66);
            this.cbbProcessCategory.Name = "cbbProcessCategory";
            this.cbbProcessCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessCategory.Properties.NullText = "";
            this.cbbProcessCategory.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessCategory.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 252;
            this.labelControl2.Text = "时限状态:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(207, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 251;
            this.labelControl1.Text = "是否超时:";
            // 
            // cbbTimeOut
            // 
            this.cbbTimeOut.Location = new System.Drawing.Point(261, 66);
            this.cbbTimeOut.Name = "cbbTimeOut";
            this.cbbTimeOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTimeOut.Properties.NullText = "";
            this.cbbTimeOut.Size = new System.Drawing.Size(117, 20);
            this.cbbTimeOut.TabIndex = 12;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(119, 176);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置(&T)";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbLastReplayStation
            // 
            this.lbLastReplayStation.Location = new System.Drawing.Point(392, 69);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new System.Drawing.Size(60, 14);
            this.lbLastReplayStation.TabIndex = 248;
            this.lbLastReplayStation.Text = "最新回复机构";
            // 
            // cbbLastReplayStation
            // 
            this.cbbLastReplayStation.Location = new System.Drawing.Point(458, 66);
            this.cbbLastReplayStation.Name = "cbbLastReplayStation";
            this.cbbLastReplayStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLastReplayStation.Properties.NullText = "";
            this.cbbLastReplayStation.Size = new System.Drawing.Size(117, 20);
            this.cbbLastReplayStation.TabIndex = 13;
            // 
            // lbPriorLevel
            // 
            this.lbPriorLevel.Location = new System.Drawing.Point(207, 48);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
            this.lbPriorLevel.TabIndex = 246;
            this.lbPriorLevel.Text = "优先等级";
            // 
            // cbbPriorLevel
            // 
            this.cbbPriorLevel.Location = new System.Drawing.Point(261, 45);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPriorLevel.Properties.NullText = "";
            this.cbbPriorLevel.Size = new System.Drawing.Size(117, 20);
            this.cbbPriorLevel.TabIndex = 7;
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
            this.lbRegisterCode.Text = "登记人号";
            // 
            // lbCompleteTime
            // 
            this.lbCompleteTime.Location = new System.Drawing.Point(483, 112);
            this.lbCompleteTime.Name = "lbCompleteTime";
            this.lbCompleteTime.Size = new System.Drawing.Size(48, 14);
            this.lbCompleteTime.TabIndex = 378;
            this.lbCompleteTime.Text = "处理时间";
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 112);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // autoRegisterStation
            // 
            this.autoRegisterStation.ItemCount = 0;
            this.autoRegisterStation.Location = new System.Drawing.Point(821, 45);
            this.autoRegisterStation.Name = "autoRegisterStation";
            this.autoRegisterStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoRegisterStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoRegisterStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoRegisterStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.autoRegisterStation.SelectAll = false;
            this.autoRegisterStation.SelectItem = null;
            this.autoRegisterStation.SelectValue = null;
            this.autoRegisterStation.Size = new System.Drawing.Size(117, 20);
            this.autoRegisterStation.TabIndex = 10;
            this.autoRegisterStation.TriggersEnabled = true;
            // 
            // cbbProcessStatus
            // 
            this.cbbProcessStatus.Location = new System.Drawing.Point(458, 45);
            this.cbbProcessStatus.Name = "cbbProcessStatus";
            this.cbbProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessStatus.Properties.NullText = "";
            this.cbbProcessStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessStatus.TabIndex = 8;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 209);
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
            this.rpiIsTwiceComplaint,
            this.gccbClaimState});
            this.gridControl2.Size = new System.Drawing.Size(1049, 495);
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
            this.gridColumn1,
            this.gridColumn2,
            this.colDeliveryEmpCode,
            this.colDeliveryEmpName,
            this.colDeliveryEmpMobile,
            this.colCountdown,
            this.colOrderTagName,
            this.colOrderChannelName});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsDetail.EnableMasterViewMode = false;
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTypeCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
            this.gvComplaintProblem.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvComplaintProblem_RowStyle);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最新回复机构";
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
            this.colComplaintState.Caption = "投诉状态";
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
            this.colComplaintTime.VisibleIndex = 8;
            this.colComplaintTime.Width = 130;
            // 
            // colLastReplyTime
            // 
            this.colLastReplyTime.Caption = "预计处理时间";
            this.colLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastReplyTime.FieldName = "LastReplyTime";
            this.colLastReplyTime.Name = "colLastReplyTime";
            this.colLastReplyTime.OptionsColumn.AllowEdit = false;
            this.colLastReplyTime.OptionsColumn.ReadOnly = true;
            this.colLastReplyTime.Visible = true;
            this.colLastReplyTime.VisibleIndex = 31;
            this.colLastReplyTime.Width = 130;
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "JobNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 6;
            this.colJobNo.Width = 100;
            // 
            // colIsTwiceComplaint
            // 
            this.colIsTwiceComplaint.Caption = "是否二次投诉";
            this.colIsTwiceComplaint.ColumnEdit = this.rpiIsTwiceComplaint;
            this.colIsTwiceComplaint.FieldName = "IsTwiceComplaint";
            this.colIsTwiceComplaint.Name = "colIsTwiceComplaint";
            this.colIsTwiceComplaint.Visible = true;
            this.colIsTwiceComplaint.VisibleIndex = 29;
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
            this.colCustomerTel.Caption = "客户电话";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 28;
            this.colCustomerTel.Width = 100;
            // 
            // colRegisterCode
            // 
            this.colRegisterCode.Caption = "登记人号";
            this.colRegisterCode.FieldName = "RegisterCode";
            this.colRegisterCode.MaxWidth = 150;
            this.colRegisterCode.MinWidth = 100;
            this.colRegisterCode.Name = "colRegisterCode";
            this.colRegisterCode.OptionsColumn.ReadOnly = true;
            this.colRegisterCode.Visible = true;
            this.colRegisterCode.VisibleIndex = 9;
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
            this.colComplaintCount.VisibleIndex = 21;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "优先等级";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 14;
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
            this.colTypeCode.VisibleIndex = 11;
            this.colTypeCode.Width = 69;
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
            this.colComplaintType.VisibleIndex = 3;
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
            this.colComplaintSourceId.Caption = "投诉来源";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 4;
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
            this.colBusinessBigProblemId.Caption = "大类问题";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BusinessBigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 15;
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
            this.colBusinessSmallProblemId.Caption = "小类问题";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "BusinessSmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 16;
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
            this.colAcceptUserName.Caption = "处理人";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.MinWidth = 60;
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 19;
            this.colAcceptUserName.Width = 60;
            // 
            // colPointOrderTime
            // 
            this.colPointOrderTime.Caption = "认领时间";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "PointOrderTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 20;
            this.colPointOrderTime.Width = 130;
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "处理时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 10;
            this.colCompleteTime.Width = 130;
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "是否超时";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Visible = true;
            this.colTimeOut.VisibleIndex = 22;
            this.colTimeOut.Width = 60;
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RegisUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 17;
            this.colRegisUserName.Width = 60;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "网点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 18;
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
            this.colProcessTime.Caption = "反馈时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 30;
            this.colProcessTime.Width = 130;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催办状态标志";
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 12;
            this.colReminders.Width = 90;
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉状态";
            this.colAppealStatus.ColumnEdit = this.gcbbAppealStatus;
            this.colAppealStatus.FieldName = "AppealStatus";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 13;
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
            this.colOfficeName.Caption = "网点CC";
            this.colOfficeName.FieldName = "OfficeName";
            this.colOfficeName.Name = "colOfficeName";
            this.colOfficeName.Visible = true;
            this.colOfficeName.VisibleIndex = 5;
            this.colOfficeName.Width = 65;
            // 
            // colLastReplyStationCode
            // 
            this.colLastReplyStationCode.Caption = "最新回复机构编码";
            this.colLastReplyStationCode.FieldName = "LastReplyStationCode";
            this.colLastReplyStationCode.Name = "colLastReplyStationCode";
            // 
            // colLastReplyStationType
            // 
            this.colLastReplyStationType.Caption = "最新回复机构属性";
            this.colLastReplyStationType.FieldName = "LastReplyStationType";
            this.colLastReplyStationType.Name = "colLastReplyStationType";
            // 
            // colDecisionResult
            // 
            this.colDecisionResult.Caption = "决定责任";
            this.colDecisionResult.ColumnEdit = this.rpiDecisionResult;
            this.colDecisionResult.FieldName = "DecisionResult";
            this.colDecisionResult.Name = "colDecisionResult";
            this.colDecisionResult.Visible = true;
            this.colDecisionResult.VisibleIndex = 7;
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
            this.colLastProcessOrg.Caption = "最新回复机构";
            this.colLastProcessOrg.FieldName = "LastProcessOrg";
            this.colLastProcessOrg.Name = "colLastProcessOrg";
            this.colLastProcessOrg.Visible = true;
            this.colLastProcessOrg.VisibleIndex = 1;
            this.colLastProcessOrg.Width = 140;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "投诉标记类型";
            this.gridColumn1.FieldName = "ComplaintSignDescription";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 23;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "索赔状态";
            this.gridColumn2.ColumnEdit = this.gccbClaimState;
            this.gridColumn2.FieldName = "ClaimType";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 27;
            // 
            // gccbClaimState
            // 
            this.gccbClaimState.AutoHeight = false;
            this.gccbClaimState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbClaimState.Name = "gccbClaimState";
            // 
            // colDeliveryEmpCode
            // 
            this.colDeliveryEmpCode.Caption = "派送员工号";
            this.colDeliveryEmpCode.FieldName = "DeliveryEmpCode";
            this.colDeliveryEmpCode.Name = "colDeliveryEmpCode";
            this.colDeliveryEmpCode.Visible = true;
            this.colDeliveryEmpCode.VisibleIndex = 32;
            // 
            // colDeliveryEmpName
            // 
            this.colDeliveryEmpName.Caption = "派送员姓名";
            this.colDeliveryEmpName.FieldName = "DeliveryEmpName";
            this.colDeliveryEmpName.Name = "colDeliveryEmpName";
            this.colDeliveryEmpName.Visible = true;
            this.colDeliveryEmpName.VisibleIndex = 33;
            // 
            // colDeliveryEmpMobile
            // 
            this.colDeliveryEmpMobile.Caption = "派送员手机号";
            this.colDeliveryEmpMobile.FieldName = "DeliveryEmpMobile";
            this.colDeliveryEmpMobile.Name = "colDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Visible = true;
            this.colDeliveryEmpMobile.VisibleIndex = 34;
            this.colDeliveryEmpMobile.Width = 130;
            // 
            // colCountdown
            // 
            this.colCountdown.Caption = "时限倒计时";
            this.colCountdown.FieldName = "Countdown";
            this.colCountdown.Name = "colCountdown";
            this.colCountdown.ToolTip = "服务标准-投诉（30分钟）";
            this.colCountdown.Visible = true;
            this.colCountdown.VisibleIndex = 24;
            this.colCountdown.Width = 104;
            // 
            // colOrderTagName
            // 
            this.colOrderTagName.Caption = "标签类型";
            this.colOrderTagName.FieldName = "OrderTagName";
            this.colOrderTagName.Name = "colOrderTagName";
            this.colOrderTagName.Visible = true;
            this.colOrderTagName.VisibleIndex = 25;
            // 
            // colOrderChannelName
            // 
            this.colOrderChannelName.Caption = "订单渠道";
            this.colOrderChannelName.FieldName = "OrderChannelName";
            this.colOrderChannelName.Name = "colOrderChannelName";
            this.colOrderChannelName.Visible = true;
            this.colOrderChannelName.VisibleIndex = 26;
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
            // btnPostTransferDataExport
            // 
            this.btnPostTransferDataExport.Location = new System.Drawing.Point(505, 177);
            this.btnPostTransferDataExport.Name = "btnPostTransferDataExport";
            this.btnPostTransferDataExport.Size = new System.Drawing.Size(142, 25);
            this.btnPostTransferDataExport.TabIndex = 468;
            this.btnPostTransferDataExport.Text = "导出投诉及邮件传递记录";
            this.btnPostTransferDataExport.Click += new System.EventHandler(this.btnPostTransferDataExport_Click);
            // 
            // UcUpgradeComplaintQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcUpgradeComplaintQuery";
            this.Size = new System.Drawing.Size(1049, 740);
            this.Load += new System.EventHandler(this.UcBackComplaintQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDutyReplyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClaim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeLastStaionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUpgrageData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luIsTwiceComplaint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeComplaintOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDecisionResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAppealStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemindersStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiDecisionResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region 声明
        #endregion
    }
}
