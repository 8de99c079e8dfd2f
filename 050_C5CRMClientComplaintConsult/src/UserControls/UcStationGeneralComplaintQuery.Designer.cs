namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcStationGeneralComplaintQuery
    {
        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcStationGeneralComplaintQuery));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderTag = new DevExpress.XtraEditors.LookUpEdit();
            this.labOrderChannel = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbPhoneConnectType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPhoneConnectType = new DevExpress.XtraEditors.LabelControl();
            this.cbbOutCallType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOutCallType = new DevExpress.XtraEditors.LabelControl();
            this.cbbAssistState = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAssistState = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNoList = new DevExpress.XtraEditors.MemoEdit();
            this.chkMyAccept = new DevExpress.XtraEditors.CheckEdit();
            this.btnImportUpgradeData = new DevExpress.XtraEditors.SimpleButton();
            this.chkPedestrian = new DevExpress.XtraEditors.CheckEdit();
            this.cbbComplaintSignType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintSignType = new DevExpress.XtraEditors.LabelControl();
            this.chkNoComplete = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoApplyComplete = new DevExpress.XtraEditors.CheckEdit();
            this.chkStationNoReply = new DevExpress.XtraEditors.CheckEdit();
            this.cmbClaimState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labExpressType = new DevExpress.XtraEditors.LabelControl();
            this.cbbExpressType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.chkreg = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllStation = new DevExpress.XtraEditors.CheckEdit();
            this.autoAcceptStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbxiezhu = new DevExpress.XtraEditors.LookUpEdit();
            this.chkComplaintStation = new DevExpress.XtraEditors.CheckEdit();
            this.chkFenliu = new DevExpress.XtraEditors.CheckEdit();
            this.lblFirstReplyState = new DevExpress.XtraEditors.LabelControl();
            this.cmbFirstReplyState = new DevExpress.XtraEditors.LookUpEdit();
            this.chkMyAssist = new DevExpress.XtraEditors.CheckEdit();
            this.autoLiabilityStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbbAppealStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbRemindersStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labAcceptCode = new DevExpress.XtraEditors.LabelControl();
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
            this.lbAsCode = new DevExpress.XtraEditors.LabelControl();
            this.lbBusinessTypeCode = new DevExpress.XtraEditors.LabelControl();
            this.cbbBusinessTypeCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lbCompleteTime = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.autoRegisterStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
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
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpressTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintExpressType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegisterCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTimeout1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsApplyAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbApplyAssist = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOverTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPunish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClaimState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbClaimState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colFirstReplyOverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyCompleteIsOverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyCompleteOverTme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteOverTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWlCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWlCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLanShouTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAssistState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAssistProcessTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountdown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChannelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.chkAccept = new DevExpress.XtraEditors.CheckEdit();
            this.chkRegisert = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gvExportData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcExID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcExWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExRegisterStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExRegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExOverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExOverTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExLastReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExComplaintContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExComplaintUserType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintUserType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExSendAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExSendCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExUpgradeToNORRARELTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExComplaintScalar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExAcceptStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAcceptStationName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExStateId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExColSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExComplaintProvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintProvName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExComplaintManageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintManageName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExSendProvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExSendProvName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExSendManageAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExSendManageAreaName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExIsApplyAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExIsApplyAssist = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExClaimState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExClaimState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbExComplaintSourceId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbExLastReplyStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbExAppealStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbbPhoneConnectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOutCallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAssistState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyAccept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoApplyComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationNoReply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClaimState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbExpressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkreg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbxiezhu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplaintStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFenliu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstReplyState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyAssist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoLiabilityStation.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintExpressType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegisert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExRegisterStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintUserType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAcceptStationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintProvName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintManageName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendProvName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendManageAreaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExIsApplyAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExClaimState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintSourceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExLastReplyStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAppealStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 42);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运\r\n单\r\n号";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(588, 69);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 222;
            this.labelControl9.Text = "投诉次数";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.Location = new System.Drawing.Point(641, 66);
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
            this.cbbComplaintSource.Location = new System.Drawing.Point(641, 45);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 9;
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(845, 24);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbSmallProblem.TabIndex = 5;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(641, 24);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 4;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(404, 48);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "处理状态";
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(588, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "问题大类";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 174);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(933, 112);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 202;
            this.labelControl5.Text = "至";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(588, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "投诉来源";
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(793, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "问题小类";
            // 
            // dtCompliantCompleteEndDate
            // 
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(954, 109);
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
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(739, 109);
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
            this.dtComplaintEndDate.Location = new System.Drawing.Point(472, 109);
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
            this.labelControl14.Location = new System.Drawing.Point(452, 112);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(261, 109);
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
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1168, 36);
            this.pagerControl1.TabIndex = 175;
            this.pagerControl1.TotalRecords = 0;
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.cbbOrderTag);
            this.groupControl1.Controls.Add(this.labOrderChannel);
            this.groupControl1.Controls.Add(this.cbbOrderChannel);
            this.groupControl1.Controls.Add(this.cbbPhoneConnectType);
            this.groupControl1.Controls.Add(this.lblPhoneConnectType);
            this.groupControl1.Controls.Add(this.cbbOutCallType);
            this.groupControl1.Controls.Add(this.lblOutCallType);
            this.groupControl1.Controls.Add(this.cbbAssistState);
            this.groupControl1.Controls.Add(this.lblAssistState);
            this.groupControl1.Controls.Add(this.txtWaybillNoList);
            this.groupControl1.Controls.Add(this.chkMyAccept);
            this.groupControl1.Controls.Add(this.btnImportUpgradeData);
            this.groupControl1.Controls.Add(this.chkPedestrian);
            this.groupControl1.Controls.Add(this.cbbComplaintSignType);
            this.groupControl1.Controls.Add(this.lblComplaintSignType);
            this.groupControl1.Controls.Add(this.chkNoComplete);
            this.groupControl1.Controls.Add(this.chkNoApplyComplete);
            this.groupControl1.Controls.Add(this.chkStationNoReply);
            this.groupControl1.Controls.Add(this.cmbClaimState);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labExpressType);
            this.groupControl1.Controls.Add(this.cbbExpressType);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.chkreg);
            this.groupControl1.Controls.Add(this.chkAllStation);
            this.groupControl1.Controls.Add(this.autoAcceptStationCode);
            this.groupControl1.Controls.Add(this.cbbxiezhu);
            this.groupControl1.Controls.Add(this.chkComplaintStation);
            this.groupControl1.Controls.Add(this.chkFenliu);
            this.groupControl1.Controls.Add(this.lblFirstReplyState);
            this.groupControl1.Controls.Add(this.cmbFirstReplyState);
            this.groupControl1.Controls.Add(this.chkMyAssist);
            this.groupControl1.Controls.Add(this.autoLiabilityStation);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.cbbAppealStatus);
            this.groupControl1.Controls.Add(this.cbbRemindersStatus);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labAcceptCode);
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
            this.groupControl1.Controls.Add(this.lbAsCode);
            this.groupControl1.Controls.Add(this.lbBusinessTypeCode);
            this.groupControl1.Controls.Add(this.cbbBusinessTypeCode);
            this.groupControl1.Controls.Add(this.lbCompleteTime);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.lbComplaintType);
            this.groupControl1.Controls.Add(this.autoRegisterStation);
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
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
            this.groupControl1.Size = new System.Drawing.Size(1168, 204);
            this.groupControl1.TabIndex = 180;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(208, 154);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 471;
            this.labelControl18.Text = "订单标识";
            // 
            // cbbOrderTag
            // 
            this.cbbOrderTag.Location = new System.Drawing.Point(262, 151);
            this.cbbOrderTag.Name = "cbbOrderTag";
            this.cbbOrderTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderTag.Properties.ImmediatePopup = true;
            this.cbbOrderTag.Properties.NullText = "";
            this.cbbOrderTag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbOrderTag.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderTag.TabIndex = 470;
            // 
            // labOrderChannel
            // 
            this.labOrderChannel.Location = new System.Drawing.Point(11, 154);
            this.labOrderChannel.Name = "labOrderChannel";
            this.labOrderChannel.Size = new System.Drawing.Size(48, 14);
            this.labOrderChannel.TabIndex = 469;
            this.labOrderChannel.Text = "订单渠道";
            // 
            // cbbOrderChannel
            // 
            this.cbbOrderChannel.Location = new System.Drawing.Point(65, 151);
            this.cbbOrderChannel.Name = "cbbOrderChannel";
            this.cbbOrderChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderChannel.Properties.ImmediatePopup = true;
            this.cbbOrderChannel.Properties.NullText = "";
            this.cbbOrderChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbOrderChannel.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderChannel.TabIndex = 468;
            // 
            // cbbPhoneConnectType
            // 
            this.cbbPhoneConnectType.Location = new System.Drawing.Point(458, 130);
            this.cbbPhoneConnectType.Name = "cbbPhoneConnectType";
            this.cbbPhoneConnectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPhoneConnectType.Properties.NullText = "";
            this.cbbPhoneConnectType.Size = new System.Drawing.Size(117, 20);
            this.cbbPhoneConnectType.TabIndex = 465;
            // 
            // lblPhoneConnectType
            // 
            this.lblPhoneConnectType.Location = new System.Drawing.Point(382, 133);
            this.lblPhoneConnectType.Name = "lblPhoneConnectType";
            this.lblPhoneConnectType.Size = new System.Drawing.Size(72, 14);
            this.lblPhoneConnectType.TabIndex = 466;
            this.lblPhoneConnectType.Text = "有效接通类别";
            // 
            // cbbOutCallType
            // 
            this.cbbOutCallType.Location = new System.Drawing.Point(261, 130);
            this.cbbOutCallType.Name = "cbbOutCallType";
            this.cbbOutCallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOutCallType.Properties.NullText = "";
            this.cbbOutCallType.Size = new System.Drawing.Size(117, 20);
            this.cbbOutCallType.TabIndex = 463;
            // 
            // lblOutCallType
            // 
            this.lblOutCallType.Location = new System.Drawing.Point(208, 133);
            this.lblOutCallType.Name = "lblOutCallType";
            this.lblOutCallType.Size = new System.Drawing.Size(48, 14);
            this.lblOutCallType.TabIndex = 464;
            this.lblOutCallType.Text = "外呼类别";
            // 
            // cbbAssistState
            // 
            this.cbbAssistState.Location = new System.Drawing.Point(1034, 87);
            this.cbbAssistState.Name = "cbbAssistState";
            this.cbbAssistState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAssistState.Properties.NullText = "";
            this.cbbAssistState.Size = new System.Drawing.Size(117, 20);
            this.cbbAssistState.TabIndex = 462;
            // 
            // lblAssistState
            // 
            this.lblAssistState.Location = new System.Drawing.Point(981, 90);
            this.lblAssistState.Name = "lblAssistState";
            this.lblAssistState.Size = new System.Drawing.Size(48, 14);
            this.lblAssistState.TabIndex = 461;
            this.lblAssistState.Text = "介入状态";
            // 
            // txtWaybillNoList
            // 
            this.txtWaybillNoList.Location = new System.Drawing.Point(23, 26);
            this.txtWaybillNoList.Name = "txtWaybillNoList";
            this.txtWaybillNoList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWaybillNoList.Properties.Appearance.Options.UseFont = true;
            this.txtWaybillNoList.Size = new System.Drawing.Size(175, 100);
            this.txtWaybillNoList.TabIndex = 459;
            // 
            // chkMyAccept
            // 
            this.chkMyAccept.Location = new System.Drawing.Point(865, 179);
            this.chkMyAccept.Name = "chkMyAccept";
            this.chkMyAccept.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyAccept.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyAccept.Properties.Caption = "本网点接单";
            this.chkMyAccept.Size = new System.Drawing.Size(78, 19);
            this.chkMyAccept.TabIndex = 458;
            // 
            // btnImportUpgradeData
            // 
            this.btnImportUpgradeData.Location = new System.Drawing.Point(1030, 133);
            this.btnImportUpgradeData.Name = "btnImportUpgradeData";
            this.btnImportUpgradeData.Size = new System.Drawing.Size(118, 25);
            this.btnImportUpgradeData.TabIndex = 457;
            this.btnImportUpgradeData.Text = "升级投诉工单导入";
            this.btnImportUpgradeData.Visible = false;
            this.btnImportUpgradeData.Click += new System.EventHandler(this.btnImportUpgradeData_Click);
            // 
            // chkPedestrian
            // 
            this.chkPedestrian.Location = new System.Drawing.Point(1043, 178);
            this.chkPedestrian.Name = "chkPedestrian";
            this.chkPedestrian.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkPedestrian.Properties.Appearance.Options.UseForeColor = true;
            this.chkPedestrian.Properties.Caption = "是否行者打标";
            this.chkPedestrian.Size = new System.Drawing.Size(105, 19);
            this.chkPedestrian.TabIndex = 456;
            // 
            // cbbComplaintSignType
            // 
            this.cbbComplaintSignType.Location = new System.Drawing.Point(845, 130);
            this.cbbComplaintSignType.Name = "cbbComplaintSignType";
            this.cbbComplaintSignType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSignType.Properties.ImmediatePopup = true;
            this.cbbComplaintSignType.Properties.NullText = "";
            this.cbbComplaintSignType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComplaintSignType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSignType.TabIndex = 454;
            // 
            // lblComplaintSignType
            // 
            this.lblComplaintSignType.Location = new System.Drawing.Point(768, 133);
            this.lblComplaintSignType.Name = "lblComplaintSignType";
            this.lblComplaintSignType.Size = new System.Drawing.Size(72, 14);
            this.lblComplaintSignType.TabIndex = 455;
            this.lblComplaintSignType.Text = "终端投诉标识";
            // 
            // chkNoComplete
            // 
            this.chkNoComplete.Location = new System.Drawing.Point(435, 178);
            this.chkNoComplete.Name = "chkNoComplete";
            this.chkNoComplete.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkNoComplete.Properties.Appearance.Options.UseForeColor = true;
            this.chkNoComplete.Properties.Caption = "本网点未完结";
            this.chkNoComplete.Size = new System.Drawing.Size(94, 19);
            this.chkNoComplete.TabIndex = 438;
            // 
            // chkNoApplyComplete
            // 
            this.chkNoApplyComplete.Location = new System.Drawing.Point(317, 178);
            this.chkNoApplyComplete.Name = "chkNoApplyComplete";
            this.chkNoApplyComplete.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkNoApplyComplete.Properties.Appearance.Options.UseForeColor = true;
            this.chkNoApplyComplete.Properties.Caption = "本网点未申请完结";
            this.chkNoApplyComplete.Size = new System.Drawing.Size(118, 19);
            this.chkNoApplyComplete.TabIndex = 437;
            // 
            // chkStationNoReply
            // 
            this.chkStationNoReply.Location = new System.Drawing.Point(222, 178);
            this.chkStationNoReply.Name = "chkStationNoReply";
            this.chkStationNoReply.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkStationNoReply.Properties.Appearance.Options.UseForeColor = true;
            this.chkStationNoReply.Properties.Caption = "本网点未回复";
            this.chkStationNoReply.Size = new System.Drawing.Size(93, 19);
            this.chkStationNoReply.TabIndex = 436;
            // 
            // cmbClaimState
            // 
            this.cmbClaimState.Location = new System.Drawing.Point(641, 130);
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
            this.labelControl16.Location = new System.Drawing.Point(588, 133);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 435;
            this.labelControl16.Text = "理赔状态";
            // 
            // labExpressType
            // 
            this.labExpressType.Location = new System.Drawing.Point(13, 133);
            this.labExpressType.Name = "labExpressType";
            this.labExpressType.Size = new System.Drawing.Size(48, 14);
            this.labExpressType.TabIndex = 404;
            this.labExpressType.Text = "快件类型";
            // 
            // cbbExpressType
            // 
            this.cbbExpressType.Location = new System.Drawing.Point(65, 130);
            this.cbbExpressType.Name = "cbbExpressType";
            this.cbbExpressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbExpressType.Properties.NullText = "";
            this.cbbExpressType.Size = new System.Drawing.Size(117, 20);
            this.cbbExpressType.TabIndex = 403;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(153, 174);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(65, 25);
            this.btnExport.TabIndex = 402;
            this.btnExport.Text = "导 出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkreg
            // 
            this.chkreg.Location = new System.Drawing.Point(602, 178);
            this.chkreg.Name = "chkreg";
            this.chkreg.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkreg.Properties.Appearance.Options.UseForeColor = true;
            this.chkreg.Properties.Caption = "本网点登记";
            this.chkreg.Size = new System.Drawing.Size(80, 19);
            this.chkreg.TabIndex = 401;
            // 
            // chkAllStation
            // 
            this.chkAllStation.Enabled = false;
            this.chkAllStation.Location = new System.Drawing.Point(560, 88);
            this.chkAllStation.Name = "chkAllStation";
            this.chkAllStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAllStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkAllStation.Size = new System.Drawing.Size(18, 19);
            this.chkAllStation.TabIndex = 400;
            // 
            // autoAcceptStationCode
            // 
            this.autoAcceptStationCode.Enabled = false;
            this.autoAcceptStationCode.ItemCount = 0;
            this.autoAcceptStationCode.Location = new System.Drawing.Point(458, 87);
            this.autoAcceptStationCode.Name = "autoAcceptStationCode";
            this.autoAcceptStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoAcceptStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoAcceptStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoAcceptStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autoAcceptStationCode.SelectAll = false;
            this.autoAcceptStationCode.SelectItem = null;
            this.autoAcceptStationCode.SelectValue = null;
            this.autoAcceptStationCode.Size = new System.Drawing.Size(101, 20);
            this.autoAcceptStationCode.TabIndex = 399;
            this.autoAcceptStationCode.TriggersEnabled = true;
            // 
            // cbbxiezhu
            // 
            this.cbbxiezhu.Location = new System.Drawing.Point(1034, 24);
            this.cbbxiezhu.Name = "cbbxiezhu";
            this.cbbxiezhu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbxiezhu.Properties.NullText = "";
            this.cbbxiezhu.Size = new System.Drawing.Size(117, 20);
            this.cbbxiezhu.TabIndex = 398;
            // 
            // chkComplaintStation
            // 
            this.chkComplaintStation.Location = new System.Drawing.Point(782, 178);
            this.chkComplaintStation.Name = "chkComplaintStation";
            this.chkComplaintStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkComplaintStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkComplaintStation.Properties.Caption = "本网点责任";
            this.chkComplaintStation.Size = new System.Drawing.Size(81, 19);
            this.chkComplaintStation.TabIndex = 396;
            // 
            // chkFenliu
            // 
            this.chkFenliu.Location = new System.Drawing.Point(686, 178);
            this.chkFenliu.Name = "chkFenliu";
            this.chkFenliu.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkFenliu.Properties.Appearance.Options.UseForeColor = true;
            this.chkFenliu.Properties.Caption = "分流到本网点";
            this.chkFenliu.Size = new System.Drawing.Size(92, 19);
            this.chkFenliu.TabIndex = 395;
            // 
            // lblFirstReplyState
            // 
            this.lblFirstReplyState.Location = new System.Drawing.Point(770, 90);
            this.lblFirstReplyState.Name = "lblFirstReplyState";
            this.lblFirstReplyState.Size = new System.Drawing.Size(72, 14);
            this.lblFirstReplyState.TabIndex = 393;
            this.lblFirstReplyState.Text = "首次回复状态";
            // 
            // cmbFirstReplyState
            // 
            this.cmbFirstReplyState.Location = new System.Drawing.Point(845, 87);
            this.cmbFirstReplyState.Name = "cmbFirstReplyState";
            this.cmbFirstReplyState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFirstReplyState.Properties.NullText = "";
            this.cmbFirstReplyState.Size = new System.Drawing.Size(117, 20);
            this.cmbFirstReplyState.TabIndex = 392;
            // 
            // chkMyAssist
            // 
            this.chkMyAssist.Location = new System.Drawing.Point(945, 179);
            this.chkMyAssist.Name = "chkMyAssist";
            this.chkMyAssist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyAssist.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyAssist.Properties.Caption = "本网点协助的";
            this.chkMyAssist.Size = new System.Drawing.Size(93, 19);
            this.chkMyAssist.TabIndex = 391;
            this.chkMyAssist.Visible = false;
            this.chkMyAssist.CheckedChanged += new System.EventHandler(this.chkMyAssist_CheckedChanged);
            // 
            // autoLiabilityStation
            // 
            this.autoLiabilityStation.ItemCount = 0;
            this.autoLiabilityStation.Location = new System.Drawing.Point(641, 87);
            this.autoLiabilityStation.Name = "autoLiabilityStation";
            this.autoLiabilityStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoLiabilityStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoLiabilityStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoLiabilityStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoLiabilityStation.SelectAll = false;
            this.autoLiabilityStation.SelectItem = null;
            this.autoLiabilityStation.SelectValue = null;
            this.autoLiabilityStation.Size = new System.Drawing.Size(117, 20);
            this.autoLiabilityStation.TabIndex = 260;
            this.autoLiabilityStation.TriggersEnabled = true;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(579, 90);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 259;
            this.labelControl13.Text = "被投诉网点";
            // 
            // cbbAppealStatus
            // 
            this.cbbAppealStatus.Location = new System.Drawing.Point(261, 87);
            this.cbbAppealStatus.Name = "cbbAppealStatus";
            this.cbbAppealStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAppealStatus.Properties.NullText = "";
            this.cbbAppealStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbAppealStatus.TabIndex = 389;
            // 
            // cbbRemindersStatus
            // 
            this.cbbRemindersStatus.Location = new System.Drawing.Point(845, 66);
            this.cbbRemindersStatus.Name = "cbbRemindersStatus";
            this.cbbRemindersStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRemindersStatus.Properties.NullText = "";
            this.cbbRemindersStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbRemindersStatus.TabIndex = 388;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(207, 90);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 387;
            this.labelControl12.Text = "申诉状态";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(770, 69);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 14);
            this.labelControl11.TabIndex = 386;
            this.labelControl11.Text = "客户催办次数";
            // 
            // labAcceptCode
            // 
            this.labAcceptCode.Location = new System.Drawing.Point(405, 90);
            this.labAcceptCode.Name = "labAcceptCode";
            this.labAcceptCode.Size = new System.Drawing.Size(48, 14);
            this.labAcceptCode.TabIndex = 385;
            this.labAcceptCode.Text = "接单网点";
            // 
            // chkMyRegister
            // 
            this.chkMyRegister.Location = new System.Drawing.Point(530, 178);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "我登记的";
            this.chkMyRegister.Size = new System.Drawing.Size(69, 19);
            this.chkMyRegister.TabIndex = 381;
            // 
            // cbbRegisterCode
            // 
            this.cbbRegisterCode.Location = new System.Drawing.Point(1034, 66);
            this.cbbRegisterCode.Name = "cbbRegisterCode";
            this.cbbRegisterCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegisterCode.Properties.NullText = "";
            this.cbbRegisterCode.Size = new System.Drawing.Size(117, 20);
            this.cbbRegisterCode.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(994, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 380;
            this.labelControl6.Text = "接单人";
            // 
            // teCompleteEndTime
            // 
            this.teCompleteEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteEndTime.Location = new System.Drawing.Point(1070, 109);
            this.teCompleteEndTime.Name = "teCompleteEndTime";
            this.teCompleteEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCompleteEndTime.Size = new System.Drawing.Size(70, 20);
            this.teCompleteEndTime.TabIndex = 24;
            // 
            // teCompleteStartTime
            // 
            this.teCompleteStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteStartTime.Location = new System.Drawing.Point(855, 109);
            this.teCompleteStartTime.Name = "teCompleteStartTime";
            this.teCompleteStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCompleteStartTime.Size = new System.Drawing.Size(70, 20);
            this.teCompleteStartTime.TabIndex = 22;
            // 
            // teComplaintEndTime
            // 
            this.teComplaintEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new System.Drawing.Point(588, 109);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintEndTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintEndTime.TabIndex = 20;
            // 
            // teComplaintStartTime
            // 
            this.teComplaintStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new System.Drawing.Point(377, 109);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintStartTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintStartTime.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(793, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 253;
            this.labelControl4.Text = "登记网点";
            // 
            // cbbProcessCategory
            // 
            this.cbbProcessCategory.Location = new System.Drawing.Point(1034, 45);
            this.cbbProcessCategory.Name = "cbbProcessCategory";
            this.cbbProcessCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessCategory.Properties.NullText = "";
            this.cbbProcessCategory.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessCategory.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(981, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 252;
            this.labelControl2.Text = "处理类别";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(207, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 251;
            this.labelControl1.Text = "超期状态";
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
            this.btnReset.Location = new System.Drawing.Point(81, 174);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbLastReplayStation
            // 
            this.lbLastReplayStation.Location = new System.Drawing.Point(392, 69);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new System.Drawing.Size(60, 14);
            this.lbLastReplayStation.TabIndex = 248;
            this.lbLastReplayStation.Text = "最后处理方";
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
            this.lbPriorLevel.Text = "优先级别";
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
            // lbAsCode
            // 
            this.lbAsCode.Location = new System.Drawing.Point(981, 27);
            this.lbAsCode.Name = "lbAsCode";
            this.lbAsCode.Size = new System.Drawing.Size(48, 14);
            this.lbAsCode.TabIndex = 244;
            this.lbAsCode.Text = "协助状态";
            // 
            // lbBusinessTypeCode
            // 
            this.lbBusinessTypeCode.Location = new System.Drawing.Point(207, 27);
            this.lbBusinessTypeCode.Name = "lbBusinessTypeCode";
            this.lbBusinessTypeCode.Size = new System.Drawing.Size(48, 14);
            this.lbBusinessTypeCode.TabIndex = 242;
            this.lbBusinessTypeCode.Text = "业务类型";
            // 
            // cbbBusinessTypeCode
            // 
            this.cbbBusinessTypeCode.Location = new System.Drawing.Point(261, 24);
            this.cbbBusinessTypeCode.Name = "cbbBusinessTypeCode";
            this.cbbBusinessTypeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessTypeCode.Properties.NullText = "";
            this.cbbBusinessTypeCode.Size = new System.Drawing.Size(117, 20);
            this.cbbBusinessTypeCode.TabIndex = 2;
            this.cbbBusinessTypeCode.EditValueChanged += new System.EventHandler(this.cbbBusinessTypeCode_EditValueChanged);
            // 
            // lbCompleteTime
            // 
            this.lbCompleteTime.Location = new System.Drawing.Point(685, 112);
            this.lbCompleteTime.Name = "lbCompleteTime";
            this.lbCompleteTime.Size = new System.Drawing.Size(48, 14);
            this.lbCompleteTime.TabIndex = 378;
            this.lbCompleteTime.Text = "完结时间";
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(208, 112);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(404, 27);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 238;
            this.lbComplaintType.Text = "投诉类型";
            // 
            // autoRegisterStation
            // 
            this.autoRegisterStation.ItemCount = 0;
            this.autoRegisterStation.Location = new System.Drawing.Point(845, 45);
            this.autoRegisterStation.Name = "autoRegisterStation";
            this.autoRegisterStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoRegisterStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoRegisterStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoRegisterStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.autoRegisterStation.SelectAll = false;
            this.autoRegisterStation.SelectItem = null;
            this.autoRegisterStation.SelectValue = null;
            this.autoRegisterStation.Size = new System.Drawing.Size(117, 20);
            this.autoRegisterStation.TabIndex = 10;
            this.autoRegisterStation.TriggersEnabled = true;
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new System.Drawing.Point(458, 24);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintType.TabIndex = 3;
            this.cbbComplaintType.EditValueChanged += new System.EventHandler(this.cbbComplaintType_EditValueChanged);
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
            this.gridControl2.Location = new System.Drawing.Point(0, 204);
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
            this.gccbApplyAssist,
            this.gccbAcceptStationCode,
            this.gccbComplaintExpressType,
            this.gccbClaimState,
            this.gccbAssistState});
            this.gridControl2.Size = new System.Drawing.Size(1168, 500);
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
            this.colTimeOut,
            this.colOrderNo,
            this.colJobNo,
            this.colExpressTypeName,
            this.colRegisterCode,
            this.colComplaintCount,
            this.colPriorLevel,
            this.colTypeCode,
            this.colComplaintType,
            this.colTimeout1,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colAcceptUserName,
            this.colAcceptStationCode,
            this.colPointOrderTime,
            this.colCompleteTime,
            this.colRegisUserName,
            this.colRegisStationCode,
            this.colProcessTime,
            this.colReminders,
            this.colAppealStatus,
            this.colOfficeName,
            this.colServiceCount,
            this.colBeComplaintStationName,
            this.colBeComplaintStationCode,
            this.colOverTime,
            this.colIsApplyAssist,
            this.colOverTimeValue,
            this.colIsPunish,
            this.colClaimState,
            this.colFirstReplyOverTime,
            this.colApplyCompleteIsOverTime,
            this.colApplyCompleteOverTme,
            this.colCompleteOverTimeValue,
            this.gridColumn1,
            this.gridColumn2,
            this.colDeliveryEmpCode,
            this.colDeliveryEmpName,
            this.colDeliveryEmpMobile,
            this.colWlCustomerCode,
            this.colWlCustomerName,
            this.colLanShouTime,
            this.colAssistState,
            this.colAssistProcessTimeValue,
            this.colCountdown,
            this.colOrderTagName,
            this.colOrderChannelName});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvComplaintProblem.OptionsSelection.MultiSelect = true;
            this.gvComplaintProblem.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colComplaintTime, DevExpress.Data.ColumnSortOrder.Descending)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.colLastReplayStation.VisibleIndex = 2;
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
            this.colComplaintState.VisibleIndex = 3;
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
            this.colComplaintTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 11;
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
            this.colLastReplyTime.VisibleIndex = 16;
            this.colLastReplyTime.Width = 130;
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "是否超期";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Visible = true;
            this.colTimeOut.VisibleIndex = 17;
            this.colTimeOut.Width = 60;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.AllowEdit = false;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 6;
            this.colOrderNo.Width = 110;
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.AllowEdit = false;
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 7;
            this.colJobNo.Width = 127;
            // 
            // colExpressTypeName
            // 
            this.colExpressTypeName.Caption = "快件类型";
            this.colExpressTypeName.ColumnEdit = this.gccbComplaintExpressType;
            this.colExpressTypeName.FieldName = "ExpressTypeName";
            this.colExpressTypeName.Name = "colExpressTypeName";
            this.colExpressTypeName.Visible = true;
            this.colExpressTypeName.VisibleIndex = 10;
            // 
            // gccbComplaintExpressType
            // 
            this.gccbComplaintExpressType.AutoHeight = false;
            this.gccbComplaintExpressType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintExpressType.Name = "gccbComplaintExpressType";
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
            this.colRegisterCode.VisibleIndex = 18;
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
            this.colComplaintCount.VisibleIndex = 34;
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
            this.colPriorLevel.VisibleIndex = 24;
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
            this.colTypeCode.VisibleIndex = 20;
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
            this.colComplaintType.VisibleIndex = 21;
            this.colComplaintType.Width = 65;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colTimeout1
            // 
            this.colTimeout1.Caption = "菜鸟完结超时时间";
            this.colTimeout1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colTimeout1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeout1.FieldName = "UpgradeToNorrarelTime";
            this.colTimeout1.Name = "colTimeout1";
            this.colTimeout1.OptionsColumn.AllowEdit = false;
            this.colTimeout1.OptionsColumn.ReadOnly = true;
            this.colTimeout1.Visible = true;
            this.colTimeout1.VisibleIndex = 19;
            this.colTimeout1.Width = 109;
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
            this.colComplaintSourceId.VisibleIndex = 35;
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
            this.colBusinessBigProblemId.VisibleIndex = 28;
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
            this.colBusinessSmallProblemId.VisibleIndex = 29;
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
            this.colAcceptUserName.VisibleIndex = 31;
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
            this.colAcceptStationCode.VisibleIndex = 32;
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
            this.colPointOrderTime.VisibleIndex = 33;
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
            this.colCompleteTime.VisibleIndex = 36;
            this.colCompleteTime.Width = 130;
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
            this.colRegisUserName.VisibleIndex = 30;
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
            this.colProcessTime.VisibleIndex = 13;
            this.colProcessTime.Width = 130;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "客户催办次数";
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 22;
            this.colReminders.Width = 90;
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
            this.colAppealStatus.Caption = "责任申诉状态";
            this.colAppealStatus.ColumnEdit = this.gcbbAppealStatus;
            this.colAppealStatus.FieldName = "AppealStatus";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 23;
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
            this.colOfficeName.VisibleIndex = 27;
            this.colOfficeName.Width = 65;
            // 
            // colServiceCount
            // 
            this.colServiceCount.Caption = "服务态度次数";
            this.colServiceCount.FieldName = "ServiceAttitudeCount";
            this.colServiceCount.Name = "colServiceCount";
            this.colServiceCount.Visible = true;
            this.colServiceCount.VisibleIndex = 37;
            this.colServiceCount.Width = 87;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "被投诉相关网点名称";
            this.colBeComplaintStationName.FieldName = "BeComplaintStationName";
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 26;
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
            this.colBeComplaintStationCode.VisibleIndex = 25;
            this.colBeComplaintStationCode.Width = 117;
            // 
            // colOverTime
            // 
            this.colOverTime.Caption = "首次回复超时";
            this.colOverTime.FieldName = "OverTime";
            this.colOverTime.Name = "colOverTime";
            this.colOverTime.Visible = true;
            this.colOverTime.VisibleIndex = 14;
            this.colOverTime.Width = 81;
            // 
            // colIsApplyAssist
            // 
            this.colIsApplyAssist.Caption = "申请协助状态";
            this.colIsApplyAssist.ColumnEdit = this.gccbApplyAssist;
            this.colIsApplyAssist.FieldName = "IsApplyAssist";
            this.colIsApplyAssist.Name = "colIsApplyAssist";
            this.colIsApplyAssist.Visible = true;
            this.colIsApplyAssist.VisibleIndex = 5;
            this.colIsApplyAssist.Width = 120;
            // 
            // gccbApplyAssist
            // 
            this.gccbApplyAssist.AutoHeight = false;
            this.gccbApplyAssist.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbApplyAssist.Name = "gccbApplyAssist";
            // 
            // colOverTimeValue
            // 
            this.colOverTimeValue.Caption = "超时时长";
            this.colOverTimeValue.FieldName = "OverTimeValue";
            this.colOverTimeValue.Name = "colOverTimeValue";
            this.colOverTimeValue.Visible = true;
            this.colOverTimeValue.VisibleIndex = 15;
            this.colOverTimeValue.Width = 100;
            // 
            // colIsPunish
            // 
            this.colIsPunish.Caption = "未生成考核原因";
            this.colIsPunish.FieldName = "PunishReason";
            this.colIsPunish.Name = "colIsPunish";
            this.colIsPunish.Visible = true;
            this.colIsPunish.VisibleIndex = 38;
            this.colIsPunish.Width = 95;
            // 
            // colClaimState
            // 
            this.colClaimState.Caption = "理赔状态";
            this.colClaimState.ColumnEdit = this.gccbClaimState;
            this.colClaimState.FieldName = "ClaimState";
            this.colClaimState.Name = "colClaimState";
            this.colClaimState.Visible = true;
            this.colClaimState.VisibleIndex = 39;
            // 
            // gccbClaimState
            // 
            this.gccbClaimState.AutoHeight = false;
            this.gccbClaimState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbClaimState.Name = "gccbClaimState";
            // 
            // colFirstReplyOverTime
            // 
            this.colFirstReplyOverTime.Caption = "首次回复超时时长";
            this.colFirstReplyOverTime.FieldName = "FirstReplyOverTime";
            this.colFirstReplyOverTime.Name = "colFirstReplyOverTime";
            this.colFirstReplyOverTime.Visible = true;
            this.colFirstReplyOverTime.VisibleIndex = 40;
            this.colFirstReplyOverTime.Width = 105;
            // 
            // colApplyCompleteIsOverTime
            // 
            this.colApplyCompleteIsOverTime.Caption = "申请完结是否超时";
            this.colApplyCompleteIsOverTime.FieldName = "ApplyCompleteIsOverTime";
            this.colApplyCompleteIsOverTime.Name = "colApplyCompleteIsOverTime";
            this.colApplyCompleteIsOverTime.Width = 108;
            // 
            // colApplyCompleteOverTme
            // 
            this.colApplyCompleteOverTme.Caption = "申请完结超时时长";
            this.colApplyCompleteOverTme.FieldName = "ApplyCompleteOverTme";
            this.colApplyCompleteOverTme.Name = "colApplyCompleteOverTme";
            this.colApplyCompleteOverTme.Width = 107;
            // 
            // colCompleteOverTimeValue
            // 
            this.colCompleteOverTimeValue.Caption = "完结超时时长";
            this.colCompleteOverTimeValue.FieldName = "CompleteOverTimeValue";
            this.colCompleteOverTimeValue.Name = "colCompleteOverTimeValue";
            this.colCompleteOverTimeValue.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "投诉终端标识";
            this.gridColumn1.FieldName = "TerminalSignTypeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 41;
            this.gridColumn1.Width = 110;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "是否者打标";
            this.gridColumn2.FieldName = "MakingName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Width = 120;
            // 
            // colDeliveryEmpCode
            // 
            this.colDeliveryEmpCode.Caption = "派件业务员工号";
            this.colDeliveryEmpCode.FieldName = "JgTraceDeliveryEmpCode";
            this.colDeliveryEmpCode.Name = "colDeliveryEmpCode";
            this.colDeliveryEmpCode.Visible = true;
            this.colDeliveryEmpCode.VisibleIndex = 42;
            // 
            // colDeliveryEmpName
            // 
            this.colDeliveryEmpName.Caption = "派件业务员姓名";
            this.colDeliveryEmpName.FieldName = "JgTraceDeliveryEmpName";
            this.colDeliveryEmpName.Name = "colDeliveryEmpName";
            this.colDeliveryEmpName.Visible = true;
            this.colDeliveryEmpName.VisibleIndex = 43;
            // 
            // colDeliveryEmpMobile
            // 
            this.colDeliveryEmpMobile.Caption = "派件业务员电话";
            this.colDeliveryEmpMobile.FieldName = "JgTraceDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Name = "colDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Visible = true;
            this.colDeliveryEmpMobile.VisibleIndex = 44;
            // 
            // colWlCustomerCode
            // 
            this.colWlCustomerCode.Caption = "发放客户编码";
            this.colWlCustomerCode.FieldName = "WlCustomerCode";
            this.colWlCustomerCode.Name = "colWlCustomerCode";
            this.colWlCustomerCode.Visible = true;
            this.colWlCustomerCode.VisibleIndex = 45;
            this.colWlCustomerCode.Width = 92;
            // 
            // colWlCustomerName
            // 
            this.colWlCustomerName.Caption = "发放客户名称";
            this.colWlCustomerName.FieldName = "WlCustomerName";
            this.colWlCustomerName.Name = "colWlCustomerName";
            this.colWlCustomerName.Visible = true;
            this.colWlCustomerName.VisibleIndex = 46;
            this.colWlCustomerName.Width = 92;
            // 
            // colLanShouTime
            // 
            this.colLanShouTime.Caption = "揽收时间";
            this.colLanShouTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLanShouTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLanShouTime.FieldName = "JgTraceCollectTime";
            this.colLanShouTime.Name = "colLanShouTime";
            this.colLanShouTime.Visible = true;
            this.colLanShouTime.VisibleIndex = 47;
            this.colLanShouTime.Width = 176;
            // 
            // colAssistState
            // 
            this.colAssistState.Caption = "介入状态";
            this.colAssistState.ColumnEdit = this.gccbAssistState;
            this.colAssistState.FieldName = "AssistState";
            this.colAssistState.Name = "colAssistState";
            this.colAssistState.Visible = true;
            this.colAssistState.VisibleIndex = 4;
            // 
            // gccbAssistState
            // 
            this.gccbAssistState.AutoHeight = false;
            this.gccbAssistState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAssistState.Name = "gccbAssistState";
            // 
            // colAssistProcessTimeValue
            // 
            this.colAssistProcessTimeValue.Caption = "介入倒计时";
            this.colAssistProcessTimeValue.FieldName = "AssistProcessTimeValue";
            this.colAssistProcessTimeValue.Name = "colAssistProcessTimeValue";
            this.colAssistProcessTimeValue.Visible = true;
            this.colAssistProcessTimeValue.VisibleIndex = 12;
            this.colAssistProcessTimeValue.Width = 130;
            // 
            // colCountdown
            // 
            this.colCountdown.Caption = "倒计时";
            this.colCountdown.FieldName = "RequireReplyCountdown";
            this.colCountdown.Name = "colCountdown";
            this.colCountdown.ToolTip = "倒计时：首响倒计时，工单下发后开始30分钟首响倒计时，负数为工单超时时间，外呼成功后倒计时停止。倒计时为黄色代表需进行处理，红色代表有客户要求时效，黑色时代表工单已经外呼或被介入";
            this.colCountdown.Visible = true;
            this.colCountdown.VisibleIndex = 1;
            this.colCountdown.Width = 96;
            // 
            // colOrderTagName
            // 
            this.colOrderTagName.Caption = "订单标识";
            this.colOrderTagName.FieldName = "OrderTagName";
            this.colOrderTagName.Name = "colOrderTagName";
            this.colOrderTagName.Visible = true;
            this.colOrderTagName.VisibleIndex = 8;
            // 
            // colOrderChannelName
            // 
            this.colOrderChannelName.Caption = "订单渠道";
            this.colOrderChannelName.FieldName = "OrderChannelName";
            this.colOrderChannelName.Name = "colOrderChannelName";
            this.colOrderChannelName.Visible = true;
            this.colOrderChannelName.VisibleIndex = 9;
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // chkAccept
            // 
            this.chkAccept.Location = new System.Drawing.Point(682, 137);
            this.chkAccept.Name = "chkAccept";
            this.chkAccept.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAccept.Properties.Appearance.Options.UseForeColor = true;
            this.chkAccept.Properties.Caption = "本司受理";
            this.chkAccept.Size = new System.Drawing.Size(76, 19);
            this.chkAccept.TabIndex = 397;
            this.chkAccept.CheckedChanged += new System.EventHandler(this.chkAccept_CheckedChanged);
            // 
            // chkRegisert
            // 
            this.chkRegisert.Location = new System.Drawing.Point(682, 137);
            this.chkRegisert.Name = "chkRegisert";
            this.chkRegisert.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkRegisert.Properties.Appearance.Options.UseForeColor = true;
            this.chkRegisert.Properties.Caption = "本司受理";
            this.chkRegisert.Size = new System.Drawing.Size(76, 19);
            this.chkRegisert.TabIndex = 397;
            this.chkRegisert.CheckedChanged += new System.EventHandler(this.chkAccept_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gvExportData;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.gccbExComplaintType,
            this.gccbExTypeCode,
            this.gccbExComplaintSourceId,
            this.gccbExBigProblemId,
            this.gccbExSmallProblemId,
            this.gccbExStateId,
            this.gccbExLastReplyStation,
            this.gccbExPriorLevel,
            this.repositoryItemLookUpEdit14,
            this.gccbExRegisterStationCode,
            this.gccbExReminders,
            this.gccbExAppealStatus,
            this.gccbExIsApplyAssist,
            this.gccbExAcceptStationName,
            this.gccbExComplaintProvName,
            this.gccbExComplaintManageName,
            this.gccbExSendProvName,
            this.gccbExSendManageAreaName,
            this.gccbExComplaintUserType,
            this.gccbExClaimState});
            this.gridControl1.Size = new System.Drawing.Size(1168, 740);
            this.gridControl1.TabIndex = 182;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportData});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintDataInfo);
            // 
            // gvExportData
            // 
            this.gvExportData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcExID,
            this.gcExWaybillNo,
            this.gcExTypeCode,
            this.gcExBigProblemId,
            this.gcExSmallProblemId,
            this.gcExComplaintSourceId,
            this.gcExRegisterStationCode,
            this.gcExRegisterUserName,
            this.gcExComplaintTime,
            this.gcExProcessTime,
            this.gcExOverTime,
            this.gcExOverTimeValue,
            this.gcExLastReplyTime,
            this.gcExTimeOut,
            this.gcExReminders,
            this.gcExComplaintType,
            this.gcExComplaintContent,
            this.gcExCustomerName,
            this.gcExComplaintUserType,
            this.gcExCustomerTel,
            this.gcExSendAddress,
            this.gcExSendCompany,
            this.gcExPriorLevel,
            this.gcExCompleteTime,
            this.gcExComplaintCount,
            this.gcExUpgradeToNORRARELTime,
            this.gcExOfficeName,
            this.gcExComplaintScalar,
            this.gcExAcceptUserName,
            this.gcExAcceptStationCode,
            this.gcExAcceptStationName,
            this.gcExStateId,
            this.gcExColSID,
            this.gcExBeComplaintStationCode,
            this.gcExBeComplaintStationName,
            this.gcExComplaintProvName,
            this.gcExComplaintManageName,
            this.gcExSendStationCode,
            this.gcExSendStationName,
            this.gcExSendProvName,
            this.gcExSendManageAreaName,
            this.gcExIsApplyAssist,
            this.gcExClaimState});
            this.gvExportData.GridControl = this.gridControl1;
            this.gvExportData.Name = "gvExportData";
            this.gvExportData.OptionsView.ColumnAutoWidth = false;
            this.gvExportData.OptionsView.ShowDetailButtons = false;
            this.gvExportData.OptionsView.ShowGroupPanel = false;
            this.gvExportData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcExAcceptStationName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcExID
            // 
            this.gcExID.Caption = "ID";
            this.gcExID.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gcExID.FieldName = "Id";
            this.gcExID.MaxWidth = 70;
            this.gcExID.MinWidth = 70;
            this.gcExID.Name = "gcExID";
            this.gcExID.Width = 70;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gcExWaybillNo
            // 
            this.gcExWaybillNo.Caption = "运单号";
            this.gcExWaybillNo.FieldName = "WaybillNo";
            this.gcExWaybillNo.MinWidth = 70;
            this.gcExWaybillNo.Name = "gcExWaybillNo";
            this.gcExWaybillNo.OptionsColumn.ReadOnly = true;
            this.gcExWaybillNo.Visible = true;
            this.gcExWaybillNo.VisibleIndex = 1;
            this.gcExWaybillNo.Width = 100;
            // 
            // gcExTypeCode
            // 
            this.gcExTypeCode.Caption = "业务类别";
            this.gcExTypeCode.ColumnEdit = this.gccbExTypeCode;
            this.gcExTypeCode.FieldName = "TypeCode";
            this.gcExTypeCode.Name = "gcExTypeCode";
            this.gcExTypeCode.OptionsColumn.AllowEdit = false;
            this.gcExTypeCode.OptionsColumn.ReadOnly = true;
            this.gcExTypeCode.Visible = true;
            this.gcExTypeCode.VisibleIndex = 0;
            this.gcExTypeCode.Width = 80;
            // 
            // gccbExTypeCode
            // 
            this.gccbExTypeCode.AutoHeight = false;
            this.gccbExTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExTypeCode.Name = "gccbExTypeCode";
            // 
            // gcExBigProblemId
            // 
            this.gcExBigProblemId.Caption = "问题大类";
            this.gcExBigProblemId.ColumnEdit = this.gccbExBigProblemId;
            this.gcExBigProblemId.FieldName = "BigProblemId";
            this.gcExBigProblemId.Name = "gcExBigProblemId";
            this.gcExBigProblemId.OptionsColumn.AllowEdit = false;
            this.gcExBigProblemId.OptionsColumn.ReadOnly = true;
            this.gcExBigProblemId.Visible = true;
            this.gcExBigProblemId.VisibleIndex = 2;
            this.gcExBigProblemId.Width = 95;
            // 
            // gccbExBigProblemId
            // 
            this.gccbExBigProblemId.AutoHeight = false;
            this.gccbExBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExBigProblemId.Name = "gccbExBigProblemId";
            // 
            // gcExSmallProblemId
            // 
            this.gcExSmallProblemId.Caption = "问题小类";
            this.gcExSmallProblemId.ColumnEdit = this.gccbExSmallProblemId;
            this.gcExSmallProblemId.FieldName = "SmallProblemId";
            this.gcExSmallProblemId.MinWidth = 60;
            this.gcExSmallProblemId.Name = "gcExSmallProblemId";
            this.gcExSmallProblemId.OptionsColumn.AllowEdit = false;
            this.gcExSmallProblemId.OptionsColumn.ReadOnly = true;
            this.gcExSmallProblemId.Visible = true;
            this.gcExSmallProblemId.VisibleIndex = 3;
            this.gcExSmallProblemId.Width = 100;
            // 
            // gccbExSmallProblemId
            // 
            this.gccbExSmallProblemId.AutoHeight = false;
            this.gccbExSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExSmallProblemId.Name = "gccbExSmallProblemId";
            // 
            // gcExComplaintSourceId
            // 
            this.gcExComplaintSourceId.Caption = "来源名称";
            this.gcExComplaintSourceId.FieldName = "ComplaintSourceName";
            this.gcExComplaintSourceId.Name = "gcExComplaintSourceId";
            this.gcExComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.gcExComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.gcExComplaintSourceId.Visible = true;
            this.gcExComplaintSourceId.VisibleIndex = 4;
            this.gcExComplaintSourceId.Width = 80;
            // 
            // gcExRegisterStationCode
            // 
            this.gcExRegisterStationCode.Caption = "登记网点";
            this.gcExRegisterStationCode.ColumnEdit = this.gccbExRegisterStationCode;
            this.gcExRegisterStationCode.FieldName = "RegisterStationCode";
            this.gcExRegisterStationCode.MaxWidth = 150;
            this.gcExRegisterStationCode.MinWidth = 120;
            this.gcExRegisterStationCode.Name = "gcExRegisterStationCode";
            this.gcExRegisterStationCode.OptionsColumn.AllowEdit = false;
            this.gcExRegisterStationCode.OptionsColumn.ReadOnly = true;
            this.gcExRegisterStationCode.Visible = true;
            this.gcExRegisterStationCode.VisibleIndex = 5;
            this.gcExRegisterStationCode.Width = 120;
            // 
            // gccbExRegisterStationCode
            // 
            this.gccbExRegisterStationCode.AutoHeight = false;
            this.gccbExRegisterStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExRegisterStationCode.Name = "gccbExRegisterStationCode";
            // 
            // gcExRegisterUserName
            // 
            this.gcExRegisterUserName.Caption = "登记人姓名";
            this.gcExRegisterUserName.FieldName = "RegisterUserName";
            this.gcExRegisterUserName.MaxWidth = 80;
            this.gcExRegisterUserName.MinWidth = 60;
            this.gcExRegisterUserName.Name = "gcExRegisterUserName";
            this.gcExRegisterUserName.OptionsColumn.AllowEdit = false;
            this.gcExRegisterUserName.OptionsColumn.ReadOnly = true;
            this.gcExRegisterUserName.Visible = true;
            this.gcExRegisterUserName.VisibleIndex = 6;
            this.gcExRegisterUserName.Width = 72;
            // 
            // gcExComplaintTime
            // 
            this.gcExComplaintTime.Caption = "投诉时间";
            this.gcExComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcExComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcExComplaintTime.FieldName = "ComplaintTime";
            this.gcExComplaintTime.MinWidth = 121;
            this.gcExComplaintTime.Name = "gcExComplaintTime";
            this.gcExComplaintTime.OptionsColumn.AllowEdit = false;
            this.gcExComplaintTime.OptionsColumn.ReadOnly = true;
            this.gcExComplaintTime.Visible = true;
            this.gcExComplaintTime.VisibleIndex = 7;
            this.gcExComplaintTime.Width = 130;
            // 
            // gcExProcessTime
            // 
            this.gcExProcessTime.Caption = "首次回复时间";
            this.gcExProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcExProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcExProcessTime.FieldName = "ProcessTime";
            this.gcExProcessTime.Name = "gcExProcessTime";
            this.gcExProcessTime.OptionsColumn.AllowEdit = false;
            this.gcExProcessTime.OptionsColumn.ReadOnly = true;
            this.gcExProcessTime.Visible = true;
            this.gcExProcessTime.VisibleIndex = 8;
            this.gcExProcessTime.Width = 130;
            // 
            // gcExOverTime
            // 
            this.gcExOverTime.Caption = "是否超时";
            this.gcExOverTime.FieldName = "IsOverTime";
            this.gcExOverTime.Name = "gcExOverTime";
            this.gcExOverTime.Visible = true;
            this.gcExOverTime.VisibleIndex = 9;
            this.gcExOverTime.Width = 60;
            // 
            // gcExOverTimeValue
            // 
            this.gcExOverTimeValue.Caption = "超时时长";
            this.gcExOverTimeValue.FieldName = "OverTimeValue";
            this.gcExOverTimeValue.Name = "gcExOverTimeValue";
            this.gcExOverTimeValue.Visible = true;
            this.gcExOverTimeValue.VisibleIndex = 10;
            this.gcExOverTimeValue.Width = 120;
            // 
            // gcExLastReplyTime
            // 
            this.gcExLastReplyTime.Caption = "最后回复时间";
            this.gcExLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcExLastReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcExLastReplyTime.FieldName = "LastReplyTime";
            this.gcExLastReplyTime.Name = "gcExLastReplyTime";
            this.gcExLastReplyTime.OptionsColumn.AllowEdit = false;
            this.gcExLastReplyTime.OptionsColumn.ReadOnly = true;
            this.gcExLastReplyTime.Visible = true;
            this.gcExLastReplyTime.VisibleIndex = 11;
            this.gcExLastReplyTime.Width = 130;
            // 
            // gcExTimeOut
            // 
            this.gcExTimeOut.Caption = "是否超期";
            this.gcExTimeOut.FieldName = "IsTimeOut";
            this.gcExTimeOut.Name = "gcExTimeOut";
            this.gcExTimeOut.Visible = true;
            this.gcExTimeOut.VisibleIndex = 12;
            this.gcExTimeOut.Width = 80;
            // 
            // gcExReminders
            // 
            this.gcExReminders.Caption = "催办次数";
            this.gcExReminders.ColumnEdit = this.gccbExReminders;
            this.gcExReminders.FieldName = "Extend1";
            this.gcExReminders.Name = "gcExReminders";
            this.gcExReminders.Visible = true;
            this.gcExReminders.VisibleIndex = 13;
            this.gcExReminders.Width = 65;
            // 
            // gccbExReminders
            // 
            this.gccbExReminders.AutoHeight = false;
            this.gccbExReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExReminders.Name = "gccbExReminders";
            // 
            // gcExComplaintType
            // 
            this.gcExComplaintType.Caption = "投诉类型";
            this.gcExComplaintType.ColumnEdit = this.gccbExComplaintType;
            this.gcExComplaintType.FieldName = "ComplaintType";
            this.gcExComplaintType.Name = "gcExComplaintType";
            this.gcExComplaintType.OptionsColumn.AllowEdit = false;
            this.gcExComplaintType.OptionsColumn.ReadOnly = true;
            this.gcExComplaintType.Visible = true;
            this.gcExComplaintType.VisibleIndex = 14;
            this.gcExComplaintType.Width = 80;
            // 
            // gccbExComplaintType
            // 
            this.gccbExComplaintType.AutoHeight = false;
            this.gccbExComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintType.Name = "gccbExComplaintType";
            // 
            // gcExComplaintContent
            // 
            this.gcExComplaintContent.Caption = "投诉内容";
            this.gcExComplaintContent.FieldName = "ComplaintContent";
            this.gcExComplaintContent.Name = "gcExComplaintContent";
            this.gcExComplaintContent.Visible = true;
            this.gcExComplaintContent.VisibleIndex = 15;
            this.gcExComplaintContent.Width = 100;
            // 
            // gcExCustomerName
            // 
            this.gcExCustomerName.Caption = "客户姓名";
            this.gcExCustomerName.FieldName = "CustomerName";
            this.gcExCustomerName.Name = "gcExCustomerName";
            this.gcExCustomerName.Visible = true;
            this.gcExCustomerName.VisibleIndex = 16;
            // 
            // gcExComplaintUserType
            // 
            this.gcExComplaintUserType.Caption = "客户类型";
            this.gcExComplaintUserType.ColumnEdit = this.gccbExComplaintUserType;
            this.gcExComplaintUserType.FieldName = "ComplaintUserType";
            this.gcExComplaintUserType.Name = "gcExComplaintUserType";
            this.gcExComplaintUserType.Visible = true;
            this.gcExComplaintUserType.VisibleIndex = 17;
            // 
            // gccbExComplaintUserType
            // 
            this.gccbExComplaintUserType.AutoHeight = false;
            this.gccbExComplaintUserType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintUserType.Name = "gccbExComplaintUserType";
            // 
            // gcExCustomerTel
            // 
            this.gcExCustomerTel.Caption = "客户电话";
            this.gcExCustomerTel.FieldName = "CustomerTel";
            this.gcExCustomerTel.Name = "gcExCustomerTel";
            this.gcExCustomerTel.Visible = true;
            this.gcExCustomerTel.VisibleIndex = 18;
            // 
            // gcExSendAddress
            // 
            this.gcExSendAddress.Caption = "发件地址";
            this.gcExSendAddress.FieldName = "SendAddress";
            this.gcExSendAddress.Name = "gcExSendAddress";
            this.gcExSendAddress.Visible = true;
            this.gcExSendAddress.VisibleIndex = 19;
            // 
            // gcExSendCompany
            // 
            this.gcExSendCompany.Caption = "发件公司";
            this.gcExSendCompany.FieldName = "SendCompany";
            this.gcExSendCompany.Name = "gcExSendCompany";
            // 
            // gcExPriorLevel
            // 
            this.gcExPriorLevel.Caption = "优先级别";
            this.gcExPriorLevel.ColumnEdit = this.gccbExPriorLevel;
            this.gcExPriorLevel.FieldName = "PriorLevel";
            this.gcExPriorLevel.Name = "gcExPriorLevel";
            this.gcExPriorLevel.OptionsColumn.AllowEdit = false;
            this.gcExPriorLevel.OptionsColumn.ReadOnly = true;
            this.gcExPriorLevel.Visible = true;
            this.gcExPriorLevel.VisibleIndex = 20;
            this.gcExPriorLevel.Width = 65;
            // 
            // gccbExPriorLevel
            // 
            this.gccbExPriorLevel.AutoHeight = false;
            this.gccbExPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExPriorLevel.Name = "gccbExPriorLevel";
            // 
            // gcExCompleteTime
            // 
            this.gcExCompleteTime.Caption = "完成时间";
            this.gcExCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcExCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcExCompleteTime.FieldName = "CompleteTime";
            this.gcExCompleteTime.MinWidth = 121;
            this.gcExCompleteTime.Name = "gcExCompleteTime";
            this.gcExCompleteTime.OptionsColumn.AllowEdit = false;
            this.gcExCompleteTime.OptionsColumn.ReadOnly = true;
            this.gcExCompleteTime.Visible = true;
            this.gcExCompleteTime.VisibleIndex = 21;
            this.gcExCompleteTime.Width = 130;
            // 
            // gcExComplaintCount
            // 
            this.gcExComplaintCount.Caption = "投诉次数";
            this.gcExComplaintCount.FieldName = "ComplaintCount";
            this.gcExComplaintCount.MinWidth = 50;
            this.gcExComplaintCount.Name = "gcExComplaintCount";
            this.gcExComplaintCount.OptionsColumn.AllowEdit = false;
            this.gcExComplaintCount.OptionsColumn.ReadOnly = true;
            this.gcExComplaintCount.Visible = true;
            this.gcExComplaintCount.VisibleIndex = 22;
            this.gcExComplaintCount.Width = 65;
            // 
            // gcExUpgradeToNORRARELTime
            // 
            this.gcExUpgradeToNORRARELTime.Caption = "转恒达时间";
            this.gcExUpgradeToNORRARELTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcExUpgradeToNORRARELTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcExUpgradeToNORRARELTime.FieldName = "Extend2";
            this.gcExUpgradeToNORRARELTime.Name = "gcExUpgradeToNORRARELTime";
            this.gcExUpgradeToNORRARELTime.Visible = true;
            this.gcExUpgradeToNORRARELTime.VisibleIndex = 23;
            // 
            // gcExOfficeName
            // 
            this.gcExOfficeName.Caption = "受理局";
            this.gcExOfficeName.FieldName = "OfficeName";
            this.gcExOfficeName.Name = "gcExOfficeName";
            this.gcExOfficeName.Visible = true;
            this.gcExOfficeName.VisibleIndex = 24;
            this.gcExOfficeName.Width = 65;
            // 
            // gcExComplaintScalar
            // 
            this.gcExComplaintScalar.Caption = "投诉标量";
            this.gcExComplaintScalar.FieldName = "ComplaintScalar";
            this.gcExComplaintScalar.Name = "gcExComplaintScalar";
            this.gcExComplaintScalar.Visible = true;
            this.gcExComplaintScalar.VisibleIndex = 25;
            // 
            // gcExAcceptUserName
            // 
            this.gcExAcceptUserName.Caption = "接单人名称";
            this.gcExAcceptUserName.FieldName = "AcceptUserName";
            this.gcExAcceptUserName.MinWidth = 60;
            this.gcExAcceptUserName.Name = "gcExAcceptUserName";
            this.gcExAcceptUserName.OptionsColumn.AllowEdit = false;
            this.gcExAcceptUserName.OptionsColumn.ReadOnly = true;
            this.gcExAcceptUserName.Visible = true;
            this.gcExAcceptUserName.VisibleIndex = 26;
            this.gcExAcceptUserName.Width = 72;
            // 
            // gcExAcceptStationCode
            // 
            this.gcExAcceptStationCode.Caption = "接单网点编号";
            this.gcExAcceptStationCode.FieldName = "AcceptStationCode";
            this.gcExAcceptStationCode.MaxWidth = 150;
            this.gcExAcceptStationCode.MinWidth = 120;
            this.gcExAcceptStationCode.Name = "gcExAcceptStationCode";
            this.gcExAcceptStationCode.OptionsColumn.AllowEdit = false;
            this.gcExAcceptStationCode.OptionsColumn.ReadOnly = true;
            this.gcExAcceptStationCode.Visible = true;
            this.gcExAcceptStationCode.VisibleIndex = 27;
            this.gcExAcceptStationCode.Width = 120;
            // 
            // gcExAcceptStationName
            // 
            this.gcExAcceptStationName.Caption = "接单网点名称";
            this.gcExAcceptStationName.ColumnEdit = this.gccbExAcceptStationName;
            this.gcExAcceptStationName.FieldName = "AcceptStationCode";
            this.gcExAcceptStationName.Name = "gcExAcceptStationName";
            this.gcExAcceptStationName.Visible = true;
            this.gcExAcceptStationName.VisibleIndex = 38;
            this.gcExAcceptStationName.Width = 122;
            // 
            // gccbExAcceptStationName
            // 
            this.gccbExAcceptStationName.AutoHeight = false;
            this.gccbExAcceptStationName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAcceptStationName.Name = "gccbExAcceptStationName";
            // 
            // gcExStateId
            // 
            this.gcExStateId.Caption = "处理状态";
            this.gcExStateId.ColumnEdit = this.gccbExStateId;
            this.gcExStateId.FieldName = "StateId";
            this.gcExStateId.MinWidth = 60;
            this.gcExStateId.Name = "gcExStateId";
            this.gcExStateId.OptionsColumn.AllowEdit = false;
            this.gcExStateId.OptionsColumn.ReadOnly = true;
            this.gcExStateId.Visible = true;
            this.gcExStateId.VisibleIndex = 28;
            this.gcExStateId.Width = 80;
            // 
            // gccbExStateId
            // 
            this.gccbExStateId.AutoHeight = false;
            this.gccbExStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExStateId.Name = "gccbExStateId";
            // 
            // gcExColSID
            // 
            this.gcExColSID.Caption = "SID";
            this.gcExColSID.FieldName = "SId";
            this.gcExColSID.Name = "gcExColSID";
            // 
            // gcExBeComplaintStationCode
            // 
            this.gcExBeComplaintStationCode.Caption = "被投诉网点";
            this.gcExBeComplaintStationCode.FieldName = "BeComplaintStationCode";
            this.gcExBeComplaintStationCode.Name = "gcExBeComplaintStationCode";
            this.gcExBeComplaintStationCode.OptionsColumn.AllowEdit = false;
            this.gcExBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.gcExBeComplaintStationCode.Visible = true;
            this.gcExBeComplaintStationCode.VisibleIndex = 29;
            this.gcExBeComplaintStationCode.Width = 117;
            // 
            // gcExBeComplaintStationName
            // 
            this.gcExBeComplaintStationName.Caption = "被投诉网点名称";
            this.gcExBeComplaintStationName.FieldName = "BeComplaintStationName";
            this.gcExBeComplaintStationName.Name = "gcExBeComplaintStationName";
            this.gcExBeComplaintStationName.OptionsColumn.AllowEdit = false;
            this.gcExBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.gcExBeComplaintStationName.Visible = true;
            this.gcExBeComplaintStationName.VisibleIndex = 30;
            this.gcExBeComplaintStationName.Width = 117;
            // 
            // gcExComplaintProvName
            // 
            this.gcExComplaintProvName.Caption = "被投诉网点所属省";
            this.gcExComplaintProvName.ColumnEdit = this.gccbExComplaintProvName;
            this.gcExComplaintProvName.FieldName = "ComplaintProvName";
            this.gcExComplaintProvName.Name = "gcExComplaintProvName";
            this.gcExComplaintProvName.Visible = true;
            this.gcExComplaintProvName.VisibleIndex = 31;
            this.gcExComplaintProvName.Width = 109;
            // 
            // gccbExComplaintProvName
            // 
            this.gccbExComplaintProvName.AutoHeight = false;
            this.gccbExComplaintProvName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintProvName.Name = "gccbExComplaintProvName";
            // 
            // gcExComplaintManageName
            // 
            this.gcExComplaintManageName.Caption = "被投诉网点所属管理区";
            this.gcExComplaintManageName.ColumnEdit = this.gccbExComplaintManageName;
            this.gcExComplaintManageName.FieldName = "ComplaintManagementName";
            this.gcExComplaintManageName.Name = "gcExComplaintManageName";
            this.gcExComplaintManageName.Visible = true;
            this.gcExComplaintManageName.VisibleIndex = 32;
            this.gcExComplaintManageName.Width = 127;
            // 
            // gccbExComplaintManageName
            // 
            this.gccbExComplaintManageName.AutoHeight = false;
            this.gccbExComplaintManageName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintManageName.Name = "gccbExComplaintManageName";
            // 
            // gcExSendStationCode
            // 
            this.gcExSendStationCode.Caption = "发件网点";
            this.gcExSendStationCode.FieldName = "SendStationCode";
            this.gcExSendStationCode.MaxWidth = 150;
            this.gcExSendStationCode.MinWidth = 100;
            this.gcExSendStationCode.Name = "gcExSendStationCode";
            this.gcExSendStationCode.OptionsColumn.ReadOnly = true;
            this.gcExSendStationCode.Visible = true;
            this.gcExSendStationCode.VisibleIndex = 33;
            this.gcExSendStationCode.Width = 100;
            // 
            // gcExSendStationName
            // 
            this.gcExSendStationName.Caption = "发件网点名称";
            this.gcExSendStationName.FieldName = "SendStationName";
            this.gcExSendStationName.Name = "gcExSendStationName";
            this.gcExSendStationName.Visible = true;
            this.gcExSendStationName.VisibleIndex = 34;
            this.gcExSendStationName.Width = 111;
            // 
            // gcExSendProvName
            // 
            this.gcExSendProvName.Caption = "发件网点所属省";
            this.gcExSendProvName.ColumnEdit = this.gccbExSendProvName;
            this.gcExSendProvName.FieldName = "SendProvName";
            this.gcExSendProvName.Name = "gcExSendProvName";
            this.gcExSendProvName.Visible = true;
            this.gcExSendProvName.VisibleIndex = 35;
            this.gcExSendProvName.Width = 93;
            // 
            // gccbExSendProvName
            // 
            this.gccbExSendProvName.AutoHeight = false;
            this.gccbExSendProvName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExSendProvName.Name = "gccbExSendProvName";
            // 
            // gcExSendManageAreaName
            // 
            this.gcExSendManageAreaName.Caption = "发件网点所属管理区";
            this.gcExSendManageAreaName.ColumnEdit = this.gccbExSendManageAreaName;
            this.gcExSendManageAreaName.FieldName = "SendManagementName";
            this.gcExSendManageAreaName.Name = "gcExSendManageAreaName";
            this.gcExSendManageAreaName.Visible = true;
            this.gcExSendManageAreaName.VisibleIndex = 36;
            this.gcExSendManageAreaName.Width = 123;
            // 
            // gccbExSendManageAreaName
            // 
            this.gccbExSendManageAreaName.AutoHeight = false;
            this.gccbExSendManageAreaName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExSendManageAreaName.Name = "gccbExSendManageAreaName";
            // 
            // gcExIsApplyAssist
            // 
            this.gcExIsApplyAssist.Caption = "申请协助状态";
            this.gcExIsApplyAssist.ColumnEdit = this.gccbExIsApplyAssist;
            this.gcExIsApplyAssist.FieldName = "IsApplyAssist";
            this.gcExIsApplyAssist.Name = "gcExIsApplyAssist";
            this.gcExIsApplyAssist.Visible = true;
            this.gcExIsApplyAssist.VisibleIndex = 37;
            this.gcExIsApplyAssist.Width = 120;
            // 
            // gccbExIsApplyAssist
            // 
            this.gccbExIsApplyAssist.AutoHeight = false;
            this.gccbExIsApplyAssist.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExIsApplyAssist.Name = "gccbExIsApplyAssist";
            // 
            // gcExClaimState
            // 
            this.gcExClaimState.Caption = "理赔状态";
            this.gcExClaimState.ColumnEdit = this.gccbExClaimState;
            this.gcExClaimState.FieldName = "ClaimState";
            this.gcExClaimState.Name = "gcExClaimState";
            this.gcExClaimState.Visible = true;
            this.gcExClaimState.VisibleIndex = 39;
            this.gcExClaimState.Width = 90;
            // 
            // gccbExClaimState
            // 
            this.gccbExClaimState.AutoHeight = false;
            this.gccbExClaimState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExClaimState.Name = "gccbExClaimState";
            // 
            // gccbExComplaintSourceId
            // 
            this.gccbExComplaintSourceId.AutoHeight = false;
            this.gccbExComplaintSourceId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintSourceId.Name = "gccbExComplaintSourceId";
            // 
            // gccbExLastReplyStation
            // 
            this.gccbExLastReplyStation.AutoHeight = false;
            this.gccbExLastReplyStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExLastReplyStation.Name = "gccbExLastReplyStation";
            // 
            // repositoryItemLookUpEdit14
            // 
            this.repositoryItemLookUpEdit14.AutoHeight = false;
            this.repositoryItemLookUpEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit14.Name = "repositoryItemLookUpEdit14";
            // 
            // gccbExAppealStatus
            // 
            this.gccbExAppealStatus.AutoHeight = false;
            this.gccbExAppealStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAppealStatus.Name = "gccbExAppealStatus";
            // 
            // UcStationGeneralComplaintQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.gridControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcStationGeneralComplaintQuery";
            this.Size = new System.Drawing.Size(1168, 740);
            this.Load += new System.EventHandler(this.UcBackComplaintQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbbPhoneConnectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOutCallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAssistState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNoList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyAccept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoApplyComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationNoReply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClaimState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbExpressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkreg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbxiezhu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplaintStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFenliu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstReplyState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyAssist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoLiabilityStation.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintExpressType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegisert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExRegisterStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintUserType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAcceptStationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintProvName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintManageName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendProvName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendManageAreaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExIsApplyAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExClaimState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintSourceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExLastReplyStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAppealStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
