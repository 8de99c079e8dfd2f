using DevExpress.XtraEditors.Repository;
namespace C5.CRM.Client.ComplaintConsult
{
    partial class UcInitiativeInterveneComplaintQuery
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcInitiativeInterveneComplaintQuery));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderTag = new DevExpress.XtraEditors.LookUpEdit();
            this.labOrderChannel = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbDataSortType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDataSortType = new DevExpress.XtraEditors.LabelControl();
            this.btnSnatchWaybill = new DevExpress.XtraEditors.SimpleButton();
            this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.chkShouldApply = new DevExpress.XtraEditors.CheckEdit();
            this.chkCompleteShould = new DevExpress.XtraEditors.CheckEdit();
            this.teCompleteEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teCompleteStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.lbCompleteTime = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkSameRegion = new DevExpress.XtraEditors.CheckEdit();
            this.lblRegisterStatonCode = new DevExpress.XtraEditors.LabelControl();
            this.txtRegisterStatonCode = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectRegisterStation = new DevExpress.XtraEditors.SimpleButton();
            this.ccbStateId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labComplaintSource = new DevExpress.XtraEditors.LabelControl();
            this.txtAssistProcessUser = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectAssistProcessUser = new DevExpress.XtraEditors.SimpleButton();
            this.lblAssistProcessUser = new DevExpress.XtraEditors.LabelControl();
            this.chkMyActiveAssist = new DevExpress.XtraEditors.CheckEdit();
            this.chkExportAssist = new DevExpress.XtraEditors.CheckEdit();
            this.chkOverCompleteTime = new DevExpress.XtraEditors.CheckEdit();
            this.chkStationAssist = new DevExpress.XtraEditors.CheckEdit();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.chkReplyTimeOut = new DevExpress.XtraEditors.CheckEdit();
            this.ccbDutyProvinceCode = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtMaxGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.lblStatisticsOrgType = new DevExpress.XtraEditors.LabelControl();
            this.ccbAcceptProvinceCode = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblRegisterStationOrg = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsValue = new DevExpress.XtraEditors.LabelControl();
            this.teActiveAssistEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teActiveAssistStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dtActiveAssistStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dtActiveAssistEndDate = new DevExpress.XtraEditors.DateEdit();
            this.teComplaintEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teComplaintStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsApplyAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbApplyAssist = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbGoodsType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGoodsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAcceptStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbAppealStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChannelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAssistState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAssistProcessTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessUserMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colProcessUserRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colOrderTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.waybillNoComplaintDetail = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gcExComplaintInfo = new DevExpress.XtraGrid.GridControl();
            this.gvExComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExStateId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExIsApplyAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExIsApplyAssist = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExGoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExGoodsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExLastReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExRegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAcceptStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAcceptStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExComplaintSourceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExActiveAssistTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAssistComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAssistComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAssistComplaintCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExAssistComplaintReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAssistComplaintReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExAssistSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAssistSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAssistSendStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExAssistSendStationReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAssistSendStationReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExAssistProcessUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAssistProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAssistProcessStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAssistProcessStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAssistProcessStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colxRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExRegisterStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExRegisterStationName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExDutyStationProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExDutyStationProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExAcceptStationProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExAcceptStationProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExSendStationProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExSendStationProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colApply_Time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExComplaintLevelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChannelNameExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExGoodsType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExTimeOutComplaintInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExTimeOutStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChannelNameTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTagNametimeout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExTimeOutReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDataSortType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShouldApply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompleteShould.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSameRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStatonCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbStateId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssistProcessUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyActiveAssist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExportAssist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverCompleteTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationAssist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReplyTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbDutyProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbAcceptProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teActiveAssistEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teActiveAssistStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActiveAssistStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActiveAssistStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActiveAssistEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActiveAssistEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbGoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waybillNoComplaintDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExComplaintInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExIsApplyAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAcceptStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistComplaintCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistComplaintReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistSendStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistSendStationReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistProcessStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExRegisterStationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExDutyStationProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAcceptStationProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendStationProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExGoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExTimeOutComplaintInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExTimeOutStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExTimeOutReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit16)).BeginInit();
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
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(430, 24);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbSmallProblem.TabIndex = 5;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(248, 24);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 4;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(195, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "问题大类";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 143);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查 询";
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
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(378, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "问题小类";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(276, 72);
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
            this.labelControl14.Location = new System.Drawing.Point(257, 75);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(66, 72);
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
            this.pagerControl1.Location = new System.Drawing.Point(0, 709);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1049, 31);
            this.pagerControl1.TabIndex = 175;
            this.pagerControl1.TotalRecords = 0;
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbbOrderTag);
            this.groupControl1.Controls.Add(this.labOrderChannel);
            this.groupControl1.Controls.Add(this.cbbOrderChannel);
            this.groupControl1.Controls.Add(this.cbbDataSortType);
            this.groupControl1.Controls.Add(this.lblDataSortType);
            this.groupControl1.Controls.Add(this.btnSnatchWaybill);
            this.groupControl1.Controls.Add(this.lbComplaintType);
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.chkShouldApply);
            this.groupControl1.Controls.Add(this.chkCompleteShould);
            this.groupControl1.Controls.Add(this.teCompleteEndTime);
            this.groupControl1.Controls.Add(this.teCompleteStartTime);
            this.groupControl1.Controls.Add(this.lbCompleteTime);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.chkSameRegion);
            this.groupControl1.Controls.Add(this.lblRegisterStatonCode);
            this.groupControl1.Controls.Add(this.txtRegisterStatonCode);
            this.groupControl1.Controls.Add(this.btnSelectRegisterStation);
            this.groupControl1.Controls.Add(this.ccbStateId);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.labComplaintSource);
            this.groupControl1.Controls.Add(this.txtAssistProcessUser);
            this.groupControl1.Controls.Add(this.btnSelectAssistProcessUser);
            this.groupControl1.Controls.Add(this.lblAssistProcessUser);
            this.groupControl1.Controls.Add(this.chkMyActiveAssist);
            this.groupControl1.Controls.Add(this.chkExportAssist);
            this.groupControl1.Controls.Add(this.chkOverCompleteTime);
            this.groupControl1.Controls.Add(this.chkStationAssist);
            this.groupControl1.Controls.Add(this.btnReport);
            this.groupControl1.Controls.Add(this.chkReplyTimeOut);
            this.groupControl1.Controls.Add(this.ccbDutyProvinceCode);
            this.groupControl1.Controls.Add(this.txtMaxGoodsValue);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.txtMinGoodsValue);
            this.groupControl1.Controls.Add(this.lblStatisticsOrgType);
            this.groupControl1.Controls.Add(this.ccbAcceptProvinceCode);
            this.groupControl1.Controls.Add(this.lblRegisterStationOrg);
            this.groupControl1.Controls.Add(this.lblGoodsValue);
            this.groupControl1.Controls.Add(this.teActiveAssistEndTime);
            this.groupControl1.Controls.Add(this.teActiveAssistStartTime);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.dtActiveAssistStartDate);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.dtActiveAssistEndDate);
            this.groupControl1.Controls.Add(this.teComplaintEndTime);
            this.groupControl1.Controls.Add(this.teComplaintStartTime);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1049, 173);
            this.groupControl1.TabIndex = 180;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(195, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 466;
            this.labelControl4.Text = "订单标识";
            // 
            // cbbOrderTag
            // 
            this.cbbOrderTag.Location = new System.Drawing.Point(248, 119);
            this.cbbOrderTag.Name = "cbbOrderTag";
            this.cbbOrderTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderTag.Properties.ImmediatePopup = true;
            this.cbbOrderTag.Properties.NullText = "";
            this.cbbOrderTag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbOrderTag.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderTag.TabIndex = 465;
            // 
            // labOrderChannel
            // 
            this.labOrderChannel.Location = new System.Drawing.Point(13, 122);
            this.labOrderChannel.Name = "labOrderChannel";
            this.labOrderChannel.Size = new System.Drawing.Size(48, 14);
            this.labOrderChannel.TabIndex = 464;
            this.labOrderChannel.Text = "订单渠道";
            // 
            // cbbOrderChannel
            // 
            this.cbbOrderChannel.Location = new System.Drawing.Point(65, 119);
            this.cbbOrderChannel.Name = "cbbOrderChannel";
            this.cbbOrderChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderChannel.Properties.ImmediatePopup = true;
            this.cbbOrderChannel.Properties.NullText = "";
            this.cbbOrderChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbOrderChannel.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderChannel.TabIndex = 463;
            // 
            // cbbDataSortType
            // 
            this.cbbDataSortType.Location = new System.Drawing.Point(808, 72);
            this.cbbDataSortType.Name = "cbbDataSortType";
            this.cbbDataSortType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDataSortType.Properties.ImmediatePopup = true;
            this.cbbDataSortType.Properties.NullText = "";
            this.cbbDataSortType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbDataSortType.Size = new System.Drawing.Size(117, 20);
            this.cbbDataSortType.TabIndex = 461;
            // 
            // lblDataSortType
            // 
            this.lblDataSortType.Location = new System.Drawing.Point(754, 75);
            this.lblDataSortType.Name = "lblDataSortType";
            this.lblDataSortType.Size = new System.Drawing.Size(48, 14);
            this.lblDataSortType.TabIndex = 462;
            this.lblDataSortType.Text = "排序规则";
            // 
            // btnSnatchWaybill
            // 
            this.btnSnatchWaybill.Location = new System.Drawing.Point(237, 143);
            this.btnSnatchWaybill.Name = "btnSnatchWaybill";
            this.btnSnatchWaybill.Size = new System.Drawing.Size(82, 25);
            this.btnSnatchWaybill.TabIndex = 460;
            this.btnSnatchWaybill.Text = "介入主动抢单";
            this.btnSnatchWaybill.Click += new System.EventHandler(this.btnSnatchWaybill_Click);
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(754, 50);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 456;
            this.lbComplaintType.Text = "投诉类型";
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new System.Drawing.Point(808, 47);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintType.TabIndex = 455;
            this.cbbComplaintType.EditValueChanged += new System.EventHandler(this.cbbComplaintType_EditValueChanged);
            // 
            // chkShouldApply
            // 
            this.chkShouldApply.Location = new System.Drawing.Point(330, 141);
            this.chkShouldApply.Name = "chkShouldApply";
            this.chkShouldApply.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkShouldApply.Properties.Appearance.Options.UseForeColor = true;
            this.chkShouldApply.Properties.Caption = "超时应申请完结";
            this.chkShouldApply.Size = new System.Drawing.Size(108, 19);
            this.chkShouldApply.TabIndex = 454;
            this.chkShouldApply.CheckedChanged += new System.EventHandler(this.chkShouldApply_CheckedChanged);
            // 
            // chkCompleteShould
            // 
            this.chkCompleteShould.Location = new System.Drawing.Point(437, 141);
            this.chkCompleteShould.Name = "chkCompleteShould";
            this.chkCompleteShould.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkCompleteShould.Properties.Appearance.Options.UseForeColor = true;
            this.chkCompleteShould.Properties.Caption = "超时应完结";
            this.chkCompleteShould.Size = new System.Drawing.Size(92, 19);
            this.chkCompleteShould.TabIndex = 453;
            this.chkCompleteShould.CheckedChanged += new System.EventHandler(this.chkCompleteShould_CheckedChanged);
            // 
            // teCompleteEndTime
            // 
            this.teCompleteEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteEndTime.Location = new System.Drawing.Point(844, 96);
            this.teCompleteEndTime.Name = "teCompleteEndTime";
            this.teCompleteEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCompleteEndTime.Size = new System.Drawing.Size(70, 20);
            this.teCompleteEndTime.TabIndex = 450;
            // 
            // teCompleteStartTime
            // 
            this.teCompleteStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteStartTime.Location = new System.Drawing.Point(632, 96);
            this.teCompleteStartTime.Name = "teCompleteStartTime";
            this.teCompleteStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCompleteStartTime.Size = new System.Drawing.Size(70, 20);
            this.teCompleteStartTime.TabIndex = 448;
            // 
            // lbCompleteTime
            // 
            this.lbCompleteTime.Location = new System.Drawing.Point(464, 99);
            this.lbCompleteTime.Name = "lbCompleteTime";
            this.lbCompleteTime.Size = new System.Drawing.Size(48, 14);
            this.lbCompleteTime.TabIndex = 452;
            this.lbCompleteTime.Text = "完结时间";
            // 
            // dtCompliantCompleteStartDate
            // 
            this.dtCompliantCompleteStartDate.EditValue = null;
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(516, 96);
            this.dtCompliantCompleteStartDate.Name = "dtCompliantCompleteStartDate";
            this.dtCompliantCompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtCompliantCompleteStartDate.TabIndex = 447;
            // 
            // dtCompliantCompleteEndDate
            // 
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(727, 96);
            this.dtCompliantCompleteEndDate.Name = "dtCompliantCompleteEndDate";
            this.dtCompliantCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtCompliantCompleteEndDate.TabIndex = 449;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(710, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 451;
            this.labelControl5.Text = "至";
            // 
            // chkSameRegion
            // 
            this.chkSameRegion.Location = new System.Drawing.Point(794, 120);
            this.chkSameRegion.Name = "chkSameRegion";
            this.chkSameRegion.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkSameRegion.Properties.Appearance.Options.UseForeColor = true;
            this.chkSameRegion.Properties.Caption = "同区域的";
            this.chkSameRegion.Size = new System.Drawing.Size(72, 19);
            this.chkSameRegion.TabIndex = 446;
            // 
            // lblRegisterStatonCode
            // 
            this.lblRegisterStatonCode.Location = new System.Drawing.Point(756, 27);
            this.lblRegisterStatonCode.Name = "lblRegisterStatonCode";
            this.lblRegisterStatonCode.Size = new System.Drawing.Size(48, 14);
            this.lblRegisterStatonCode.TabIndex = 445;
            this.lblRegisterStatonCode.Text = "登记组织";
            // 
            // txtRegisterStatonCode
            // 
            this.txtRegisterStatonCode.Location = new System.Drawing.Point(808, 24);
            this.txtRegisterStatonCode.Name = "txtRegisterStatonCode";
            this.txtRegisterStatonCode.Properties.ReadOnly = true;
            this.txtRegisterStatonCode.Size = new System.Drawing.Size(117, 20);
            this.txtRegisterStatonCode.TabIndex = 444;
            // 
            // btnSelectRegisterStation
            // 
            this.btnSelectRegisterStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectRegisterStation.Image")));
            this.btnSelectRegisterStation.Location = new System.Drawing.Point(931, 24);
            this.btnSelectRegisterStation.Name = "btnSelectRegisterStation";
            this.btnSelectRegisterStation.Size = new System.Drawing.Size(27, 20);
            this.btnSelectRegisterStation.TabIndex = 443;
            this.btnSelectRegisterStation.Text = "查";
            this.btnSelectRegisterStation.Click += new System.EventHandler(this.btnSelectRegisterStation_Click);
            // 
            // ccbStateId
            // 
            this.ccbStateId.Location = new System.Drawing.Point(430, 47);
            this.ccbStateId.Name = "ccbStateId";
            this.ccbStateId.Properties.AllowMultiSelect = true;
            this.ccbStateId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbStateId.Properties.SelectAllItemCaption = "全选";
            this.ccbStateId.Size = new System.Drawing.Size(117, 20);
            this.ccbStateId.TabIndex = 442;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(378, 50);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 441;
            this.labelControl24.Text = "处理状态";
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(600, 47);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 439;
            // 
            // labComplaintSource
            // 
            this.labComplaintSource.Location = new System.Drawing.Point(548, 50);
            this.labComplaintSource.Name = "labComplaintSource";
            this.labComplaintSource.Size = new System.Drawing.Size(48, 14);
            this.labComplaintSource.TabIndex = 440;
            this.labComplaintSource.Text = "投诉来源";
            // 
            // txtAssistProcessUser
            // 
            this.txtAssistProcessUser.Location = new System.Drawing.Point(600, 24);
            this.txtAssistProcessUser.Name = "txtAssistProcessUser";
            this.txtAssistProcessUser.Properties.ReadOnly = true;
            this.txtAssistProcessUser.Size = new System.Drawing.Size(117, 20);
            this.txtAssistProcessUser.TabIndex = 438;
            // 
            // btnSelectAssistProcessUser
            // 
            this.btnSelectAssistProcessUser.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAssistProcessUser.Image")));
            this.btnSelectAssistProcessUser.Location = new System.Drawing.Point(723, 24);
            this.btnSelectAssistProcessUser.Name = "btnSelectAssistProcessUser";
            this.btnSelectAssistProcessUser.Size = new System.Drawing.Size(27, 20);
            this.btnSelectAssistProcessUser.TabIndex = 437;
            this.btnSelectAssistProcessUser.Text = "查";
            this.btnSelectAssistProcessUser.Click += new System.EventHandler(this.btnSelectAssistProcessUser_Click);
            // 
            // lblAssistProcessUser
            // 
            this.lblAssistProcessUser.Location = new System.Drawing.Point(560, 27);
            this.lblAssistProcessUser.Name = "lblAssistProcessUser";
            this.lblAssistProcessUser.Size = new System.Drawing.Size(36, 14);
            this.lblAssistProcessUser.TabIndex = 436;
            this.lblAssistProcessUser.Text = "介入人";
            // 
            // chkMyActiveAssist
            // 
            this.chkMyActiveAssist.Location = new System.Drawing.Point(877, 120);
            this.chkMyActiveAssist.Name = "chkMyActiveAssist";
            this.chkMyActiveAssist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyActiveAssist.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyActiveAssist.Properties.Caption = "我介入的";
            this.chkMyActiveAssist.Size = new System.Drawing.Size(72, 19);
            this.chkMyActiveAssist.TabIndex = 431;
            // 
            // chkExportAssist
            // 
            this.chkExportAssist.Location = new System.Drawing.Point(687, 120);
            this.chkExportAssist.Name = "chkExportAssist";
            this.chkExportAssist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkExportAssist.Properties.Appearance.Options.UseForeColor = true;
            this.chkExportAssist.Properties.Caption = "超时介入导出";
            this.chkExportAssist.Size = new System.Drawing.Size(96, 19);
            this.chkExportAssist.TabIndex = 430;
            // 
            // chkOverCompleteTime
            // 
            this.chkOverCompleteTime.Location = new System.Drawing.Point(594, 120);
            this.chkOverCompleteTime.Name = "chkOverCompleteTime";
            this.chkOverCompleteTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkOverCompleteTime.Properties.Appearance.Options.UseForeColor = true;
            this.chkOverCompleteTime.Properties.Caption = "超时未完结";
            this.chkOverCompleteTime.Size = new System.Drawing.Size(82, 19);
            this.chkOverCompleteTime.TabIndex = 429;
            // 
            // chkStationAssist
            // 
            this.chkStationAssist.Location = new System.Drawing.Point(484, 120);
            this.chkStationAssist.Name = "chkStationAssist";
            this.chkStationAssist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkStationAssist.Properties.Appearance.Options.UseForeColor = true;
            this.chkStationAssist.Properties.Caption = "网点申请协助";
            this.chkStationAssist.Size = new System.Drawing.Size(99, 19);
            this.chkStationAssist.TabIndex = 428;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(162, 143);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(65, 25);
            this.btnReport.TabIndex = 427;
            this.btnReport.Text = "导出";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // chkReplyTimeOut
            // 
            this.chkReplyTimeOut.Location = new System.Drawing.Point(368, 120);
            this.chkReplyTimeOut.Name = "chkReplyTimeOut";
            this.chkReplyTimeOut.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkReplyTimeOut.Properties.Appearance.Options.UseForeColor = true;
            this.chkReplyTimeOut.Properties.Caption = "超时未首次回复";
            this.chkReplyTimeOut.Size = new System.Drawing.Size(105, 19);
            this.chkReplyTimeOut.TabIndex = 426;
            // 
            // ccbDutyProvinceCode
            // 
            this.ccbDutyProvinceCode.Location = new System.Drawing.Point(248, 47);
            this.ccbDutyProvinceCode.Name = "ccbDutyProvinceCode";
            this.ccbDutyProvinceCode.Properties.AllowMultiSelect = true;
            this.ccbDutyProvinceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbDutyProvinceCode.Properties.SelectAllItemCaption = "全选";
            this.ccbDutyProvinceCode.Size = new System.Drawing.Size(117, 20);
            this.ccbDutyProvinceCode.TabIndex = 425;
            // 
            // txtMaxGoodsValue
            // 
            this.txtMaxGoodsValue.Location = new System.Drawing.Point(600, 72);
            this.txtMaxGoodsValue.Name = "txtMaxGoodsValue";
            this.txtMaxGoodsValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMaxGoodsValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMaxGoodsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMaxGoodsValue.Properties.MaxLength = 10;
            this.txtMaxGoodsValue.Size = new System.Drawing.Size(67, 20);
            this.txtMaxGoodsValue.TabIndex = 424;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(590, 75);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(4, 14);
            this.labelControl15.TabIndex = 423;
            this.labelControl15.Text = "-";
            // 
            // txtMinGoodsValue
            // 
            this.txtMinGoodsValue.Location = new System.Drawing.Point(516, 72);
            this.txtMinGoodsValue.Name = "txtMinGoodsValue";
            this.txtMinGoodsValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMinGoodsValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMinGoodsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMinGoodsValue.Properties.MaxLength = 10;
            this.txtMinGoodsValue.Size = new System.Drawing.Size(67, 20);
            this.txtMinGoodsValue.TabIndex = 422;
            // 
            // lblStatisticsOrgType
            // 
            this.lblStatisticsOrgType.Location = new System.Drawing.Point(195, 50);
            this.lblStatisticsOrgType.Name = "lblStatisticsOrgType";
            this.lblStatisticsOrgType.Size = new System.Drawing.Size(48, 14);
            this.lblStatisticsOrgType.TabIndex = 421;
            this.lblStatisticsOrgType.Text = "责任省份";
            // 
            // ccbAcceptProvinceCode
            // 
            this.ccbAcceptProvinceCode.Location = new System.Drawing.Point(66, 48);
            this.ccbAcceptProvinceCode.Name = "ccbAcceptProvinceCode";
            this.ccbAcceptProvinceCode.Properties.AllowMultiSelect = true;
            this.ccbAcceptProvinceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbAcceptProvinceCode.Properties.SelectAllItemCaption = "全选";
            this.ccbAcceptProvinceCode.Size = new System.Drawing.Size(117, 20);
            this.ccbAcceptProvinceCode.TabIndex = 419;
            // 
            // lblRegisterStationOrg
            // 
            this.lblRegisterStationOrg.Location = new System.Drawing.Point(13, 50);
            this.lblRegisterStationOrg.Name = "lblRegisterStationOrg";
            this.lblRegisterStationOrg.Size = new System.Drawing.Size(48, 14);
            this.lblRegisterStationOrg.TabIndex = 418;
            this.lblRegisterStationOrg.Text = "接单省份";
            // 
            // lblGoodsValue
            // 
            this.lblGoodsValue.Location = new System.Drawing.Point(463, 75);
            this.lblGoodsValue.Name = "lblGoodsValue";
            this.lblGoodsValue.Size = new System.Drawing.Size(48, 14);
            this.lblGoodsValue.TabIndex = 417;
            this.lblGoodsValue.Text = "内件价值";
            // 
            // teActiveAssistEndTime
            // 
            this.teActiveAssistEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teActiveAssistEndTime.Location = new System.Drawing.Point(393, 96);
            this.teActiveAssistEndTime.Name = "teActiveAssistEndTime";
            this.teActiveAssistEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teActiveAssistEndTime.Size = new System.Drawing.Size(70, 20);
            this.teActiveAssistEndTime.TabIndex = 404;
            // 
            // teActiveAssistStartTime
            // 
            this.teActiveAssistStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teActiveAssistStartTime.Location = new System.Drawing.Point(181, 96);
            this.teActiveAssistStartTime.Name = "teActiveAssistStartTime";
            this.teActiveAssistStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teActiveAssistStartTime.Size = new System.Drawing.Size(70, 20);
            this.teActiveAssistStartTime.TabIndex = 402;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 99);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 406;
            this.labelControl8.Text = "介入时间";
            // 
            // dtActiveAssistStartDate
            // 
            this.dtActiveAssistStartDate.EditValue = null;
            this.dtActiveAssistStartDate.Location = new System.Drawing.Point(65, 96);
            this.dtActiveAssistStartDate.Name = "dtActiveAssistStartDate";
            this.dtActiveAssistStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtActiveAssistStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtActiveAssistStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtActiveAssistStartDate.TabIndex = 401;
            this.dtActiveAssistStartDate.EditValueChanged += new System.EventHandler(this.dtAcceptStartDate_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(256, 99);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.TabIndex = 405;
            this.labelControl10.Text = "至";
            // 
            // dtActiveAssistEndDate
            // 
            this.dtActiveAssistEndDate.EditValue = null;
            this.dtActiveAssistEndDate.Location = new System.Drawing.Point(276, 96);
            this.dtActiveAssistEndDate.Name = "dtActiveAssistEndDate";
            this.dtActiveAssistEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtActiveAssistEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtActiveAssistEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtActiveAssistEndDate.TabIndex = 403;
            // 
            // teComplaintEndTime
            // 
            this.teComplaintEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new System.Drawing.Point(393, 72);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintEndTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintEndTime.TabIndex = 20;
            // 
            // teComplaintStartTime
            // 
            this.teComplaintStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new System.Drawing.Point(181, 72);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintStartTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintStartTime.TabIndex = 18;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(87, 143);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 75);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 173);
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
            this.gcbbAppealStatus,
            this.gccbApplyAssist,
            this.gccbAcceptStationCode,
            this.gccbGoodsType,
            this.gccbAssistState,
            this.repositoryItemImageComboBox1,
            this.repositoryItemTextEdit1,
            this.waybillNoComplaintDetail});
            this.gridControl1.Size = new System.Drawing.Size(1049, 536);
            this.gridControl1.TabIndex = 181;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colComplaintType,
            this.colJobNo,
            this.colComplaintTime,
            this.colComplaintState,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colIsApplyAssist,
            this.colPointOrderTime,
            this.colProcessTime,
            this.colGoodsName,
            this.colGoodsValue,
            this.colLastReplyTime,
            this.colLastReplayStation,
            this.colBeComplaintStationCode,
            this.colBeComplaintStationName,
            this.colRegisUserName,
            this.colAcceptUserName,
            this.colAcceptStationCode,
            this.colComplaintCount,
            this.colCompleteTime,
            this.colComplaintSourceId,
            this.colTimeOut,
            this.colOrderNo,
            this.colCustomerTel,
            this.colRegisterCode,
            this.colPriorLevel,
            this.colTypeCode,
            this.colRegisStationCode,
            this.colReminders,
            this.colAppealStatus,
            this.colOfficeName,
            this.colServiceCount,
            this.colOverTime,
            this.colOverTimeValue,
            this.colProductTypeName,
            this.colOrderChannelName,
            this.colAssistState,
            this.colAssistProcessTimeValue,
            this.colProcessUserMark,
            this.colProcessUserRemark,
            this.colOrderTag});
            this.gvComplaintProblem.GridControl = this.gridControl1;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
            this.gvComplaintProblem.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvComplaintProblem_RowStyle);
            // 
            // colOperation
            // 
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "StateId";
            this.colOperation.MaxWidth = 80;
            this.colOperation.MinWidth = 70;
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 80;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "process", null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 2;
            this.colJobNo.Width = 100;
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
            this.colComplaintState.VisibleIndex = 9;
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
            this.colBusinessSmallProblemId.VisibleIndex = 12;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colIsApplyAssist
            // 
            this.colIsApplyAssist.Caption = "申请协助状态";
            this.colIsApplyAssist.ColumnEdit = this.gccbApplyAssist;
            this.colIsApplyAssist.FieldName = "IsApplyAssist";
            this.colIsApplyAssist.Name = "colIsApplyAssist";
            this.colIsApplyAssist.Visible = true;
            this.colIsApplyAssist.VisibleIndex = 13;
            this.colIsApplyAssist.Width = 120;
            // 
            // gccbApplyAssist
            // 
            this.gccbApplyAssist.AutoHeight = false;
            this.gccbApplyAssist.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbApplyAssist.Name = "gccbApplyAssist";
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
            this.colPointOrderTime.VisibleIndex = 14;
            this.colPointOrderTime.Width = 130;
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
            this.colProcessTime.VisibleIndex = 15;
            this.colProcessTime.Width = 130;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "内件品名";
            this.colGoodsName.ColumnEdit = this.gccbGoodsType;
            this.colGoodsName.FieldName = "GoodsType";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 16;
            // 
            // gccbGoodsType
            // 
            this.gccbGoodsType.AutoHeight = false;
            this.gccbGoodsType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbGoodsType.Name = "gccbGoodsType";
            // 
            // colGoodsValue
            // 
            this.colGoodsValue.Caption = "内件价值";
            this.colGoodsValue.FieldName = "GoodsValue";
            this.colGoodsValue.Name = "colGoodsValue";
            this.colGoodsValue.Visible = true;
            this.colGoodsValue.VisibleIndex = 17;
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
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最后处理方";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "LastReplyStation";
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
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "被投诉相关网点编号";
            this.colBeComplaintStationCode.FieldName = "BeComplaintStationCode";
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 19;
            this.colBeComplaintStationCode.Width = 117;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "被投诉相关网点名称";
            this.colBeComplaintStationName.FieldName = "BeComplaintStationName";
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 20;
            this.colBeComplaintStationName.Width = 117;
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
            this.colRegisUserName.VisibleIndex = 21;
            this.colRegisUserName.Width = 60;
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
            this.colAcceptStationCode.VisibleIndex = 23;
            this.colAcceptStationCode.Width = 120;
            // 
            // gccbAcceptStationCode
            // 
            this.gccbAcceptStationCode.AutoHeight = false;
            this.gccbAcceptStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptStationCode.Name = "gccbAcceptStationCode";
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
            this.colComplaintCount.VisibleIndex = 24;
            this.colComplaintCount.Width = 65;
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
            this.colCompleteTime.VisibleIndex = 25;
            this.colCompleteTime.Width = 130;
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
            this.colComplaintSourceId.VisibleIndex = 26;
            this.colComplaintSourceId.Width = 65;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "是否超期";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Width = 60;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.Width = 110;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "客户电话";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Width = 100;
            // 
            // colRegisterCode
            // 
            this.colRegisterCode.Caption = "登记编号";
            this.colRegisterCode.FieldName = "RegisterCode";
            this.colRegisterCode.MaxWidth = 150;
            this.colRegisterCode.MinWidth = 100;
            this.colRegisterCode.Name = "colRegisterCode";
            this.colRegisterCode.OptionsColumn.ReadOnly = true;
            this.colRegisterCode.Width = 100;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "优先级别";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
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
            this.colTypeCode.Width = 65;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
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
            // colReminders
            // 
            this.colReminders.Caption = "催办状态";
            this.colReminders.ColumnEdit = this.gccbReminders;
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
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
            this.colAppealStatus.Caption = "责任申诉状态";
            this.colAppealStatus.ColumnEdit = this.gcbbAppealStatus;
            this.colAppealStatus.FieldName = "AppealStatus";
            this.colAppealStatus.Name = "colAppealStatus";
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
            this.colOfficeName.Width = 65;
            // 
            // colServiceCount
            // 
            this.colServiceCount.Caption = "服务态度次数";
            this.colServiceCount.FieldName = "ServiceAttitudeCount";
            this.colServiceCount.Name = "colServiceCount";
            this.colServiceCount.Width = 87;
            // 
            // colOverTime
            // 
            this.colOverTime.Caption = "是否超时";
            this.colOverTime.FieldName = "OverTime";
            this.colOverTime.Name = "colOverTime";
            this.colOverTime.Width = 60;
            // 
            // colOverTimeValue
            // 
            this.colOverTimeValue.Caption = "超时时长";
            this.colOverTimeValue.FieldName = "OverTimeValue";
            this.colOverTimeValue.Name = "colOverTimeValue";
            this.colOverTimeValue.Width = 100;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "产品标识";
            this.colProductTypeName.FieldName = "ProductTypeName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.Width = 100;
            // 
            // colOrderChannelName
            // 
            this.colOrderChannelName.Caption = "订单渠道";
            this.colOrderChannelName.FieldName = "OrderChannelName";
            this.colOrderChannelName.Name = "colOrderChannelName";
            this.colOrderChannelName.Visible = true;
            this.colOrderChannelName.VisibleIndex = 4;
            this.colOrderChannelName.Width = 100;
            // 
            // colAssistState
            // 
            this.colAssistState.Caption = "介入状态";
            this.colAssistState.ColumnEdit = this.gccbAssistState;
            this.colAssistState.FieldName = "AssistState";
            this.colAssistState.Name = "colAssistState";
            this.colAssistState.Visible = true;
            this.colAssistState.VisibleIndex = 5;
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
            this.colAssistProcessTimeValue.Caption = "介入后处理时长";
            this.colAssistProcessTimeValue.FieldName = "AssistProcessTimeValue";
            this.colAssistProcessTimeValue.Name = "colAssistProcessTimeValue";
            this.colAssistProcessTimeValue.Visible = true;
            this.colAssistProcessTimeValue.VisibleIndex = 10;
            this.colAssistProcessTimeValue.Width = 130;
            // 
            // colProcessUserMark
            // 
            this.colProcessUserMark.Caption = "介入标记";
            this.colProcessUserMark.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colProcessUserMark.FieldName = "ProcessUserMark";
            this.colProcessUserMark.Name = "colProcessUserMark";
            this.colProcessUserMark.Visible = true;
            this.colProcessUserMark.VisibleIndex = 6;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其他", "transparent", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("一般", "green", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("紧急", "red", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("较紧急", "yellow", 2)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollection1;
            this.repositoryItemImageComboBox1.EditValueChanged += new System.EventHandler(this.repositoryItemImageComboBox1_EditValueChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "qgreen.png");
            this.imageCollection1.Images.SetKeyName(1, "qred.png");
            this.imageCollection1.Images.SetKeyName(2, "qyellow.png");
            this.imageCollection1.Images.SetKeyName(3, "ygreen.png");
            this.imageCollection1.Images.SetKeyName(4, "yred.png");
            this.imageCollection1.Images.SetKeyName(5, "yyellow.png");
            this.imageCollection1.Images.SetKeyName(6, "ywhite.png");
            this.imageCollection1.Images.SetKeyName(7, "white.png");
            // 
            // colProcessUserRemark
            // 
            this.colProcessUserRemark.Caption = "介入处理备注";
            this.colProcessUserRemark.ColumnEdit = this.repositoryItemTextEdit1;
            this.colProcessUserRemark.FieldName = "ProcessUserRemark";
            this.colProcessUserRemark.Name = "colProcessUserRemark";
            this.colProcessUserRemark.Visible = true;
            this.colProcessUserRemark.VisibleIndex = 7;
            this.colProcessUserRemark.Width = 84;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit1_EditValueChanged);
            // 
            // colOrderTag
            // 
            this.colOrderTag.Caption = "订单标识";
            this.colOrderTag.FieldName = "OrderTagName";
            this.colOrderTag.Name = "colOrderTag";
            this.colOrderTag.Visible = true;
            this.colOrderTag.VisibleIndex = 3;
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // waybillNoComplaintDetail
            // 
            this.waybillNoComplaintDetail.AutoHeight = false;
            this.waybillNoComplaintDetail.Name = "waybillNoComplaintDetail";
            this.waybillNoComplaintDetail.Click += new System.EventHandler(this.waybillNoComplaintDetail_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintDataInfo);
            // 
            // gcExComplaintInfo
            // 
            this.gcExComplaintInfo.DataSource = this.bindingSource1;
            this.gcExComplaintInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExComplaintInfo.Location = new System.Drawing.Point(0, 173);
            this.gcExComplaintInfo.MainView = this.gvExComplaintProblem;
            this.gcExComplaintInfo.Name = "gcExComplaintInfo";
            this.gcExComplaintInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbExComplaintType,
            this.gccbExAssistComplaintCode,
            this.gccbExBigProblemId,
            this.gccbExSmallProblemId,
            this.gccbExStateId,
            this.gccbExIsApplyAssist,
            this.gccbExAcceptStationCode,
            this.gccbExGoodsType,
            this.gccbExAssistComplaintReason,
            this.gccbExAssistSendStationCode,
            this.gccbExAssistSendStationReason,
            this.gccbExAssistProcessStationCode,
            this.gccbExRegisterStationName,
            this.gccbExDutyStationProvince,
            this.gccbExAcceptStationProvince,
            this.gccbExSendStationProvince});
            this.gcExComplaintInfo.Size = new System.Drawing.Size(1049, 536);
            this.gcExComplaintInfo.TabIndex = 182;
            this.gcExComplaintInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExComplaintProblem});
            // 
            // gvExComplaintProblem
            // 
            this.gvExComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExComplaintType,
            this.colExWaybillNo,
            this.colExComplaintTime,
            this.colExStateId,
            this.colExBigProblemId,
            this.colExSmallProblemId,
            this.colExIsApplyAssist,
            this.colExPointOrderTime,
            this.colExProcessTime,
            this.colExGoodsType,
            this.colExGoodsValue,
            this.colExLastReplyTime,
            this.colExBeComplaintStationCode,
            this.colExBeComplaintStationName,
            this.colExRegisterUserName,
            this.colExAcceptUserName,
            this.colExAcceptStationCode,
            this.colExAcceptStationName,
            this.colExComplaintCount,
            this.colExCompleteTime,
            this.colExComplaintSourceName,
            this.colExActiveAssistTime,
            this.colExAssistComplaintStationCode,
            this.colExAssistComplaintStationName,
            this.colExAssistComplaintReason,
            this.colExAssistSendStationCode,
            this.colExAssistSendStationName,
            this.colExAssistSendStationReason,
            this.colExAssistProcessUserCode,
            this.colExAssistProcessUserName,
            this.colExAssistProcessStationCode,
            this.colExAssistProcessStationName,
            this.colxRegisterStationCode,
            this.colExRegisterStationName,
            this.colExDutyStationProvince,
            this.colExAcceptStationProvince,
            this.colExSendStationProvince,
            this.colApply_Time,
            this.colExComplaintLevelName,
            this.colOrderTagName,
            this.colOrderChannelNameExport});
            this.gvExComplaintProblem.GridControl = this.gcExComplaintInfo;
            this.gvExComplaintProblem.Name = "gvExComplaintProblem";
            this.gvExComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvExComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvExComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvExComplaintProblem.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colExDutyStationProvince, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colExComplaintType
            // 
            this.colExComplaintType.Caption = "投诉类型";
            this.colExComplaintType.ColumnEdit = this.gccbExComplaintType;
            this.colExComplaintType.FieldName = "ComplaintType";
            this.colExComplaintType.MinWidth = 80;
            this.colExComplaintType.Name = "colExComplaintType";
            this.colExComplaintType.OptionsColumn.AllowEdit = false;
            this.colExComplaintType.OptionsColumn.ReadOnly = true;
            this.colExComplaintType.Visible = true;
            this.colExComplaintType.VisibleIndex = 0;
            this.colExComplaintType.Width = 80;
            // 
            // gccbExComplaintType
            // 
            this.gccbExComplaintType.AutoHeight = false;
            this.gccbExComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintType.Name = "gccbExComplaintType";
            // 
            // colExWaybillNo
            // 
            this.colExWaybillNo.Caption = "运单号";
            this.colExWaybillNo.FieldName = "WaybillNo";
            this.colExWaybillNo.MinWidth = 100;
            this.colExWaybillNo.Name = "colExWaybillNo";
            this.colExWaybillNo.OptionsColumn.ReadOnly = true;
            this.colExWaybillNo.Visible = true;
            this.colExWaybillNo.VisibleIndex = 1;
            this.colExWaybillNo.Width = 100;
            // 
            // colExComplaintTime
            // 
            this.colExComplaintTime.Caption = "投诉时间";
            this.colExComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExComplaintTime.FieldName = "ComplaintTime";
            this.colExComplaintTime.MinWidth = 130;
            this.colExComplaintTime.Name = "colExComplaintTime";
            this.colExComplaintTime.OptionsColumn.AllowEdit = false;
            this.colExComplaintTime.OptionsColumn.ReadOnly = true;
            this.colExComplaintTime.Visible = true;
            this.colExComplaintTime.VisibleIndex = 4;
            this.colExComplaintTime.Width = 130;
            // 
            // colExStateId
            // 
            this.colExStateId.Caption = "处理状态";
            this.colExStateId.ColumnEdit = this.gccbExStateId;
            this.colExStateId.FieldName = "StateId";
            this.colExStateId.MinWidth = 65;
            this.colExStateId.Name = "colExStateId";
            this.colExStateId.OptionsColumn.AllowEdit = false;
            this.colExStateId.OptionsColumn.ReadOnly = true;
            this.colExStateId.Visible = true;
            this.colExStateId.VisibleIndex = 5;
            this.colExStateId.Width = 65;
            // 
            // gccbExStateId
            // 
            this.gccbExStateId.AutoHeight = false;
            this.gccbExStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExStateId.Name = "gccbExStateId";
            // 
            // colExBigProblemId
            // 
            this.colExBigProblemId.Caption = "问题大类";
            this.colExBigProblemId.ColumnEdit = this.gccbExBigProblemId;
            this.colExBigProblemId.FieldName = "BigProblemId";
            this.colExBigProblemId.MinWidth = 95;
            this.colExBigProblemId.Name = "colExBigProblemId";
            this.colExBigProblemId.OptionsColumn.AllowEdit = false;
            this.colExBigProblemId.OptionsColumn.ReadOnly = true;
            this.colExBigProblemId.Visible = true;
            this.colExBigProblemId.VisibleIndex = 6;
            this.colExBigProblemId.Width = 95;
            // 
            // gccbExBigProblemId
            // 
            this.gccbExBigProblemId.AutoHeight = false;
            this.gccbExBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExBigProblemId.Name = "gccbExBigProblemId";
            // 
            // colExSmallProblemId
            // 
            this.colExSmallProblemId.Caption = "问题小类";
            this.colExSmallProblemId.ColumnEdit = this.gccbExSmallProblemId;
            this.colExSmallProblemId.FieldName = "SmallProblemId";
            this.colExSmallProblemId.MinWidth = 100;
            this.colExSmallProblemId.Name = "colExSmallProblemId";
            this.colExSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colExSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colExSmallProblemId.Visible = true;
            this.colExSmallProblemId.VisibleIndex = 7;
            this.colExSmallProblemId.Width = 100;
            // 
            // gccbExSmallProblemId
            // 
            this.gccbExSmallProblemId.AutoHeight = false;
            this.gccbExSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExSmallProblemId.Name = "gccbExSmallProblemId";
            // 
            // colExIsApplyAssist
            // 
            this.colExIsApplyAssist.Caption = "申请协助状态";
            this.colExIsApplyAssist.ColumnEdit = this.gccbExIsApplyAssist;
            this.colExIsApplyAssist.FieldName = "IsApplyAssist";
            this.colExIsApplyAssist.MinWidth = 120;
            this.colExIsApplyAssist.Name = "colExIsApplyAssist";
            this.colExIsApplyAssist.Visible = true;
            this.colExIsApplyAssist.VisibleIndex = 8;
            this.colExIsApplyAssist.Width = 120;
            // 
            // gccbExIsApplyAssist
            // 
            this.gccbExIsApplyAssist.AutoHeight = false;
            this.gccbExIsApplyAssist.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExIsApplyAssist.Name = "gccbExIsApplyAssist";
            // 
            // colExPointOrderTime
            // 
            this.colExPointOrderTime.Caption = "接单时间";
            this.colExPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExPointOrderTime.FieldName = "PointOrderTime";
            this.colExPointOrderTime.MinWidth = 130;
            this.colExPointOrderTime.Name = "colExPointOrderTime";
            this.colExPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colExPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colExPointOrderTime.Visible = true;
            this.colExPointOrderTime.VisibleIndex = 9;
            this.colExPointOrderTime.Width = 130;
            // 
            // colExProcessTime
            // 
            this.colExProcessTime.Caption = "首次回复时间";
            this.colExProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExProcessTime.FieldName = "ProcessTime";
            this.colExProcessTime.MinWidth = 130;
            this.colExProcessTime.Name = "colExProcessTime";
            this.colExProcessTime.OptionsColumn.AllowEdit = false;
            this.colExProcessTime.OptionsColumn.ReadOnly = true;
            this.colExProcessTime.Visible = true;
            this.colExProcessTime.VisibleIndex = 10;
            this.colExProcessTime.Width = 130;
            // 
            // colExGoodsType
            // 
            this.colExGoodsType.Caption = "内件品名";
            this.colExGoodsType.FieldName = "GoodsTypeName";
            this.colExGoodsType.MinWidth = 75;
            this.colExGoodsType.Name = "colExGoodsType";
            this.colExGoodsType.Visible = true;
            this.colExGoodsType.VisibleIndex = 11;
            // 
            // colExGoodsValue
            // 
            this.colExGoodsValue.Caption = "内件价值";
            this.colExGoodsValue.FieldName = "GoodsValue";
            this.colExGoodsValue.MinWidth = 75;
            this.colExGoodsValue.Name = "colExGoodsValue";
            this.colExGoodsValue.Visible = true;
            this.colExGoodsValue.VisibleIndex = 12;
            // 
            // colExLastReplyTime
            // 
            this.colExLastReplyTime.Caption = "最后回复时间";
            this.colExLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExLastReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExLastReplyTime.FieldName = "LastReplyTime";
            this.colExLastReplyTime.MinWidth = 130;
            this.colExLastReplyTime.Name = "colExLastReplyTime";
            this.colExLastReplyTime.OptionsColumn.AllowEdit = false;
            this.colExLastReplyTime.OptionsColumn.ReadOnly = true;
            this.colExLastReplyTime.Visible = true;
            this.colExLastReplyTime.VisibleIndex = 13;
            this.colExLastReplyTime.Width = 130;
            // 
            // colExBeComplaintStationCode
            // 
            this.colExBeComplaintStationCode.Caption = "被投诉相关网点编号";
            this.colExBeComplaintStationCode.FieldName = "BeComplaintStationCode";
            this.colExBeComplaintStationCode.MinWidth = 117;
            this.colExBeComplaintStationCode.Name = "colExBeComplaintStationCode";
            this.colExBeComplaintStationCode.OptionsColumn.AllowEdit = false;
            this.colExBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colExBeComplaintStationCode.Visible = true;
            this.colExBeComplaintStationCode.VisibleIndex = 14;
            this.colExBeComplaintStationCode.Width = 117;
            // 
            // colExBeComplaintStationName
            // 
            this.colExBeComplaintStationName.Caption = "被投诉相关网点名称";
            this.colExBeComplaintStationName.FieldName = "BeComplaintStationName";
            this.colExBeComplaintStationName.MinWidth = 117;
            this.colExBeComplaintStationName.Name = "colExBeComplaintStationName";
            this.colExBeComplaintStationName.OptionsColumn.AllowEdit = false;
            this.colExBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.colExBeComplaintStationName.Visible = true;
            this.colExBeComplaintStationName.VisibleIndex = 15;
            this.colExBeComplaintStationName.Width = 117;
            // 
            // colExRegisterUserName
            // 
            this.colExRegisterUserName.Caption = "登记人";
            this.colExRegisterUserName.FieldName = "RegisterUserName";
            this.colExRegisterUserName.MaxWidth = 80;
            this.colExRegisterUserName.MinWidth = 60;
            this.colExRegisterUserName.Name = "colExRegisterUserName";
            this.colExRegisterUserName.OptionsColumn.AllowEdit = false;
            this.colExRegisterUserName.OptionsColumn.ReadOnly = true;
            this.colExRegisterUserName.Visible = true;
            this.colExRegisterUserName.VisibleIndex = 16;
            this.colExRegisterUserName.Width = 60;
            // 
            // colExAcceptUserName
            // 
            this.colExAcceptUserName.Caption = "接单人";
            this.colExAcceptUserName.FieldName = "AcceptUserName";
            this.colExAcceptUserName.MinWidth = 60;
            this.colExAcceptUserName.Name = "colExAcceptUserName";
            this.colExAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colExAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colExAcceptUserName.Visible = true;
            this.colExAcceptUserName.VisibleIndex = 19;
            this.colExAcceptUserName.Width = 60;
            // 
            // colExAcceptStationCode
            // 
            this.colExAcceptStationCode.Caption = "接单网点";
            this.colExAcceptStationCode.FieldName = "AcceptStationCode";
            this.colExAcceptStationCode.MinWidth = 75;
            this.colExAcceptStationCode.Name = "colExAcceptStationCode";
            this.colExAcceptStationCode.Visible = true;
            this.colExAcceptStationCode.VisibleIndex = 20;
            // 
            // colExAcceptStationName
            // 
            this.colExAcceptStationName.Caption = "接单网点名称";
            this.colExAcceptStationName.ColumnEdit = this.gccbExAcceptStationCode;
            this.colExAcceptStationName.FieldName = "AcceptStationCode";
            this.colExAcceptStationName.MaxWidth = 150;
            this.colExAcceptStationName.MinWidth = 120;
            this.colExAcceptStationName.Name = "colExAcceptStationName";
            this.colExAcceptStationName.OptionsColumn.AllowEdit = false;
            this.colExAcceptStationName.OptionsColumn.ReadOnly = true;
            this.colExAcceptStationName.Visible = true;
            this.colExAcceptStationName.VisibleIndex = 21;
            this.colExAcceptStationName.Width = 120;
            // 
            // gccbExAcceptStationCode
            // 
            this.gccbExAcceptStationCode.AutoHeight = false;
            this.gccbExAcceptStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAcceptStationCode.Name = "gccbExAcceptStationCode";
            // 
            // colExComplaintCount
            // 
            this.colExComplaintCount.Caption = "投诉次数";
            this.colExComplaintCount.FieldName = "ComplaintCount";
            this.colExComplaintCount.MinWidth = 65;
            this.colExComplaintCount.Name = "colExComplaintCount";
            this.colExComplaintCount.OptionsColumn.AllowEdit = false;
            this.colExComplaintCount.OptionsColumn.ReadOnly = true;
            this.colExComplaintCount.Visible = true;
            this.colExComplaintCount.VisibleIndex = 23;
            this.colExComplaintCount.Width = 65;
            // 
            // colExCompleteTime
            // 
            this.colExCompleteTime.Caption = "完结时间";
            this.colExCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExCompleteTime.FieldName = "CompleteTime";
            this.colExCompleteTime.MinWidth = 130;
            this.colExCompleteTime.Name = "colExCompleteTime";
            this.colExCompleteTime.OptionsColumn.AllowEdit = false;
            this.colExCompleteTime.OptionsColumn.ReadOnly = true;
            this.colExCompleteTime.Visible = true;
            this.colExCompleteTime.VisibleIndex = 24;
            this.colExCompleteTime.Width = 130;
            // 
            // colExComplaintSourceName
            // 
            this.colExComplaintSourceName.Caption = "受理来源";
            this.colExComplaintSourceName.FieldName = "ComplaintSourceName";
            this.colExComplaintSourceName.MinWidth = 70;
            this.colExComplaintSourceName.Name = "colExComplaintSourceName";
            this.colExComplaintSourceName.OptionsColumn.AllowEdit = false;
            this.colExComplaintSourceName.OptionsColumn.ReadOnly = true;
            this.colExComplaintSourceName.Visible = true;
            this.colExComplaintSourceName.VisibleIndex = 25;
            this.colExComplaintSourceName.Width = 70;
            // 
            // colExActiveAssistTime
            // 
            this.colExActiveAssistTime.Caption = "介入时间";
            this.colExActiveAssistTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExActiveAssistTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExActiveAssistTime.FieldName = "ActiveAssistTime";
            this.colExActiveAssistTime.MinWidth = 130;
            this.colExActiveAssistTime.Name = "colExActiveAssistTime";
            this.colExActiveAssistTime.Visible = true;
            this.colExActiveAssistTime.VisibleIndex = 26;
            this.colExActiveAssistTime.Width = 130;
            // 
            // colExAssistComplaintStationCode
            // 
            this.colExAssistComplaintStationCode.Caption = "被介入责任网点";
            this.colExAssistComplaintStationCode.FieldName = "AssistComplaintCode";
            this.colExAssistComplaintStationCode.MinWidth = 96;
            this.colExAssistComplaintStationCode.Name = "colExAssistComplaintStationCode";
            this.colExAssistComplaintStationCode.Visible = true;
            this.colExAssistComplaintStationCode.VisibleIndex = 27;
            this.colExAssistComplaintStationCode.Width = 96;
            // 
            // colExAssistComplaintStationName
            // 
            this.colExAssistComplaintStationName.Caption = "被介入责任网点";
            this.colExAssistComplaintStationName.ColumnEdit = this.gccbExAssistComplaintCode;
            this.colExAssistComplaintStationName.FieldName = "AssistComplaintCode";
            this.colExAssistComplaintStationName.MinWidth = 96;
            this.colExAssistComplaintStationName.Name = "colExAssistComplaintStationName";
            this.colExAssistComplaintStationName.Visible = true;
            this.colExAssistComplaintStationName.VisibleIndex = 28;
            this.colExAssistComplaintStationName.Width = 96;
            // 
            // gccbExAssistComplaintCode
            // 
            this.gccbExAssistComplaintCode.AutoHeight = false;
            this.gccbExAssistComplaintCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAssistComplaintCode.Name = "gccbExAssistComplaintCode";
            // 
            // colExAssistComplaintReason
            // 
            this.colExAssistComplaintReason.Caption = "责任网点被介入原因";
            this.colExAssistComplaintReason.ColumnEdit = this.gccbExAssistComplaintReason;
            this.colExAssistComplaintReason.FieldName = "AssistComplaintReason";
            this.colExAssistComplaintReason.MinWidth = 144;
            this.colExAssistComplaintReason.Name = "colExAssistComplaintReason";
            this.colExAssistComplaintReason.Visible = true;
            this.colExAssistComplaintReason.VisibleIndex = 30;
            this.colExAssistComplaintReason.Width = 144;
            // 
            // gccbExAssistComplaintReason
            // 
            this.gccbExAssistComplaintReason.AutoHeight = false;
            this.gccbExAssistComplaintReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAssistComplaintReason.Name = "gccbExAssistComplaintReason";
            // 
            // colExAssistSendStationCode
            // 
            this.colExAssistSendStationCode.Caption = "被介入始发网点";
            this.colExAssistSendStationCode.FieldName = "AssistSendStationCode";
            this.colExAssistSendStationCode.MinWidth = 91;
            this.colExAssistSendStationCode.Name = "colExAssistSendStationCode";
            this.colExAssistSendStationCode.Visible = true;
            this.colExAssistSendStationCode.VisibleIndex = 31;
            this.colExAssistSendStationCode.Width = 91;
            // 
            // colExAssistSendStationName
            // 
            this.colExAssistSendStationName.Caption = "被介入始发网点";
            this.colExAssistSendStationName.ColumnEdit = this.gccbExAssistSendStationCode;
            this.colExAssistSendStationName.FieldName = "AssistSendStationCode";
            this.colExAssistSendStationName.MinWidth = 106;
            this.colExAssistSendStationName.Name = "colExAssistSendStationName";
            this.colExAssistSendStationName.Visible = true;
            this.colExAssistSendStationName.VisibleIndex = 32;
            this.colExAssistSendStationName.Width = 106;
            // 
            // gccbExAssistSendStationCode
            // 
            this.gccbExAssistSendStationCode.AutoHeight = false;
            this.gccbExAssistSendStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAssistSendStationCode.Name = "gccbExAssistSendStationCode";
            // 
            // colExAssistSendStationReason
            // 
            this.colExAssistSendStationReason.Caption = "始发网点被介入原因";
            this.colExAssistSendStationReason.ColumnEdit = this.gccbExAssistSendStationReason;
            this.colExAssistSendStationReason.FieldName = "AssistSendStationReason";
            this.colExAssistSendStationReason.MinWidth = 187;
            this.colExAssistSendStationReason.Name = "colExAssistSendStationReason";
            this.colExAssistSendStationReason.Visible = true;
            this.colExAssistSendStationReason.VisibleIndex = 34;
            this.colExAssistSendStationReason.Width = 187;
            // 
            // gccbExAssistSendStationReason
            // 
            this.gccbExAssistSendStationReason.AutoHeight = false;
            this.gccbExAssistSendStationReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAssistSendStationReason.Name = "gccbExAssistSendStationReason";
            // 
            // colExAssistProcessUserCode
            // 
            this.colExAssistProcessUserCode.Caption = "介入人";
            this.colExAssistProcessUserCode.FieldName = "AssistProcessUserCode";
            this.colExAssistProcessUserCode.MinWidth = 80;
            this.colExAssistProcessUserCode.Name = "colExAssistProcessUserCode";
            this.colExAssistProcessUserCode.Visible = true;
            this.colExAssistProcessUserCode.VisibleIndex = 35;
            this.colExAssistProcessUserCode.Width = 80;
            // 
            // colExAssistProcessUserName
            // 
            this.colExAssistProcessUserName.Caption = "介入人姓名";
            this.colExAssistProcessUserName.FieldName = "AssistProcessUserName";
            this.colExAssistProcessUserName.MinWidth = 75;
            this.colExAssistProcessUserName.Name = "colExAssistProcessUserName";
            this.colExAssistProcessUserName.Visible = true;
            this.colExAssistProcessUserName.VisibleIndex = 36;
            // 
            // colExAssistProcessStationCode
            // 
            this.colExAssistProcessStationCode.Caption = "介入网点";
            this.colExAssistProcessStationCode.FieldName = "AssistProcessStationCode";
            this.colExAssistProcessStationCode.MinWidth = 80;
            this.colExAssistProcessStationCode.Name = "colExAssistProcessStationCode";
            this.colExAssistProcessStationCode.Visible = true;
            this.colExAssistProcessStationCode.VisibleIndex = 37;
            this.colExAssistProcessStationCode.Width = 80;
            // 
            // colExAssistProcessStationName
            // 
            this.colExAssistProcessStationName.Caption = "介入网点名称";
            this.colExAssistProcessStationName.ColumnEdit = this.gccbExAssistProcessStationCode;
            this.colExAssistProcessStationName.FieldName = "AssistProcessStationCode";
            this.colExAssistProcessStationName.MinWidth = 130;
            this.colExAssistProcessStationName.Name = "colExAssistProcessStationName";
            this.colExAssistProcessStationName.Visible = true;
            this.colExAssistProcessStationName.VisibleIndex = 38;
            this.colExAssistProcessStationName.Width = 130;
            // 
            // gccbExAssistProcessStationCode
            // 
            this.gccbExAssistProcessStationCode.AutoHeight = false;
            this.gccbExAssistProcessStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAssistProcessStationCode.Name = "gccbExAssistProcessStationCode";
            // 
            // colxRegisterStationCode
            // 
            this.colxRegisterStationCode.Caption = "登记网点";
            this.colxRegisterStationCode.FieldName = "RegisterStationCode";
            this.colxRegisterStationCode.MinWidth = 75;
            this.colxRegisterStationCode.Name = "colxRegisterStationCode";
            this.colxRegisterStationCode.Visible = true;
            this.colxRegisterStationCode.VisibleIndex = 17;
            // 
            // colExRegisterStationName
            // 
            this.colExRegisterStationName.Caption = "登记网点名称";
            this.colExRegisterStationName.ColumnEdit = this.gccbExRegisterStationName;
            this.colExRegisterStationName.FieldName = "RegisterStationCode";
            this.colExRegisterStationName.MinWidth = 85;
            this.colExRegisterStationName.Name = "colExRegisterStationName";
            this.colExRegisterStationName.Visible = true;
            this.colExRegisterStationName.VisibleIndex = 18;
            this.colExRegisterStationName.Width = 85;
            // 
            // gccbExRegisterStationName
            // 
            this.gccbExRegisterStationName.AutoHeight = false;
            this.gccbExRegisterStationName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExRegisterStationName.Name = "gccbExRegisterStationName";
            // 
            // colExDutyStationProvince
            // 
            this.colExDutyStationProvince.Caption = "责任网点所属省";
            this.colExDutyStationProvince.ColumnEdit = this.gccbExDutyStationProvince;
            this.colExDutyStationProvince.FieldName = "ComplaintProvName";
            this.colExDutyStationProvince.MinWidth = 106;
            this.colExDutyStationProvince.Name = "colExDutyStationProvince";
            this.colExDutyStationProvince.Visible = true;
            this.colExDutyStationProvince.VisibleIndex = 29;
            this.colExDutyStationProvince.Width = 106;
            // 
            // gccbExDutyStationProvince
            // 
            this.gccbExDutyStationProvince.AutoHeight = false;
            this.gccbExDutyStationProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExDutyStationProvince.Name = "gccbExDutyStationProvince";
            // 
            // colExAcceptStationProvince
            // 
            this.colExAcceptStationProvince.Caption = "接单网点所属省";
            this.colExAcceptStationProvince.ColumnEdit = this.gccbExAcceptStationProvince;
            this.colExAcceptStationProvince.FieldName = "AcceptStationProvince";
            this.colExAcceptStationProvince.MinWidth = 94;
            this.colExAcceptStationProvince.Name = "colExAcceptStationProvince";
            this.colExAcceptStationProvince.Visible = true;
            this.colExAcceptStationProvince.VisibleIndex = 22;
            this.colExAcceptStationProvince.Width = 94;
            // 
            // gccbExAcceptStationProvince
            // 
            this.gccbExAcceptStationProvince.AutoHeight = false;
            this.gccbExAcceptStationProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExAcceptStationProvince.Name = "gccbExAcceptStationProvince";
            // 
            // colExSendStationProvince
            // 
            this.colExSendStationProvince.Caption = "始发网点所属省";
            this.colExSendStationProvince.ColumnEdit = this.gccbExSendStationProvince;
            this.colExSendStationProvince.FieldName = "SendProvName";
            this.colExSendStationProvince.MinWidth = 97;
            this.colExSendStationProvince.Name = "colExSendStationProvince";
            this.colExSendStationProvince.Visible = true;
            this.colExSendStationProvince.VisibleIndex = 33;
            this.colExSendStationProvince.Width = 97;
            // 
            // gccbExSendStationProvince
            // 
            this.gccbExSendStationProvince.AutoHeight = false;
            this.gccbExSendStationProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExSendStationProvince.Name = "gccbExSendStationProvince";
            // 
            // colApply_Time
            // 
            this.colApply_Time.Caption = "申请完结时间";
            this.colApply_Time.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colApply_Time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colApply_Time.FieldName = "ApplyTime";
            this.colApply_Time.MinWidth = 130;
            this.colApply_Time.Name = "colApply_Time";
            this.colApply_Time.Visible = true;
            this.colApply_Time.VisibleIndex = 39;
            this.colApply_Time.Width = 130;
            // 
            // colExComplaintLevelName
            // 
            this.colExComplaintLevelName.Caption = "投诉级别";
            this.colExComplaintLevelName.FieldName = "ComplaintLevelName";
            this.colExComplaintLevelName.MinWidth = 75;
            this.colExComplaintLevelName.Name = "colExComplaintLevelName";
            this.colExComplaintLevelName.Visible = true;
            this.colExComplaintLevelName.VisibleIndex = 40;
            // 
            // colOrderTagName
            // 
            this.colOrderTagName.Caption = "订单标识";
            this.colOrderTagName.FieldName = "OrderTagName";
            this.colOrderTagName.Name = "colOrderTagName";
            this.colOrderTagName.Visible = true;
            this.colOrderTagName.VisibleIndex = 2;
            // 
            // colOrderChannelNameExport
            // 
            this.colOrderChannelNameExport.Caption = "订单渠道";
            this.colOrderChannelNameExport.FieldName = "OrderChannelName";
            this.colOrderChannelNameExport.Name = "colOrderChannelNameExport";
            this.colOrderChannelNameExport.Visible = true;
            this.colOrderChannelNameExport.VisibleIndex = 3;
            // 
            // gccbExGoodsType
            // 
            this.gccbExGoodsType.AutoHeight = false;
            this.gccbExGoodsType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExGoodsType.Name = "gccbExGoodsType";
            // 
            // gcExTimeOutComplaintInfo
            // 
            this.gcExTimeOutComplaintInfo.DataSource = this.bindingSource2;
            this.gcExTimeOutComplaintInfo.Location = new System.Drawing.Point(3, 174);
            this.gcExTimeOutComplaintInfo.MainView = this.gridView1;
            this.gcExTimeOutComplaintInfo.Name = "gcExTimeOutComplaintInfo";
            this.gcExTimeOutComplaintInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbExTimeOutStateId,
            this.gccbExTimeOutReason,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit5,
            this.repositoryItemLookUpEdit7,
            this.repositoryItemLookUpEdit6,
            this.repositoryItemLookUpEdit9,
            this.repositoryItemLookUpEdit10,
            this.repositoryItemLookUpEdit11,
            this.repositoryItemLookUpEdit12,
            this.repositoryItemLookUpEdit13,
            this.repositoryItemLookUpEdit14,
            this.repositoryItemLookUpEdit15,
            this.repositoryItemLookUpEdit16});
            this.gcExTimeOutComplaintInfo.Size = new System.Drawing.Size(1049, 536);
            this.gcExTimeOutComplaintInfo.TabIndex = 183;
            this.gcExTimeOutComplaintInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintTimeOutInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn10,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn24,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn1,
            this.colAcceptUserCode,
            this.gridColumn11,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.colOrderChannelNameTimeOut,
            this.colOrderTagNametimeout});
            this.gridView1.GridControl = this.gcExTimeOutComplaintInfo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "介入原因";
            this.gridColumn2.FieldName = "ActiveAssistReason";
            this.gridColumn2.MinWidth = 100;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "实际介入时间";
            this.gridColumn3.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "ProcessTime";
            this.gridColumn3.MinWidth = 130;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 130;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "投诉时间";
            this.gridColumn4.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "ComplaintProblemTime";
            this.gridColumn4.MinWidth = 130;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 130;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "申请完结时间";
            this.gridColumn10.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn10.FieldName = "ApplyTime";
            this.gridColumn10.MinWidth = 130;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 29;
            this.gridColumn10.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "完结时间";
            this.gridColumn5.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "CompleteTime";
            this.gridColumn5.MinWidth = 95;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 95;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "运单号";
            this.gridColumn6.FieldName = "WaybillNo";
            this.gridColumn6.MinWidth = 100;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "处理状态";
            this.gridColumn7.ColumnEdit = this.gccbExTimeOutStateId;
            this.gridColumn7.FieldName = "StateId";
            this.gridColumn7.MinWidth = 120;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            this.gridColumn7.Width = 120;
            // 
            // gccbExTimeOutStateId
            // 
            this.gccbExTimeOutStateId.AutoHeight = false;
            this.gccbExTimeOutStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExTimeOutStateId.Name = "gccbExTimeOutStateId";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "应介入时间";
            this.gridColumn8.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn8.FieldName = "MetricTime";
            this.gridColumn8.MinWidth = 130;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            this.gridColumn8.Width = 130;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "投诉级别";
            this.gridColumn9.FieldName = "ComplaintLevel";
            this.gridColumn9.MinWidth = 130;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 10;
            this.gridColumn9.Width = 130;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "既是投诉又是发件网点CODE";
            this.gridColumn12.FieldName = "ComplaintSendCode";
            this.gridColumn12.MinWidth = 130;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 130;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "既是投诉又是发件网点名称";
            this.gridColumn13.FieldName = "ComplaintSendName";
            this.gridColumn13.MinWidth = 117;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            this.gridColumn13.Width = 117;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "责任网点CODE";
            this.gridColumn14.FieldName = "ComplaintStationCode";
            this.gridColumn14.MinWidth = 117;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            this.gridColumn14.Width = 117;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "责任网点名称";
            this.gridColumn15.FieldName = "ComplaintStationName";
            this.gridColumn15.MaxWidth = 80;
            this.gridColumn15.MinWidth = 60;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            this.gridColumn15.Width = 60;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "发件网点CODE";
            this.gridColumn16.FieldName = "SendStationCode";
            this.gridColumn16.MinWidth = 60;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            this.gridColumn16.Width = 60;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "发件网点名称";
            this.gridColumn17.FieldName = "SendStationName";
            this.gridColumn17.MinWidth = 75;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 16;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "责任网点所属管省区";
            this.gridColumn18.FieldName = "ComplaintManagerName";
            this.gridColumn18.MaxWidth = 150;
            this.gridColumn18.MinWidth = 120;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 17;
            this.gridColumn18.Width = 120;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "发件网点所属管省区";
            this.gridColumn19.FieldName = "SendManagerName";
            this.gridColumn19.MinWidth = 65;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            this.gridColumn19.Width = 92;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "实际介入网点";
            this.gridColumn24.FieldName = "Extend3";
            this.gridColumn24.MinWidth = 90;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 19;
            this.gridColumn24.Width = 98;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "应介入网点";
            this.gridColumn20.FieldName = "AssistStation";
            this.gridColumn20.MinWidth = 130;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 20;
            this.gridColumn20.Width = 130;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "超时时长";
            this.gridColumn21.FieldName = "OTime";
            this.gridColumn21.MinWidth = 70;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 21;
            this.gridColumn21.Width = 70;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "处理中超时标志";
            this.gridColumn22.FieldName = "ProcessState";
            this.gridColumn22.MinWidth = 130;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 22;
            this.gridColumn22.Width = 130;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "申请完结超时标志";
            this.gridColumn23.FieldName = "ApplyendState";
            this.gridColumn23.MinWidth = 96;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 23;
            this.gridColumn23.Width = 96;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "完结超时标志";
            this.gridColumn1.FieldName = "CompleteState";
            this.gridColumn1.MinWidth = 75;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 24;
            // 
            // colAcceptUserCode
            // 
            this.colAcceptUserCode.Caption = "接单人编号";
            this.colAcceptUserCode.FieldName = "AcceptUserCode";
            this.colAcceptUserCode.MinWidth = 75;
            this.colAcceptUserCode.Name = "colAcceptUserCode";
            this.colAcceptUserCode.Visible = true;
            this.colAcceptUserCode.VisibleIndex = 25;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "接单人";
            this.gridColumn11.FieldName = "AcceptUserName";
            this.gridColumn11.MinWidth = 75;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 26;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "接单网点";
            this.gridColumn25.FieldName = "AcceptStationCode";
            this.gridColumn25.MinWidth = 75;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 27;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "接单网点名称";
            this.gridColumn26.FieldName = "AcceptStationName";
            this.gridColumn26.MinWidth = 75;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 28;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "内件品名";
            this.gridColumn27.FieldName = "GoodsTypeName";
            this.gridColumn27.MinWidth = 75;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 30;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "内件价值";
            this.gridColumn28.FieldName = "GoodsValue";
            this.gridColumn28.MinWidth = 75;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 31;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "投诉级别";
            this.gridColumn29.FieldName = "ComplaintLevelName";
            this.gridColumn29.MinWidth = 75;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            // 
            // colOrderChannelNameTimeOut
            // 
            this.colOrderChannelNameTimeOut.Caption = "订单渠道";
            this.colOrderChannelNameTimeOut.FieldName = "OrderChannelName";
            this.colOrderChannelNameTimeOut.Name = "colOrderChannelNameTimeOut";
            this.colOrderChannelNameTimeOut.Visible = true;
            this.colOrderChannelNameTimeOut.VisibleIndex = 6;
            // 
            // colOrderTagNametimeout
            // 
            this.colOrderTagNametimeout.Caption = "订单标识";
            this.colOrderTagNametimeout.FieldName = "OrderTagName";
            this.colOrderTagNametimeout.Name = "colOrderTagNametimeout";
            this.colOrderTagNametimeout.Visible = true;
            this.colOrderTagNametimeout.VisibleIndex = 7;
            // 
            // gccbExTimeOutReason
            // 
            this.gccbExTimeOutReason.AutoHeight = false;
            this.gccbExTimeOutReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExTimeOutReason.Name = "gccbExTimeOutReason";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            // 
            // repositoryItemLookUpEdit7
            // 
            this.repositoryItemLookUpEdit7.AutoHeight = false;
            this.repositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit7.Name = "repositoryItemLookUpEdit7";
            // 
            // repositoryItemLookUpEdit6
            // 
            this.repositoryItemLookUpEdit6.AutoHeight = false;
            this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
            // 
            // repositoryItemLookUpEdit9
            // 
            this.repositoryItemLookUpEdit9.AutoHeight = false;
            this.repositoryItemLookUpEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit9.Name = "repositoryItemLookUpEdit9";
            // 
            // repositoryItemLookUpEdit10
            // 
            this.repositoryItemLookUpEdit10.AutoHeight = false;
            this.repositoryItemLookUpEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit10.Name = "repositoryItemLookUpEdit10";
            // 
            // repositoryItemLookUpEdit11
            // 
            this.repositoryItemLookUpEdit11.AutoHeight = false;
            this.repositoryItemLookUpEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit11.Name = "repositoryItemLookUpEdit11";
            // 
            // repositoryItemLookUpEdit12
            // 
            this.repositoryItemLookUpEdit12.AutoHeight = false;
            this.repositoryItemLookUpEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit12.Name = "repositoryItemLookUpEdit12";
            // 
            // repositoryItemLookUpEdit13
            // 
            this.repositoryItemLookUpEdit13.AutoHeight = false;
            this.repositoryItemLookUpEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit13.Name = "repositoryItemLookUpEdit13";
            // 
            // repositoryItemLookUpEdit14
            // 
            this.repositoryItemLookUpEdit14.AutoHeight = false;
            this.repositoryItemLookUpEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit14.Name = "repositoryItemLookUpEdit14";
            // 
            // repositoryItemLookUpEdit15
            // 
            this.repositoryItemLookUpEdit15.AutoHeight = false;
            this.repositoryItemLookUpEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit15.Name = "repositoryItemLookUpEdit15";
            // 
            // repositoryItemLookUpEdit16
            // 
            this.repositoryItemLookUpEdit16.AutoHeight = false;
            this.repositoryItemLookUpEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit16.Name = "repositoryItemLookUpEdit16";
            // 
            // UcInitiativeInterveneComplaintQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gcExComplaintInfo);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.gcExTimeOutComplaintInfo);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcInitiativeInterveneComplaintQuery";
            this.Size = new System.Drawing.Size(1049, 740);
            this.Load += new System.EventHandler(this.UcInitiativeInterveneComplaintQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbbDataSortType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShouldApply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompleteShould.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCompleteStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSameRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStatonCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbStateId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssistProcessUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyActiveAssist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExportAssist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverCompleteTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationAssist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReplyTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbDutyProvinceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbAcceptProvinceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teActiveAssistEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teActiveAssistStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActiveAssistStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActiveAssistStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActiveAssistEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActiveAssistEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbGoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waybillNoComplaintDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExComplaintInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExIsApplyAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAcceptStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistComplaintCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistComplaintReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistSendStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistSendStationReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAssistProcessStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExRegisterStationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExDutyStationProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExAcceptStationProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendStationProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExGoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExTimeOutComplaintInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExTimeOutStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExTimeOutReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit16)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
