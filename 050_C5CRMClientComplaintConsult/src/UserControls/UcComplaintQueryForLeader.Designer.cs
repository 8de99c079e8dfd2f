namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcComplaintQueryForLeader
    {
        /// <summary> 
        /// 设计器所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcComplaintQueryForLeader));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbbRegisterCode = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ckeIsSelectBNet = new DevExpress.XtraEditors.CheckEdit();
            this.lblActiveAssistSendStation = new DevExpress.XtraEditors.LabelControl();
            this.txtActiveAssistSendStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectSendStation = new DevExpress.XtraEditors.SimpleButton();
            this.lblActiveAssistDutyStation = new DevExpress.XtraEditors.LabelControl();
            this.txtActiveAssistDutyStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectDutyStation = new DevExpress.XtraEditors.SimpleButton();
            this.cmbClaimState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
            this.teComplaintEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teComplaintStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.dtCompleteTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompleteTimeStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegisterCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbbxiezhu = new DevExpress.XtraEditors.LookUpEdit();
            this.lbAsCode = new DevExpress.XtraEditors.LabelControl();
            this.labOrg = new DevExpress.XtraEditors.LabelControl();
            this.cbbRgisterOrg = new DevExpress.XtraEditors.LookUpEdit();
            this.labAccept = new DevExpress.XtraEditors.LabelControl();
            this.autoAcceptStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.chkUnFinish = new DevExpress.XtraEditors.CheckEdit();
            this.lblRegisterStation = new DevExpress.XtraEditors.LabelControl();
            this.autoRegisterStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkRegisterStation = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllComplaint = new DevExpress.XtraEditors.CheckEdit();
            this.atxtOfficeCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.lbBusinessTypeCode = new DevExpress.XtraEditors.LabelControl();
            this.cbbBusinessTypeCode = new DevExpress.XtraEditors.LookUpEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBeComplaintStationCodelist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationNamelist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCOde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSplit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsApplyAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbApplyAssist = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegistCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecisionResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiDecisionResult = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPostCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClaimState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbClaimState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbAcceptStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegistCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecisionResult1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridExComplaintData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwaybillno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigproblemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSmallProblemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExRegisterStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReminder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExReminder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExOverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExLastReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintUserType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintUserType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colUpgradeToNORRARELTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExComplaintScalar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAcceptStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAcceptStationName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExStateId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExStateID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintProvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintProv = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintManagementName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintManagerArea = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendProvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExSendProv = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSendManagementName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExSendManagerArea = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAssistType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAssistType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colFirstApplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastApplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExClaimState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExClaimState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAssistComplaintCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAssistComplaintCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAssistSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAssistSendStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckeIsSelectBNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveAssistSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveAssistDutyStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClaimState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbxiezhu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRgisterOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnFinish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegisterStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllComplaint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiDecisionResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExComplaintData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExRegisterStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintUserType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAcceptStationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExStateID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintManagerArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendManagerArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExClaimState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistComplaintCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistSendStationCode)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(220, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // cbbRegisterCode
            // 
            this.cbbRegisterCode.Location = new System.Drawing.Point(66, 45);
            this.cbbRegisterCode.Name = "cbbRegisterCode";
            this.cbbRegisterCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegisterCode.Size = new System.Drawing.Size(117, 20);
            this.cbbRegisterCode.TabIndex = 6;
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(846, 23);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbSmallProblem.TabIndex = 5;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(656, 23);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 4;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(13, 27);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "投诉状态";
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(603, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "疑难大类";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(11, 135);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.Location = new System.Drawing.Point(261, 45);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNum.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(25, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "登记人";
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(793, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "疑难小类";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(275, 89);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 9;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(258, 92);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(66, 89);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 8;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 704);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页 / 共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "每页<b>{0}</b>条 共<b>{1}</b>条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1167, 36);
            this.pagerControl1.TabIndex = 175;
            this.pagerControl1.TotalRecords = 0;
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ckeIsSelectBNet);
            this.groupControl1.Controls.Add(this.lblActiveAssistSendStation);
            this.groupControl1.Controls.Add(this.txtActiveAssistSendStation);
            this.groupControl1.Controls.Add(this.btnSelectSendStation);
            this.groupControl1.Controls.Add(this.lblActiveAssistDutyStation);
            this.groupControl1.Controls.Add(this.txtActiveAssistDutyStation);
            this.groupControl1.Controls.Add(this.btnSelectDutyStation);
            this.groupControl1.Controls.Add(this.cmbClaimState);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.cbbComplaintCount);
            this.groupControl1.Controls.Add(this.teComplaintEndTime);
            this.groupControl1.Controls.Add(this.teComplaintStartTime);
            this.groupControl1.Controls.Add(this.dtCompleteTimeEnd);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.dtCompleteTimeStart);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtRegisterCode);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.cbbxiezhu);
            this.groupControl1.Controls.Add(this.lbAsCode);
            this.groupControl1.Controls.Add(this.labOrg);
            this.groupControl1.Controls.Add(this.cbbRgisterOrg);
            this.groupControl1.Controls.Add(this.labAccept);
            this.groupControl1.Controls.Add(this.autoAcceptStation);
            this.groupControl1.Controls.Add(this.chkUnFinish);
            this.groupControl1.Controls.Add(this.lblRegisterStation);
            this.groupControl1.Controls.Add(this.autoRegisterStation);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.chkRegisterStation);
            this.groupControl1.Controls.Add(this.chkAllComplaint);
            this.groupControl1.Controls.Add(this.atxtOfficeCode);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.btnReport);
            this.groupControl1.Controls.Add(this.lbBusinessTypeCode);
            this.groupControl1.Controls.Add(this.cbbBusinessTypeCode);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.lbComplaintType);
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.cbbRegisterCode);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1167, 168);
            this.groupControl1.TabIndex = 180;
            this.groupControl1.Text = "条件查询";
            // 
            // ckeIsSelectBNet
            // 
            this.ckeIsSelectBNet.Location = new System.Drawing.Point(562, 137);
            this.ckeIsSelectBNet.Name = "ckeIsSelectBNet";
            this.ckeIsSelectBNet.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ckeIsSelectBNet.Properties.Appearance.Options.UseForeColor = true;
            this.ckeIsSelectBNet.Properties.Caption = "只查询B网投诉";
            this.ckeIsSelectBNet.Size = new System.Drawing.Size(88, 19);
            this.ckeIsSelectBNet.TabIndex = 442;
            this.ckeIsSelectBNet.TabStop = false;
            this.ckeIsSelectBNet.CheckedChanged += new System.EventHandler(this.ckeIsSelectBNet_CheckedChanged);
            // 
            // lblActiveAssistSendStation
            // 
            this.lblActiveAssistSendStation.Location = new System.Drawing.Point(895, 72);
            this.lblActiveAssistSendStation.Name = "lblActiveAssistSendStation";
            this.lblActiveAssistSendStation.Size = new System.Drawing.Size(48, 14);
            this.lblActiveAssistSendStation.TabIndex = 441;
            this.lblActiveAssistSendStation.Text = "协办网点:";
            // 
            // txtActiveAssistSendStation
            // 
            this.txtActiveAssistSendStation.Location = new System.Drawing.Point(947, 69);
            this.txtActiveAssistSendStation.Name = "txtActiveAssistSendStation";
            this.txtActiveAssistSendStation.Properties.ReadOnly = true;
            this.txtActiveAssistSendStation.Size = new System.Drawing.Size(175, 89);
            this.txtActiveAssistSendStation.TabIndex = 440;
            // 
            // btnSelectSendStation
            // 
            this.btnSelectSendStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectSendStation.Image")));
            this.btnSelectSendStation.Location = new System.Drawing.Point(1124, 69);
            this.btnSelectSendStation.Name = "btnSelectSendStation";
            this.btnSelectSendStation.Size = new System.Drawing.Size(24, 26);
            this.btnSelectSendStation.TabIndex = 439;
            this.btnSelectSendStation.Text = "查询";
            this.btnSelectSendStation.Click += new System.EventHandler(this.btnSelectSendStation_Click);
            // 
            // lblActiveAssistDutyStation
            // 
            this.lblActiveAssistDutyStation.Location = new System.Drawing.Point(603, 70);
            this.lblActiveAssistDutyStation.Name = "lblActiveAssistDutyStation";
            this.lblActiveAssistDutyStation.Size = new System.Drawing.Size(48, 14);
            this.lblActiveAssistDutyStation.TabIndex = 438;
            this.lblActiveAssistDutyStation.Text = "责任网点:";
            // 
            // txtActiveAssistDutyStation
            // 
            this.txtActiveAssistDutyStation.Location = new System.Drawing.Point(656, 67);
            this.txtActiveAssistDutyStation.Name = "txtActiveAssistDutyStation";
            this.txtActiveAssistDutyStation.Properties.ReadOnly = true;
            this.txtActiveAssistDutyStation.Size = new System.Drawing.Size(175, 89);
            this.txtActiveAssistDutyStation.TabIndex = 437;
            // 
            // btnSelectDutyStation
            // 
            this.btnSelectDutyStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDutyStation.Image")));
            this.btnSelectDutyStation.Location = new System.Drawing.Point(833, 67);
            this.btnSelectDutyStation.Name = "btnSelectDutyStation";
            this.btnSelectDutyStation.Size = new System.Drawing.Size(25, 26);
            this.btnSelectDutyStation.TabIndex = 436;
            this.btnSelectDutyStation.Text = "查询";
            this.btnSelectDutyStation.Click += new System.EventHandler(this.btnSelectDutyStation_Click);
            // 
            // cmbClaimState
            // 
            this.cmbClaimState.Location = new System.Drawing.Point(1036, 45);
            this.cmbClaimState.Name = "cmbClaimState";
            this.cmbClaimState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClaimState.Properties.ImmediatePopup = true;
            this.cmbClaimState.Properties.NullText = "";
            this.cmbClaimState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbClaimState.Size = new System.Drawing.Size(117, 20);
            this.cmbClaimState.TabIndex = 434;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(984, 48);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 435;
            this.labelControl16.Text = "理赔状态";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 114);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 414;
            this.labelControl9.Text = "投诉次数";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.EditValue = "";
            this.cbbComplaintCount.Location = new System.Drawing.Point(66, 111);
            this.cbbComplaintCount.Name = "cbbComplaintCount";
            this.cbbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintCount.Properties.NullText = "";
            this.cbbComplaintCount.Properties.PopupSizeable = false;
            this.cbbComplaintCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComplaintCount.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintCount.TabIndex = 413;
            // 
            // teComplaintEndTime
            // 
            this.teComplaintEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new System.Drawing.Point(392, 89);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintEndTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintEndTime.TabIndex = 412;
            // 
            // teComplaintStartTime
            // 
            this.teComplaintStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new System.Drawing.Point(184, 89);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintStartTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintStartTime.TabIndex = 411;
            // 
            // dtCompleteTimeEnd
            // 
            this.dtCompleteTimeEnd.EditValue = null;
            this.dtCompleteTimeEnd.Location = new System.Drawing.Point(399, 111);
            this.dtCompleteTimeEnd.Name = "dtCompleteTimeEnd";
            this.dtCompleteTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompleteTimeEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompleteTimeEnd.Size = new System.Drawing.Size(117, 20);
            this.dtCompleteTimeEnd.TabIndex = 410;
            this.dtCompleteTimeEnd.EditValueChanged += new System.EventHandler(this.dtCompleteTimeEnd_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(382, 114);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 409;
            this.labelControl4.Text = "至";
            // 
            // dtCompleteTimeStart
            // 
            this.dtCompleteTimeStart.EditValue = null;
            this.dtCompleteTimeStart.Location = new System.Drawing.Point(261, 111);
            this.dtCompleteTimeStart.Name = "dtCompleteTimeStart";
            this.dtCompleteTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompleteTimeStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompleteTimeStart.Size = new System.Drawing.Size(117, 20);
            this.dtCompleteTimeStart.TabIndex = 408;
            this.dtCompleteTimeStart.EditValueChanged += new System.EventHandler(this.dtCompleteTimeStart_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(208, 114);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 407;
            this.labelControl2.Text = "完成时间";
            // 
            // txtRegisterCode
            // 
            this.txtRegisterCode.Location = new System.Drawing.Point(1036, 23);
            this.txtRegisterCode.Name = "txtRegisterCode";
            this.txtRegisterCode.Size = new System.Drawing.Size(117, 20);
            this.txtRegisterCode.TabIndex = 398;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(984, 27);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 397;
            this.labelControl12.Text = "登记单号";
            // 
            // cbbxiezhu
            // 
            this.cbbxiezhu.Location = new System.Drawing.Point(846, 45);
            this.cbbxiezhu.Name = "cbbxiezhu";
            this.cbbxiezhu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbxiezhu.Properties.NullText = "";
            this.cbbxiezhu.Size = new System.Drawing.Size(117, 20);
            this.cbbxiezhu.TabIndex = 406;
            // 
            // lbAsCode
            // 
            this.lbAsCode.Location = new System.Drawing.Point(793, 48);
            this.lbAsCode.Name = "lbAsCode";
            this.lbAsCode.Size = new System.Drawing.Size(48, 14);
            this.lbAsCode.TabIndex = 405;
            this.lbAsCode.Text = "网点编码:";
            // 
            // labOrg
            // 
            this.labOrg.Location = new System.Drawing.Point(579, 48);
            this.labOrg.Name = "labOrg";
            this.labOrg.Size = new System.Drawing.Size(72, 14);
            this.labOrg.TabIndex = 404;
            this.labOrg.Text = "登记组织代码:";
            // 
            // cbbRgisterOrg
            // 
            this.cbbRgisterOrg.Location = new System.Drawing.Point(656, 45);
            this.cbbRgisterOrg.Name = "cbbRgisterOrg";
            this.cbbRgisterOrg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRgisterOrg.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("itemCode", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("itemValue", "中文名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("engItemValue", "英文名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("isDeleted", "是否删除")});
            this.cbbRgisterOrg.Properties.NullText = "全部";
            this.cbbRgisterOrg.Size = new System.Drawing.Size(117, 20);
            this.cbbRgisterOrg.TabIndex = 403;
            // 
            // labAccept
            // 
            this.labAccept.Location = new System.Drawing.Point(402, 70);
            this.labAccept.Name = "labAccept";
            this.labAccept.Size = new System.Drawing.Size(48, 14);
            this.labAccept.TabIndex = 402;
            this.labAccept.Text = "受理网点";
            // 
            // autoAcceptStation
            // 
            this.autoAcceptStation.ItemCount = 0;
            this.autoAcceptStation.Location = new System.Drawing.Point(455, 67);
            this.autoAcceptStation.Name = "autoAcceptStation";
            this.autoAcceptStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoAcceptStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoAcceptStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoAcceptStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autoAcceptStation.SelectAll = false;
            this.autoAcceptStation.SelectItem = null;
            this.autoAcceptStation.SelectValue = null;
            this.autoAcceptStation.Size = new System.Drawing.Size(117, 20);
            this.autoAcceptStation.TabIndex = 401;
            this.autoAcceptStation.TriggersEnabled = true;
            // 
            // chkUnFinish
            // 
            this.chkUnFinish.Location = new System.Drawing.Point(386, 137);
            this.chkUnFinish.Name = "chkUnFinish";
            this.chkUnFinish.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkUnFinish.Properties.Appearance.Options.UseForeColor = true;
            this.chkUnFinish.Properties.Caption = "只查询未处理完成的";
            this.chkUnFinish.Size = new System.Drawing.Size(89, 19);
            this.chkUnFinish.TabIndex = 400;
            this.chkUnFinish.TabStop = false;
            // 
            // lblRegisterStation
            // 
            this.lblRegisterStation.Location = new System.Drawing.Point(208, 70);
            this.lblRegisterStation.Name = "lblRegisterStation";
            this.lblRegisterStation.Size = new System.Drawing.Size(48, 14);
            this.lblRegisterStation.TabIndex = 399;
            this.lblRegisterStation.Text = "登记网点";
            // 
            // autoRegisterStation
            // 
            this.autoRegisterStation.ItemCount = 0;
            this.autoRegisterStation.Location = new System.Drawing.Point(261, 67);
            this.autoRegisterStation.Name = "autoRegisterStation";
            this.autoRegisterStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoRegisterStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoRegisterStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoRegisterStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoRegisterStation.SelectAll = false;
            this.autoRegisterStation.SelectItem = null;
            this.autoRegisterStation.SelectValue = null;
            this.autoRegisterStation.Size = new System.Drawing.Size(117, 20);
            this.autoRegisterStation.TabIndex = 398;
            this.autoRegisterStation.TriggersEnabled = true;
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(66, 67);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 396;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 397;
            this.labelControl1.Text = "投诉渠道:";
            // 
            // chkRegisterStation
            // 
            this.chkRegisterStation.Location = new System.Drawing.Point(473, 137);
            this.chkRegisterStation.Name = "chkRegisterStation";
            this.chkRegisterStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkRegisterStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkRegisterStation.Properties.Caption = "只查询本登记网点的投诉";
            this.chkRegisterStation.Size = new System.Drawing.Size(98, 19);
            this.chkRegisterStation.TabIndex = 395;
            this.chkRegisterStation.TabStop = false;
            // 
            // chkAllComplaint
            // 
            this.chkAllComplaint.Location = new System.Drawing.Point(287, 137);
            this.chkAllComplaint.Name = "chkAllComplaint";
            this.chkAllComplaint.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAllComplaint.Properties.Appearance.Options.UseForeColor = true;
            this.chkAllComplaint.Properties.Caption = "只查询本密投诉点投诉";
            this.chkAllComplaint.Size = new System.Drawing.Size(106, 19);
            this.chkAllComplaint.TabIndex = 394;
            this.chkAllComplaint.TabStop = false;
            // 
            // atxtOfficeCode
            // 
            this.atxtOfficeCode.ItemCount = 0;
            this.atxtOfficeCode.Location = new System.Drawing.Point(455, 45);
            this.atxtOfficeCode.Name = "atxtOfficeCode";
            this.atxtOfficeCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtOfficeCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtOfficeCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.atxtOfficeCode.SelectAll = false;
            this.atxtOfficeCode.SelectItem = null;
            this.atxtOfficeCode.SelectValue = null;
            this.atxtOfficeCode.Size = new System.Drawing.Size(117, 20);
            this.atxtOfficeCode.TabIndex = 393;
            this.atxtOfficeCode.TriggersEnabled = true;
            this.atxtOfficeCode.ItemSelected += new System.Action<object>(this.atxtOfficeCode_ItemSelected);
            this.atxtOfficeCode.TextChanged += new System.EventHandler(this.atxtOfficeCode_TextChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(413, 48);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 392;
            this.labelControl13.Text = "网点";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(205, 135);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 262;
            this.btnReport.Text = "导出";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // lbBusinessTypeCode
            // 
            this.lbBusinessTypeCode.Location = new System.Drawing.Point(208, 27);
            this.lbBusinessTypeCode.Name = "lbBusinessTypeCode";
            this.lbBusinessTypeCode.Size = new System.Drawing.Size(48, 14);
            this.lbBusinessTypeCode.TabIndex = 251;
            this.lbBusinessTypeCode.Text = "业务类型";
            // 
            // cbbBusinessTypeCode
            // 
            this.cbbBusinessTypeCode.Location = new System.Drawing.Point(261, 23);
            this.cbbBusinessTypeCode.Name = "cbbBusinessTypeCode";
            this.cbbBusinessTypeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessTypeCode.Size = new System.Drawing.Size(117, 20);
            this.cbbBusinessTypeCode.TabIndex = 2;
            this.cbbBusinessTypeCode.EditValueChanged += new System.EventHandler(this.cbbBusinessTypeCode_EditValueChanged);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(108, 135);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重置条件";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 92);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(401, 27);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 238;
            this.lbComplaintType.Text = "投诉类型";
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new System.Drawing.Point(455, 23);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintType.TabIndex = 3;
            this.cbbComplaintType.EditValueChanged += new System.EventHandler(this.cbbComplaintType_EditValueChanged);
            // 
            // cbbProcessStatus
            // 
            this.cbbProcessStatus.Location = new System.Drawing.Point(66, 23);
            this.cbbProcessStatus.Name = "cbbProcessStatus";
            this.cbbProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessStatus.TabIndex = 1;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 168);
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
            this.gccbAcceptStationCode,
            this.gccbApplyAssist,
            this.rpiDecisionResult,
            this.gccbClaimState});
            this.gridControl2.Size = new System.Drawing.Size(1167, 536);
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
            this.colComplaintCount,
            this.colPriorLevel,
            this.colBusinessType,
            this.colComplaintType,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colBeComplaintStationCodelist,
            this.colBeComplaintStationNamelist,
            this.colComplaintTime,
            this.colAcceptStationCode,
            this.colAcceptUserName,
            this.colPointOrderTime,
            this.colCompleteTime,
            this.colRegisterUserCode,
            this.colRegisStationCOde,
            this.colReminders,
            this.colOfficeName,
            this.colSplit,
            this.colIsApplyAssist,
            this.colRegistCode,
            this.colDecisionResult,
            this.colPostCompleteTime,
            this.colClaimState});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "责任网点";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "lastReplyStationInfo";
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
            this.colComplaintState.Caption = "投诉状态";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "operation";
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
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "waybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 4;
            this.colJobNo.Width = 100;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "派件工单号";
            this.colOrderNo.FieldName = "assistComplaintCode";
            this.colOrderNo.MinWidth = 100;
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 5;
            this.colOrderNo.Width = 120;
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉次数";
            this.colComplaintCount.FieldName = "complaintCount";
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
            this.colPriorLevel.Caption = "优先级";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "priorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 21;
            this.colPriorLevel.Width = 65;
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            // 
            // colBusinessType
            // 
            this.colBusinessType.Caption = "业务类型";
            this.colBusinessType.ColumnEdit = this.gccbBusinessTypeCode;
            this.colBusinessType.FieldName = "businessTypeCode";
            this.colBusinessType.Name = "colBusinessType";
            this.colBusinessType.OptionsColumn.AllowEdit = false;
            this.colBusinessType.OptionsColumn.ReadOnly = true;
            this.colBusinessType.Visible = true;
            this.colBusinessType.VisibleIndex = 6;
            this.colBusinessType.Width = 65;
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
            this.colComplaintType.FieldName = "complaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 7;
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
            this.colComplaintSourceId.Caption = "投诉渠道";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "complaintSourceName";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 22;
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
            this.colBusinessBigProblemId.Caption = "疑难大类";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "businessBigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 9;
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
            this.colBusinessSmallProblemId.Caption = "疑难小类";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "businessSmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 10;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colBeComplaintStationCodelist
            // 
            this.colBeComplaintStationCodelist.Caption = "投诉点编码列表";
            this.colBeComplaintStationCodelist.FieldName = "beComplaintStationCode";
            this.colBeComplaintStationCodelist.Name = "colBeComplaintStationCodelist";
            this.colBeComplaintStationCodelist.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCodelist.Visible = true;
            this.colBeComplaintStationCodelist.VisibleIndex = 13;
            this.colBeComplaintStationCodelist.Width = 150;
            // 
            // colBeComplaintStationNamelist
            // 
            this.colBeComplaintStationNamelist.Caption = "投诉点名称列表";
            this.colBeComplaintStationNamelist.FieldName = "beComplaintStationName";
            this.colBeComplaintStationNamelist.Name = "colBeComplaintStationNamelist";
            this.colBeComplaintStationNamelist.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationNamelist.Visible = true;
            this.colBeComplaintStationNamelist.VisibleIndex = 14;
            this.colBeComplaintStationNamelist.Width = 150;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "complaintTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 15;
            this.colComplaintTime.Width = 130;
            // 
            // colAcceptStationCode
            // 
            this.colAcceptStationCode.Caption = "受理网点";
            this.colAcceptStationCode.FieldName = "acceptStationCode";
            this.colAcceptStationCode.Name = "colAcceptStationCode";
            this.colAcceptStationCode.Visible = true;
            this.colAcceptStationCode.VisibleIndex = 17;
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.Caption = "受理人";
            this.colAcceptUserName.FieldName = "acceptUserName";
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
            this.colPointOrderTime.Caption = "回复要求时间";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "pointOrderTime";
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
            this.colCompleteTime.Caption = "完成时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "completeTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 23;
            this.colCompleteTime.Width = 130;
            // 
            // colRegisterUserCode
            // 
            this.colRegisterUserCode.Caption = "登记人";
            this.colRegisterUserCode.FieldName = "registerUserName";
            this.colRegisterUserCode.MinWidth = 60;
            this.colRegisterUserCode.Name = "colRegisterUserCode";
            this.colRegisterUserCode.OptionsColumn.AllowEdit = false;
            this.colRegisterUserCode.OptionsColumn.ReadOnly = true;
            this.colRegisterUserCode.Visible = true;
            this.colRegisterUserCode.VisibleIndex = 12;
            this.colRegisterUserCode.Width = 60;
            // 
            // colRegisStationCOde
            // 
            this.colRegisStationCOde.Caption = "登记网点";
            this.colRegisStationCOde.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCOde.FieldName = "registerStationCode";
            this.colRegisStationCOde.MaxWidth = 150;
            this.colRegisStationCOde.MinWidth = 120;
            this.colRegisStationCOde.Name = "colRegisStationCOde";
            this.colRegisStationCOde.OptionsColumn.AllowEdit = false;
            this.colRegisStationCOde.OptionsColumn.ReadOnly = true;
            this.colRegisStationCOde.Visible = true;
            this.colRegisStationCOde.VisibleIndex = 16;
            this.colRegisStationCOde.Width = 120;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // colReminders
            // 
            this.colReminders.Caption = "投诉提醒次数";
            this.colReminders.ColumnEdit = this.gccbReminders;
            this.colReminders.FieldName = "remindersInfo";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 8;
            this.colReminders.Width = 65;
            // 
            // gccbReminders
            // 
            this.gccbReminders.AutoHeight = false;
            this.gccbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbReminders.Name = "gccbReminders";
            // 
            // colOfficeName
            // 
            this.colOfficeName.Caption = "网点";
            this.colOfficeName.FieldName = "officeName";
            this.colOfficeName.Name = "colOfficeName";
            this.colOfficeName.Visible = true;
            this.colOfficeName.VisibleIndex = 11;
            // 
            // colSplit
            // 
            this.colSplit.Caption = "拆分";
            this.colSplit.Name = "colSplit";
            this.colSplit.Visible = true;
            this.colSplit.VisibleIndex = 24;
            // 
            // colIsApplyAssist
            // 
            this.colIsApplyAssist.Caption = "申请开启协办";
            this.colIsApplyAssist.ColumnEdit = this.gccbApplyAssist;
            this.colIsApplyAssist.FieldName = "isApplyAssist";
            this.colIsApplyAssist.Name = "colIsApplyAssist";
            this.colIsApplyAssist.Visible = true;
            this.colIsApplyAssist.VisibleIndex = 3;
            this.colIsApplyAssist.Width = 98;
            // 
            // gccbApplyAssist
            // 
            this.gccbApplyAssist.AutoHeight = false;
            this.gccbApplyAssist.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbApplyAssist.Name = "gccbApplyAssist";
            // 
            // colRegistCode
            // 
            this.colRegistCode.Caption = "登记单号";
            this.colRegistCode.FieldName = "registerCode";
            this.colRegistCode.Name = "colRegistCode";
            this.colRegistCode.Visible = true;
            this.colRegistCode.VisibleIndex = 25;
            this.colRegistCode.Width = 120;
            // 
            // colDecisionResult
            // 
            this.colDecisionResult.Caption = "理赔决定结果";
            this.colDecisionResult.ColumnEdit = this.rpiDecisionResult;
            this.colDecisionResult.FieldName = "decisionResult";
            this.colDecisionResult.Name = "colDecisionResult";
            this.colDecisionResult.Visible = true;
            this.colDecisionResult.VisibleIndex = 26;
            this.colDecisionResult.Width = 120;
            // 
            // rpiDecisionResult
            // 
            this.rpiDecisionResult.AutoHeight = false;
            this.rpiDecisionResult.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiDecisionResult.Name = "rpiDecisionResult";
            // 
            // colPostCompleteTime
            // 
            this.colPostCompleteTime.Caption = "时效超标完成时间";
            this.colPostCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPostCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPostCompleteTime.FieldName = "postCompleteTime";
            this.colPostCompleteTime.Name = "colPostCompleteTime";
            this.colPostCompleteTime.Visible = true;
            this.colPostCompleteTime.VisibleIndex = 27;
            // 
            // colClaimState
            // 
            this.colClaimState.Caption = "理赔状态";
            this.colClaimState.ColumnEdit = this.gccbClaimState;
            this.colClaimState.FieldName = "claimState";
            this.colClaimState.Name = "colClaimState";
            this.colClaimState.Visible = true;
            this.colClaimState.VisibleIndex = 28;
            this.colClaimState.Width = 90;
            // 
            // gccbClaimState
            // 
            this.gccbClaimState.AutoHeight = false;
            this.gccbClaimState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbClaimState.Name = "gccbClaimState";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // gccbAcceptStationCode
            // 
            this.gccbAcceptStationCode.AutoHeight = false;
            this.gccbAcceptStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptStationCode.Name = "gccbAcceptStationCode";
            // 
            // colRegistCode1
            // 
            this.colRegistCode1.Caption = "登记单号";
            this.colRegistCode1.FieldName = "registerCode";
            this.colRegistCode1.MinWidth = 120;
            this.colRegistCode1.Name = "colRegistCode1";
            this.colRegistCode1.Visible = true;
            this.colRegistCode1.VisibleIndex = 42;
            this.colRegistCode1.Width = 120;
            // 
            // colDecisionResult1
            // 
            this.colDecisionResult1.Caption = "理赔决定结果";
            this.colDecisionResult1.ColumnEdit = this.rpiDecisionResult;
            this.colDecisionResult1.FieldName = "decisionResult";
            this.colDecisionResult1.MinWidth = 120;
            this.colDecisionResult1.Name = "colDecisionResult1";
            this.colDecisionResult1.Visible = true;
            this.colDecisionResult1.VisibleIndex = 44;
            this.colDecisionResult1.Width = 120;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintDataInfo);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 105);
            this.gridControl1.MainView = this.gridExComplaintData;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbExBusinessTypeCode,
            this.gccbExComplaintType,
            this.gccbExStateID,
            this.gccbExReminder,
            this.gccbExPriorLevel,
            this.gccbExBusinessSmallProblemId,
            this.gccbExBusinessBigProblemId,
            this.gccbExRegisterStationCode,
            this.gccbExComplaintProv,
            this.gccbExSendProv,
            this.gccbExComplaintManagerArea,
            this.gccbExSendManagerArea,
            this.gccbExComplaintUserType,
            this.gccbExAssistType,
            this.gccbExClaimState,
            this.gccbExAssistComplaintCode,
            this.gccbExAssistSendStationCode,
            this.rpiDecisionResult,
            this.gccbExAcceptStationName});
            this.gridControl1.Size = new System.Drawing.Size(961, 358);
            this.gridControl1.TabIndex = 182;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridExComplaintData});
            // 
            // gridExComplaintData
            // 
            this.gridExComplaintData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colwaybillno,
            this.colTypeCode,
            this.colBigproblemname,
            this.colSmallProblemname,
            this.colComplaintSourceName,
            this.colRegisterUserName,
            this.colRegisterStationCode,
            this.colReminder,
            this.colExComplaintTime,
            this.colExProcessTime,
            this.colExOverTime,
            this.colExLastReplyTime,
            this.colExTimeOut,
            this.colExComplaintType,
            this.colComplaintContent,
            this.colCustomerName,
            this.colComplaintUserType,
            this.colCustomerTel,
            this.colSendAddress,
            this.colSendCompany,
            this.colExPriorLevel,
            this.colUpgradeToNORRARELTime,
            this.colExOfficeName,
            this.colExCompleteTime,
            this.colExComplaintCount,
            this.colExComplaintScalar,
            this.colExAcceptUserName,
            this.colExAcceptStationCode,
            this.colExAcceptStationName,
            this.colExStateId,
            this.colSID,
            this.colBeComplaintStationCode,
            this.colBeComplaintStationName,
            this.colComplaintProvName,
            this.colComplaintManagementName,
            this.colSendStationCode,
            this.colSendStationName,
            this.colSendProvName,
            this.colSendManagementName,
            this.colAssistType,
            this.colFirstApplyTime,
            this.colLastApplyTime,
            this.colFirstReplyTime,
            this.colExClaimState,
            this.colAssistComplaintCode,
            this.colAssistSendStationCode,
            this.colDecisionResult1,
            this.colRegistCode1});
            this.gridExComplaintData.GridControl = this.gridControl1;
            this.gridExComplaintData.Name = "gridExComplaintData";
            this.gridExComplaintData.OptionsView.ColumnAutoWidth = false;
            this.gridExComplaintData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colComplaintManagementName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colId
            // 
            this.colId.Caption = "投诉场景ID";
            this.colId.FieldName = "id";
            this.colId.MinWidth = 150;
            this.colId.Name = "colId";
            this.colId.Width = 150;
            // 
            // colwaybillno
            // 
            this.colwaybillno.Caption = "运单号";
            this.colwaybillno.FieldName = "waybillNo";
            this.colwaybillno.MinWidth = 80;
            this.colwaybillno.Name = "colwaybillno";
            this.colwaybillno.Visible = true;
            this.colwaybillno.VisibleIndex = 1;
            this.colwaybillno.Width = 80;
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "业务类型";
            this.colTypeCode.ColumnEdit = this.gccbExBusinessTypeCode;
            this.colTypeCode.FieldName = "businessTypeCode";
            this.colTypeCode.MinWidth = 75;
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 0;
            // 
            // gccbExBusinessTypeCode
            // 
            this.gccbExBusinessTypeCode.AutoHeight = false;
            this.gccbExBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExBusinessTypeCode.Name = "gccbExBusinessTypeCode";
            // 
            // colBigproblemname
            // 
            this.colBigproblemname.Caption = "疑难大类";
            this.colBigproblemname.ColumnEdit = this.gccbExBusinessBigProblemId;
            this.colBigproblemname.FieldName = "businessBigProblemId";
            this.colBigproblemname.MinWidth = 86;
            this.colBigproblemname.Name = "colBigproblemname";
            this.colBigproblemname.Visible = true;
            this.colBigproblemname.VisibleIndex = 2;
            this.colBigproblemname.Width = 86;
            // 
            // gccbExBusinessBigProblemId
            // 
            this.gccbExBusinessBigProblemId.AutoHeight = false;
            this.gccbExBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExBusinessBigProblemId.Name = "gccbExBusinessBigProblemId";
            // 
            // colSmallProblemname
            // 
            this.colSmallProblemname.Caption = "疑难小类";
            this.colSmallProblemname.ColumnEdit = this.gccbExBusinessSmallProblemId;
            this.colSmallProblemname.FieldName = "businessSmallProblemId";
            this.colSmallProblemname.MinWidth = 79;
            this.colSmallProblemname.Name = "colSmallProblemname";
            this.colSmallProblemname.Visible = true;
            this.colSmallProblemname.VisibleIndex = 3;
            this.colSmallProblemname.Width = 79;
            // 
            // gccbExBusinessSmallProblemId
            // 
            this.gccbExBusinessSmallProblemId.AutoHeight = false;
            this.gccbExBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExBusinessSmallProblemId.Name = "gccbExBusinessSmallProblemId";
            // 
            // colComplaintSourceName
            // 
            this.colComplaintSourceName.Caption = "投诉渠道";
            this.colComplaintSourceName.FieldName = "complaintSource";
            this.colComplaintSourceName.MinWidth = 97;
            this.colComplaintSourceName.Name = "colComplaintSourceName";
            this.colComplaintSourceName.Visible = true;
            this.colComplaintSourceName.VisibleIndex = 4;
            this.colComplaintSourceName.Width = 97;
            // 
            // colRegisterUserName
            // 
            this.colRegisterUserName.Caption = "投诉登记人";
            this.colRegisterUserName.FieldName = "registerUserName";
            this.colRegisterUserName.MinWidth = 75;
            this.colRegisterUserName.Name = "colRegisterUserName";
            this.colRegisterUserName.Visible = true;
            this.colRegisterUserName.VisibleIndex = 6;
            // 
            // colRegisterStationCode
            // 
            this.colRegisterStationCode.Caption = "登记网点";
            this.colRegisterStationCode.ColumnEdit = this.gccbExRegisterStationCode;
            this.colRegisterStationCode.FieldName = "registerStationCode";
            this.colRegisterStationCode.MinWidth = 97;
            this.colRegisterStationCode.Name = "colRegisterStationCode";
            this.colRegisterStationCode.Visible = true;
            this.colRegisterStationCode.VisibleIndex = 5;
            this.colRegisterStationCode.Width = 97;
            // 
            // gccbExRegisterStationCode
            // 
            this.gccbExRegisterStationCode.AutoHeight = false;
            this.gccbExRegisterStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExRegisterStationCode.Name = "gccbExRegisterStationCode";
            // 
            // colReminder
            // 
            this.colReminder.Caption = "提醒次数";
            this.colReminder.ColumnEdit = this.gccbExReminder;
            this.colReminder.FieldName = "remindersInfo";
            this.colReminder.MinWidth = 75;
            this.colReminder.Name = "colReminder";
            this.colReminder.Visible = true;
            this.colReminder.VisibleIndex = 12;
            // 
            // gccbExReminder
            // 
            this.gccbExReminder.AutoHeight = false;
            this.gccbExReminder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExReminder.Name = "gccbExReminder";
            // 
            // colExComplaintTime
            // 
            this.colExComplaintTime.Caption = "投诉时间";
            this.colExComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExComplaintTime.FieldName = "complaintTime";
            this.colExComplaintTime.MinWidth = 106;
            this.colExComplaintTime.Name = "colExComplaintTime";
            this.colExComplaintTime.Visible = true;
            this.colExComplaintTime.VisibleIndex = 7;
            this.colExComplaintTime.Width = 106;
            // 
            // colExProcessTime
            // 
            this.colExProcessTime.Caption = "处理时间";
            this.colExProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExProcessTime.FieldName = "processTime";
            this.colExProcessTime.MinWidth = 100;
            this.colExProcessTime.Name = "colExProcessTime";
            this.colExProcessTime.Visible = true;
            this.colExProcessTime.VisibleIndex = 8;
            this.colExProcessTime.Width = 100;
            // 
            // colExOverTime
            // 
            this.colExOverTime.Caption = "处理是否超期";
            this.colExOverTime.FieldName = "overTime";
            this.colExOverTime.MinWidth = 60;
            this.colExOverTime.Name = "colExOverTime";
            this.colExOverTime.Visible = true;
            this.colExOverTime.VisibleIndex = 9;
            this.colExOverTime.Width = 60;
            // 
            // colExLastReplyTime
            // 
            this.colExLastReplyTime.Caption = "回复要求时间";
            this.colExLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExLastReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExLastReplyTime.FieldName = "lastReplyTime";
            this.colExLastReplyTime.MinWidth = 101;
            this.colExLastReplyTime.Name = "colExLastReplyTime";
            this.colExLastReplyTime.Visible = true;
            this.colExLastReplyTime.VisibleIndex = 10;
            this.colExLastReplyTime.Width = 101;
            // 
            // colExTimeOut
            // 
            this.colExTimeOut.Caption = "是否回复超时";
            this.colExTimeOut.FieldName = "timeOut";
            this.colExTimeOut.MinWidth = 60;
            this.colExTimeOut.Name = "colExTimeOut";
            this.colExTimeOut.Visible = true;
            this.colExTimeOut.VisibleIndex = 11;
            this.colExTimeOut.Width = 60;
            // 
            // colExComplaintType
            // 
            this.colExComplaintType.Caption = "投诉类型";
            this.colExComplaintType.ColumnEdit = this.gccbExComplaintType;
            this.colExComplaintType.FieldName = "complaintType";
            this.colExComplaintType.MinWidth = 79;
            this.colExComplaintType.Name = "colExComplaintType";
            this.colExComplaintType.Visible = true;
            this.colExComplaintType.VisibleIndex = 13;
            this.colExComplaintType.Width = 79;
            // 
            // gccbExComplaintType
            // 
            this.gccbExComplaintType.AutoHeight = false;
            this.gccbExComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintType.Name = "gccbExComplaintType";
            // 
            // colComplaintContent
            // 
            this.colComplaintContent.Caption = "投诉内容";
            this.colComplaintContent.FieldName = "complaintContent";
            this.colComplaintContent.MinWidth = 121;
            this.colComplaintContent.Name = "colComplaintContent";
            this.colComplaintContent.Visible = true;
            this.colComplaintContent.VisibleIndex = 14;
            this.colComplaintContent.Width = 121;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.FieldName = "customerName";
            this.colCustomerName.MinWidth = 80;
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 15;
            this.colCustomerName.Width = 80;
            // 
            // colComplaintUserType
            // 
            this.colComplaintUserType.Caption = "客户类型";
            this.colComplaintUserType.ColumnEdit = this.gccbExComplaintUserType;
            this.colComplaintUserType.FieldName = "customerType";
            this.colComplaintUserType.MinWidth = 80;
            this.colComplaintUserType.Name = "colComplaintUserType";
            this.colComplaintUserType.Visible = true;
            this.colComplaintUserType.VisibleIndex = 16;
            this.colComplaintUserType.Width = 80;
            // 
            // gccbExComplaintUserType
            // 
            this.gccbExComplaintUserType.AutoHeight = false;
            this.gccbExComplaintUserType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintUserType.Name = "gccbExComplaintUserType";
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "联系电话";
            this.colCustomerTel.FieldName = "customerTel";
            this.colCustomerTel.MinWidth = 107;
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 17;
            this.colCustomerTel.Width = 107;
            // 
            // colSendAddress
            // 
            this.colSendAddress.Caption = "发件地址";
            this.colSendAddress.FieldName = "sendAddress";
            this.colSendAddress.MinWidth = 112;
            this.colSendAddress.Name = "colSendAddress";
            this.colSendAddress.Visible = true;
            this.colSendAddress.VisibleIndex = 18;
            this.colSendAddress.Width = 112;
            // 
            // colSendCompany
            // 
            this.colSendCompany.Caption = "发件客户名称";
            this.colSendCompany.FieldName = "sendCompany";
            this.colSendCompany.MinWidth = 102;
            this.colSendCompany.Name = "colSendCompany";
            this.colSendCompany.Width = 102;
            // 
            // colExPriorLevel
            // 
            this.colExPriorLevel.Caption = "优先级";
            this.colExPriorLevel.ColumnEdit = this.gccbExPriorLevel;
            this.colExPriorLevel.FieldName = "priorLevel";
            this.colExPriorLevel.MinWidth = 82;
            this.colExPriorLevel.Name = "colExPriorLevel";
            this.colExPriorLevel.Visible = true;
            this.colExPriorLevel.VisibleIndex = 19;
            this.colExPriorLevel.Width = 82;
            // 
            // gccbExPriorLevel
            // 
            this.gccbExPriorLevel.AutoHeight = false;
            this.gccbExPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExPriorLevel.Name = "gccbExPriorLevel";
            // 
            // colUpgradeToNORRARELTime
            // 
            this.colUpgradeToNORRARELTime.Caption = "升级至公司时间";
            this.colUpgradeToNORRARELTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colUpgradeToNORRARELTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUpgradeToNORRARELTime.FieldName = "upgradeToNORRARELTime";
            this.colUpgradeToNORRARELTime.MinWidth = 111;
            this.colUpgradeToNORRARELTime.Name = "colUpgradeToNORRARELTime";
            this.colUpgradeToNORRARELTime.Visible = true;
            this.colUpgradeToNORRARELTime.VisibleIndex = 22;
            this.colUpgradeToNORRARELTime.Width = 111;
            // 
            // colExOfficeName
            // 
            this.colExOfficeName.Caption = "网点";
            this.colExOfficeName.FieldName = "officeName";
            this.colExOfficeName.MinWidth = 50;
            this.colExOfficeName.Name = "colExOfficeName";
            this.colExOfficeName.Visible = true;
            this.colExOfficeName.VisibleIndex = 23;
            // 
            // colExCompleteTime
            // 
            this.colExCompleteTime.Caption = "完成时间";
            this.colExCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExCompleteTime.FieldName = "completeTime";
            this.colExCompleteTime.MinWidth = 111;
            this.colExCompleteTime.Name = "colExCompleteTime";
            this.colExCompleteTime.Visible = true;
            this.colExCompleteTime.VisibleIndex = 20;
            this.colExCompleteTime.Width = 111;
            // 
            // colExComplaintCount
            // 
            this.colExComplaintCount.Caption = "投诉次数";
            this.colExComplaintCount.FieldName = "complaintCount";
            this.colExComplaintCount.MinWidth = 61;
            this.colExComplaintCount.Name = "colExComplaintCount";
            this.colExComplaintCount.Visible = true;
            this.colExComplaintCount.VisibleIndex = 21;
            this.colExComplaintCount.Width = 61;
            // 
            // colExComplaintScalar
            // 
            this.colExComplaintScalar.Caption = "标量总数";
            this.colExComplaintScalar.FieldName = "complaintScalar";
            this.colExComplaintScalar.MinWidth = 61;
            this.colExComplaintScalar.Name = "colExComplaintScalar";
            this.colExComplaintScalar.Visible = true;
            this.colExComplaintScalar.VisibleIndex = 24;
            this.colExComplaintScalar.Width = 61;
            // 
            // colExAcceptUserName
            // 
            this.colExAcceptUserName.Caption = "受理客服";
            this.colExAcceptUserName.FieldName = "acceptUserName";
            this.colExAcceptUserName.MinWidth = 90;
            this.colExAcceptUserName.Name = "colExAcceptUserName";
            this.colExAcceptUserName.Visible = true;
            this.colExAcceptUserName.VisibleIndex = 25;
            this.colExAcceptUserName.Width = 90;
            // 
            // colExAcceptStationCode
            // 
            this.colExAcceptStationCode.Caption = "受理网点编码";
            this.colExAcceptStationCode.FieldName = "acceptStationCode";
            this.colExAcceptStationCode.MinWidth = 84;
            this.colExAcceptStationCode.Name = "colExAcceptStationCode";
            this.colExAcceptStationCode.Visible = true;
            this.colExAcceptStationCode.VisibleIndex = 26;
            this.colExAcceptStationCode.Width = 84;
            // 
            // colExAcceptStationName
            // 
            this.colExAcceptStationName.Caption = "受理网点";
            this.colExAcceptStationName.ColumnEdit = this.gccbExAcceptStationName;
            this.colExAcceptStationName.FieldName = "acceptStationCode";
            this.colExAcceptStationName.MinWidth = 100;
            this.colExAcceptStationName.Name = "colExAcceptStationName";
            this.colExAcceptStationName.Visible = true;
            this.colExAcceptStationName.VisibleIndex = 37;
            this.colExAcceptStationName.Width = 100;
            // 
            // gccbExAcceptStationName
            // 
            this.gccbExAcceptStationName.AutoHeight = false;
            this.gccbExAcceptStationName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAcceptStationName.Name = "gccbExAcceptStationName";
            // 
            // colExStateId
            // 
            this.colExStateId.Caption = "投诉状态";
            this.colExStateId.ColumnEdit = this.gccbExStateID;
            this.colExStateId.FieldName = "operation";
            this.colExStateId.MinWidth = 82;
            this.colExStateId.Name = "colExStateId";
            this.colExStateId.Visible = true;
            this.colExStateId.VisibleIndex = 27;
            this.colExStateId.Width = 82;
            // 
            // gccbExStateID
            // 
            this.gccbExStateID.AutoHeight = false;
            this.gccbExStateID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExStateID.Name = "gccbExStateID";
            // 
            // colSID
            // 
            this.colSID.Caption = "运单导入批次编码";
            this.colSID.FieldName = "sId";
            this.colSID.MinWidth = 152;
            this.colSID.Name = "colSID";
            this.colSID.Width = 152;
            // 
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "投诉点编码";
            this.colBeComplaintStationCode.FieldName = "beComplaintStationCode";
            this.colBeComplaintStationCode.MinWidth = 119;
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 28;
            this.colBeComplaintStationCode.Width = 119;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "投诉点名称";
            this.colBeComplaintStationName.FieldName = "beComplaintStationName";
            this.colBeComplaintStationName.MinWidth = 129;
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 29;
            this.colBeComplaintStationName.Width = 129;
            // 
            // colComplaintProvName
            // 
            this.colComplaintProvName.Caption = "投诉省区";
            this.colComplaintProvName.ColumnEdit = this.gccbExComplaintProv;
            this.colComplaintProvName.FieldName = "complaintProvCode";
            this.colComplaintProvName.MinWidth = 97;
            this.colComplaintProvName.Name = "colComplaintProvName";
            this.colComplaintProvName.Visible = true;
            this.colComplaintProvName.VisibleIndex = 30;
            this.colComplaintProvName.Width = 128;
            // 
            // gccbExComplaintProv
            // 
            this.gccbExComplaintProv.AutoHeight = false;
            this.gccbExComplaintProv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintProv.Name = "gccbExComplaintProv";
            // 
            // colComplaintManagementName
            // 
            this.colComplaintManagementName.Caption = "投诉处理管理区";
            this.colComplaintManagementName.ColumnEdit = this.gccbExComplaintManagerArea;
            this.colComplaintManagementName.FieldName = "complaintManagementCode";
            this.colComplaintManagementName.MinWidth = 140;
            this.colComplaintManagementName.Name = "colComplaintManagementName";
            this.colComplaintManagementName.Visible = true;
            this.colComplaintManagementName.VisibleIndex = 31;
            this.colComplaintManagementName.Width = 140;
            // 
            // gccbExComplaintManagerArea
            // 
            this.gccbExComplaintManagerArea.AutoHeight = false;
            this.gccbExComplaintManagerArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintManagerArea.Name = "gccbExComplaintManagerArea";
            // 
            // colSendStationCode
            // 
            this.colSendStationCode.Caption = "责任网点";
            this.colSendStationCode.FieldName = "currentStation";
            this.colSendStationCode.MinWidth = 111;
            this.colSendStationCode.Name = "colSendStationCode";
            this.colSendStationCode.Visible = true;
            this.colSendStationCode.VisibleIndex = 32;
            this.colSendStationCode.Width = 111;
            // 
            // colSendStationName
            // 
            this.colSendStationName.Caption = "进件网点名称";
            this.colSendStationName.FieldName = "sendStationName";
            this.colSendStationName.MinWidth = 98;
            this.colSendStationName.Name = "colSendStationName";
            this.colSendStationName.Visible = true;
            this.colSendStationName.VisibleIndex = 33;
            this.colSendStationName.Width = 98;
            // 
            // colSendProvName
            // 
            this.colSendProvName.Caption = "进件省区";
            this.colSendProvName.ColumnEdit = this.gccbExSendProv;
            this.colSendProvName.FieldName = "sendProvCode";
            this.colSendProvName.MinWidth = 155;
            this.colSendProvName.Name = "colSendProvName";
            this.colSendProvName.Visible = true;
            this.colSendProvName.VisibleIndex = 34;
            this.colSendProvName.Width = 155;
            // 
            // gccbExSendProv
            // 
            this.gccbExSendProv.AutoHeight = false;
            this.gccbExSendProv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExSendProv.Name = "gccbExSendProv";
            // 
            // colSendManagementName
            // 
            this.colSendManagementName.Caption = "进件处理管理区";
            this.colSendManagementName.ColumnEdit = this.gccbExSendManagerArea;
            this.colSendManagementName.FieldName = "sendManagementCode";
            this.colSendManagementName.MinWidth = 154;
            this.colSendManagementName.Name = "colSendManagementName";
            this.colSendManagementName.Visible = true;
            this.colSendManagementName.VisibleIndex = 35;
            this.colSendManagementName.Width = 154;
            // 
            // gccbExSendManagerArea
            // 
            this.gccbExSendManagerArea.AutoHeight = false;
            this.gccbExSendManagerArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExSendManagerArea.Name = "gccbExSendManagerArea";
            // 
            // colAssistType
            // 
            this.colAssistType.Caption = "申请开启协办";
            this.colAssistType.ColumnEdit = this.gccbExAssistType;
            this.colAssistType.FieldName = "isApplyAssist";
            this.colAssistType.MinWidth = 75;
            this.colAssistType.Name = "colAssistType";
            this.colAssistType.Visible = true;
            this.colAssistType.VisibleIndex = 36;
            this.colAssistType.Width = 87;
            // 
            // gccbExAssistType
            // 
            this.gccbExAssistType.AutoHeight = false;
            this.gccbExAssistType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAssistType.Name = "gccbExAssistType";
            // 
            // colFirstApplyTime
            // 
            this.colFirstApplyTime.Caption = "首次申请协办时间";
            this.colFirstApplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colFirstApplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFirstApplyTime.FieldName = "firstApplyTime";
            this.colFirstApplyTime.MinWidth = 100;
            this.colFirstApplyTime.Name = "colFirstApplyTime";
            this.colFirstApplyTime.Visible = true;
            this.colFirstApplyTime.VisibleIndex = 38;
            this.colFirstApplyTime.Width = 110;
            // 
            // colLastApplyTime
            // 
            this.colLastApplyTime.Caption = "最后申请协办时间";
            this.colLastApplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastApplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastApplyTime.FieldName = "lastApplyTime";
            this.colLastApplyTime.MinWidth = 100;
            this.colLastApplyTime.Name = "colLastApplyTime";
            this.colLastApplyTime.Visible = true;
            this.colLastApplyTime.VisibleIndex = 39;
            this.colLastApplyTime.Width = 110;
            // 
            // colFirstReplyTime
            // 
            this.colFirstReplyTime.Caption = "首次协办回复时间";
            this.colFirstReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colFirstReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFirstReplyTime.FieldName = "firstReplyTime";
            this.colFirstReplyTime.MinWidth = 100;
            this.colFirstReplyTime.Name = "colFirstReplyTime";
            this.colFirstReplyTime.Visible = true;
            this.colFirstReplyTime.VisibleIndex = 40;
            this.colFirstReplyTime.Width = 132;
            // 
            // colExClaimState
            // 
            this.colExClaimState.Caption = "理赔状态";
            this.colExClaimState.ColumnEdit = this.gccbExClaimState;
            this.colExClaimState.FieldName = "claimState";
            this.colExClaimState.MinWidth = 75;
            this.colExClaimState.Name = "colExClaimState";
            this.colExClaimState.Visible = true;
            this.colExClaimState.VisibleIndex = 41;
            // 
            // gccbExClaimState
            // 
            this.gccbExClaimState.AutoHeight = false;
            this.gccbExClaimState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExClaimState.Name = "gccbExClaimState";
            // 
            // colAssistComplaintCode
            // 
            this.colAssistComplaintCode.Caption = "派件工单号";
            this.colAssistComplaintCode.ColumnEdit = this.gccbExAssistComplaintCode;
            this.colAssistComplaintCode.FieldName = "assistComplaintCode";
            this.colAssistComplaintCode.MinWidth = 95;
            this.colAssistComplaintCode.Name = "colAssistComplaintCode";
            this.colAssistComplaintCode.Visible = true;
            this.colAssistComplaintCode.VisibleIndex = 43;
            this.colAssistComplaintCode.Width = 95;
            // 
            // gccbExAssistComplaintCode
            // 
            this.gccbExAssistComplaintCode.AutoHeight = false;
            this.gccbExAssistComplaintCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAssistComplaintCode.Name = "gccbExAssistComplaintCode";
            // 
            // colAssistSendStationCode
            // 
            this.colAssistSendStationCode.Caption = "派件网点";
            this.colAssistSendStationCode.ColumnEdit = this.gccbExAssistSendStationCode;
            this.colAssistSendStationCode.FieldName = "assistSendStationCode";
            this.colAssistSendStationCode.MinWidth = 95;
            this.colAssistSendStationCode.Name = "colAssistSendStationCode";
            this.colAssistSendStationCode.Visible = true;
            this.colAssistSendStationCode.VisibleIndex = 45;
            this.colAssistSendStationCode.Width = 95;
            // 
            // gccbExAssistSendStationCode
            // 
            this.gccbExAssistSendStationCode.AutoHeight = false;
            this.gccbExAssistSendStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAssistSendStationCode.Name = "gccbExAssistSendStationCode";
            // 
            // UcComplaintQueryForLeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.gridControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcComplaintQueryForLeader";
            this.Size = new System.Drawing.Size(1167, 740);
            this.Load += new System.EventHandler(this.UcComplaintQueryForLeader_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckeIsSelectBNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveAssistSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveAssistDutyStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClaimState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbxiezhu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRgisterOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnFinish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegisterStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllComplaint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiDecisionResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExComplaintData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExRegisterStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintUserType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAcceptStationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExStateID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintManagerArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendManagerArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExClaimState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistComplaintCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistSendStationCode)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
