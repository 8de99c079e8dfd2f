namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcGeneralComplaintQuery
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcGeneralComplaintQuery));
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
            this.cmbReturnResultType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReturnResultType = new DevExpress.XtraEditors.LabelControl();
            this.cmbReturnMyd = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReturnMyd = new DevExpress.XtraEditors.LabelControl();
            this.chkPedestrian = new DevExpress.XtraEditors.CheckEdit();
            this.cbbComplaintSignType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintSignType = new DevExpress.XtraEditors.LabelControl();
            this.cbbResolvedState = new DevExpress.XtraEditors.LookUpEdit();
            this.btnEndOutCall = new DevExpress.XtraEditors.SimpleButton();
            this.lblResolvedState = new DevExpress.XtraEditors.LabelControl();
            this.btnStartOutCall = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportPostData = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoFollowUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoFirstReply = new DevExpress.XtraEditors.SimpleButton();
            this.txtAcceptUserCode = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectAcceptUser = new DevExpress.XtraEditors.SimpleButton();
            this.cmbClaimState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblActiveAssistSendStation = new DevExpress.XtraEditors.LabelControl();
            this.txtActiveAssistSendStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectSendStation = new DevExpress.XtraEditors.SimpleButton();
            this.lblActiveAssistDutyStation = new DevExpress.XtraEditors.LabelControl();
            this.txtActiveAssistDutyStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectDutyStation = new DevExpress.XtraEditors.SimpleButton();
            this.ccbeStateId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbDutyProvinceCode = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtMaxGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.lblStatisticsOrgType = new DevExpress.XtraEditors.LabelControl();
            this.ccbAcceptProvinceCode = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblRegisterStationOrg = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsValue = new DevExpress.XtraEditors.LabelControl();
            this.cbbProductType = new DevExpress.XtraEditors.LookUpEdit();
            this.labProductType = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.labOrderChannel = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.teAcceptEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teAcceptStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dtAcceptStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dtAcceptEndDate = new DevExpress.XtraEditors.DateEdit();
            this.chkAllStation = new DevExpress.XtraEditors.CheckEdit();
            this.autoAcceptStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbxiezhu = new DevExpress.XtraEditors.LookUpEdit();
            this.chkAccept = new DevExpress.XtraEditors.CheckEdit();
            this.chkComplaintStation = new DevExpress.XtraEditors.CheckEdit();
            this.chkFenliu = new DevExpress.XtraEditors.CheckEdit();
            this.chkSubAcceptStation = new DevExpress.XtraEditors.CheckEdit();
            this.lblFirstReplyState = new DevExpress.XtraEditors.LabelControl();
            this.cmbFirstReplyState = new DevExpress.XtraEditors.LookUpEdit();
            this.chkMyAssist = new DevExpress.XtraEditors.CheckEdit();
            this.btnGrabSingle = new DevExpress.XtraEditors.SimpleButton();
            this.autoLiabilityStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbbAppealStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbRemindersStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labAcceptCode = new DevExpress.XtraEditors.LabelControl();
            this.chkMyRegister = new DevExpress.XtraEditors.CheckEdit();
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
            this.colAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAcceptStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colProductTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChannelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClaimState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbClaimState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWorkOrderCostTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppealCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnResolvedStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminalSignType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnMyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnReusltType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnResultType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnMyd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbResolvedState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClaimState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveAssistSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveAssistDutyStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeStateId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbDutyProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbAcceptProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAcceptEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAcceptStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcceptStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcceptStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcceptEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcceptEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbxiezhu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplaintStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFenliu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubAcceptStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstReplyState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyAssist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoLiabilityStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAppealStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemindersStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).BeginInit();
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
            this.labelControl3.Text = "运单号:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(588, 69);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 222;
            this.labelControl9.Text = "投诉次数:";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.EditValue = "";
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
            this.labelControl24.Text = "投诉原因:";
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(588, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "问题大类:";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 218);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查    询";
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
            this.labelControl5.Location = new System.Drawing.Point(755, 112);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 202;
            this.labelControl5.Text = "～";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(588, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "投诉类型:";
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(793, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "问题小类:";
            // 
            // dtCompliantCompleteEndDate
            // 
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(776, 109);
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
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(561, 109);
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
            this.labelControl14.Text = "～";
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
            this.pagerControl1.Location = new System.Drawing.Point(0, 709);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "共{1}页 当前为第{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "{2}至{3}条 共{4}条";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1049, 31);
            this.pagerControl1.TabIndex = 175;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbReturnResultType);
            this.groupControl1.Controls.Add(this.lblReturnResultType);
            this.groupControl1.Controls.Add(this.cmbReturnMyd);
            this.groupControl1.Controls.Add(this.lblReturnMyd);
            this.groupControl1.Controls.Add(this.chkPedestrian);
            this.groupControl1.Controls.Add(this.cbbComplaintSignType);
            this.groupControl1.Controls.Add(this.lblComplaintSignType);
            this.groupControl1.Controls.Add(this.cbbResolvedState);
            this.groupControl1.Controls.Add(this.btnEndOutCall);
            this.groupControl1.Controls.Add(this.lblResolvedState);
            this.groupControl1.Controls.Add(this.btnStartOutCall);
            this.groupControl1.Controls.Add(this.btnImportPostData);
            this.groupControl1.Controls.Add(this.btnNoFollowUp);
            this.groupControl1.Controls.Add(this.btnNoFirstReply);
            this.groupControl1.Controls.Add(this.txtAcceptUserCode);
            this.groupControl1.Controls.Add(this.btnSelectAcceptUser);
            this.groupControl1.Controls.Add(this.cmbClaimState);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.lblActiveAssistSendStation);
            this.groupControl1.Controls.Add(this.txtActiveAssistSendStation);
            this.groupControl1.Controls.Add(this.btnSelectSendStation);
            this.groupControl1.Controls.Add(this.lblActiveAssistDutyStation);
            this.groupControl1.Controls.Add(this.txtActiveAssistDutyStation);
            this.groupControl1.Controls.Add(this.btnSelectDutyStation);
            this.groupControl1.Controls.Add(this.ccbeStateId);
            this.groupControl1.Controls.Add(this.ccbDutyProvinceCode);
            this.groupControl1.Controls.Add(this.txtMaxGoodsValue);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.txtMinGoodsValue);
            this.groupControl1.Controls.Add(this.lblStatisticsOrgType);
            this.groupControl1.Controls.Add(this.ccbAcceptProvinceCode);
            this.groupControl1.Controls.Add(this.lblRegisterStationOrg);
            this.groupControl1.Controls.Add(this.lblGoodsValue);
            this.groupControl1.Controls.Add(this.cbbProductType);
            this.groupControl1.Controls.Add(this.labProductType);
            this.groupControl1.Controls.Add(this.cbbOrderChannel);
            this.groupControl1.Controls.Add(this.labOrderChannel);
            this.groupControl1.Controls.Add(this.txtCustomerTel);
            this.groupControl1.Controls.Add(this.lblCustomerTel);
            this.groupControl1.Controls.Add(this.teAcceptEndTime);
            this.groupControl1.Controls.Add(this.teAcceptStartTime);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.dtAcceptStartDate);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.dtAcceptEndDate);
            this.groupControl1.Controls.Add(this.chkAllStation);
            this.groupControl1.Controls.Add(this.autoAcceptStationCode);
            this.groupControl1.Controls.Add(this.cbbxiezhu);
            this.groupControl1.Controls.Add(this.chkAccept);
            this.groupControl1.Controls.Add(this.chkComplaintStation);
            this.groupControl1.Controls.Add(this.chkFenliu);
            this.groupControl1.Controls.Add(this.chkSubAcceptStation);
            this.groupControl1.Controls.Add(this.lblFirstReplyState);
            this.groupControl1.Controls.Add(this.cmbFirstReplyState);
            this.groupControl1.Controls.Add(this.chkMyAssist);
            this.groupControl1.Controls.Add(this.btnGrabSingle);
            this.groupControl1.Controls.Add(this.autoLiabilityStation);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.cbbAppealStatus);
            this.groupControl1.Controls.Add(this.cbbRemindersStatus);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labAcceptCode);
            this.groupControl1.Controls.Add(this.chkMyRegister);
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
            this.groupControl1.Size = new System.Drawing.Size(1049, 248);
            this.groupControl1.TabIndex = 180;
            this.groupControl1.Text = "投诉查询";
            // 
            // cmbReturnResultType
            // 
            this.cmbReturnResultType.Location = new System.Drawing.Point(845, 201);
            this.cmbReturnResultType.Name = "cmbReturnResultType";
            this.cmbReturnResultType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReturnResultType.Properties.ImmediatePopup = true;
            this.cmbReturnResultType.Properties.NullText = "";
            this.cmbReturnResultType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReturnResultType.Size = new System.Drawing.Size(117, 20);
            this.cmbReturnResultType.TabIndex = 453;
            this.cmbReturnResultType.Visible = false;
            // 
            // lblReturnResultType
            // 
            this.lblReturnResultType.Location = new System.Drawing.Point(770, 205);
            this.lblReturnResultType.Name = "lblReturnResultType";
            this.lblReturnResultType.Size = new System.Drawing.Size(72, 14);
            this.lblReturnResultType.TabIndex = 454;
            this.lblReturnResultType.Text = "退件结果类型:";
            this.lblReturnResultType.Visible = false;
            // 
            // cmbReturnMyd
            // 
            this.cmbReturnMyd.Location = new System.Drawing.Point(641, 175);
            this.cmbReturnMyd.Name = "cmbReturnMyd";
            this.cmbReturnMyd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReturnMyd.Properties.ImmediatePopup = true;
            this.cmbReturnMyd.Properties.NullText = "";
            this.cmbReturnMyd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReturnMyd.Size = new System.Drawing.Size(117, 20);
            this.cmbReturnMyd.TabIndex = 451;
            // 
            // lblReturnMyd
            // 
            this.lblReturnMyd.Location = new System.Drawing.Point(578, 179);
            this.lblReturnMyd.Name = "lblReturnMyd";
            this.lblReturnMyd.Size = new System.Drawing.Size(60, 14);
            this.lblReturnMyd.TabIndex = 452;
            this.lblReturnMyd.Text = "退件满意度:";
            // 
            // chkPedestrian
            // 
            this.chkPedestrian.Location = new System.Drawing.Point(647, 196);
            this.chkPedestrian.Name = "chkPedestrian";
            this.chkPedestrian.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkPedestrian.Properties.Appearance.Options.UseForeColor = true;
            this.chkPedestrian.Properties.Caption = "是否机构上门送";
            this.chkPedestrian.Size = new System.Drawing.Size(105, 19);
            this.chkPedestrian.TabIndex = 450;
            // 
            // cbbComplaintSignType
            // 
            this.cbbComplaintSignType.Location = new System.Drawing.Point(846, 175);
            this.cbbComplaintSignType.Name = "cbbComplaintSignType";
            this.cbbComplaintSignType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSignType.Properties.ImmediatePopup = true;
            this.cbbComplaintSignType.Properties.NullText = "";
            this.cbbComplaintSignType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComplaintSignType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSignType.TabIndex = 448;
            // 
            // lblComplaintSignType
            // 
            this.lblComplaintSignType.Location = new System.Drawing.Point(770, 179);
            this.lblComplaintSignType.Name = "lblComplaintSignType";
            this.lblComplaintSignType.Size = new System.Drawing.Size(72, 14);
            this.lblComplaintSignType.TabIndex = 449;
            this.lblComplaintSignType.Text = "投诉签收类型:";
            // 
            // cbbResolvedState
            // 
            this.cbbResolvedState.Location = new System.Drawing.Point(456, 175);
            this.cbbResolvedState.Name = "cbbResolvedState";
            this.cbbResolvedState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbResolvedState.Properties.ImmediatePopup = true;
            this.cbbResolvedState.Properties.NullText = "";
            this.cbbResolvedState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbResolvedState.Size = new System.Drawing.Size(117, 20);
            this.cbbResolvedState.TabIndex = 446;
            // 
            // btnEndOutCall
            // 
            this.btnEndOutCall.Location = new System.Drawing.Point(926, 218);
            this.btnEndOutCall.Name = "btnEndOutCall";
            this.btnEndOutCall.Size = new System.Drawing.Size(77, 25);
            this.btnEndOutCall.TabIndex = 440;
            this.btnEndOutCall.Text = "结束外呼";
            this.btnEndOutCall.Visible = false;
            this.btnEndOutCall.Click += new System.EventHandler(this.btnEndOutCall_Click);
            // 
            // lblResolvedState
            // 
            this.lblResolvedState.Location = new System.Drawing.Point(404, 179);
            this.lblResolvedState.Name = "lblResolvedState";
            this.lblResolvedState.Size = new System.Drawing.Size(48, 14);
            this.lblResolvedState.TabIndex = 447;
            this.lblResolvedState.Text = "解决状态:";
            // 
            // btnStartOutCall
            // 
            this.btnStartOutCall.Location = new System.Drawing.Point(835, 218);
            this.btnStartOutCall.Name = "btnStartOutCall";
            this.btnStartOutCall.Size = new System.Drawing.Size(77, 25);
            this.btnStartOutCall.TabIndex = 439;
            this.btnStartOutCall.Text = "开始外呼";
            this.btnStartOutCall.Visible = false;
            this.btnStartOutCall.Click += new System.EventHandler(this.btnStartOutCall_Click);
            // 
            // btnImportPostData
            // 
            this.btnImportPostData.Location = new System.Drawing.Point(428, 218);
            this.btnImportPostData.Name = "btnImportPostData";
            this.btnImportPostData.Size = new System.Drawing.Size(110, 25);
            this.btnImportPostData.TabIndex = 438;
            this.btnImportPostData.Text = "导入送达数据";
            this.btnImportPostData.Visible = false;
            this.btnImportPostData.Click += new System.EventHandler(this.btnImportPostData_Click);
            // 
            // btnNoFollowUp
            // 
            this.btnNoFollowUp.Location = new System.Drawing.Point(339, 218);
            this.btnNoFollowUp.Name = "btnNoFollowUp";
            this.btnNoFollowUp.Size = new System.Drawing.Size(77, 25);
            this.btnNoFollowUp.TabIndex = 437;
            this.btnNoFollowUp.Text = "无人跟进";
            this.btnNoFollowUp.Visible = false;
            this.btnNoFollowUp.Click += new System.EventHandler(this.btnNoFollowUp_Click);
            // 
            // btnNoFirstReply
            // 
            this.btnNoFirstReply.Location = new System.Drawing.Point(234, 218);
            this.btnNoFirstReply.Name = "btnNoFirstReply";
            this.btnNoFirstReply.Size = new System.Drawing.Size(95, 25);
            this.btnNoFirstReply.TabIndex = 436;
            this.btnNoFirstReply.Text = "无人首次回复";
            this.btnNoFirstReply.Visible = false;
            this.btnNoFirstReply.Click += new System.EventHandler(this.btnNoFirstReply_Click);
            // 
            // txtAcceptUserCode
            // 
            this.txtAcceptUserCode.Location = new System.Drawing.Point(428, 153);
            this.txtAcceptUserCode.Name = "txtAcceptUserCode";
            this.txtAcceptUserCode.Properties.ReadOnly = true;
            this.txtAcceptUserCode.Size = new System.Drawing.Size(136, 20);
            this.txtAcceptUserCode.TabIndex = 435;
            // 
            // btnSelectAcceptUser
            // 
            this.btnSelectAcceptUser.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAcceptUser.Image")));
            this.btnSelectAcceptUser.Location = new System.Drawing.Point(566, 153);
            this.btnSelectAcceptUser.Name = "btnSelectAcceptUser";
            this.btnSelectAcceptUser.Size = new System.Drawing.Size(25, 20);
            this.btnSelectAcceptUser.TabIndex = 434;
            this.btnSelectAcceptUser.Text = "...";
            this.btnSelectAcceptUser.Click += new System.EventHandler(this.btnSelectAcceptUser_Click);
            // 
            // cmbClaimState
            // 
            this.cmbClaimState.Location = new System.Drawing.Point(67, 175);
            this.cmbClaimState.Name = "cmbClaimState";
            this.cmbClaimState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClaimState.Properties.ImmediatePopup = true;
            this.cmbClaimState.Properties.NullText = "";
            this.cmbClaimState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbClaimState.Size = new System.Drawing.Size(117, 20);
            this.cmbClaimState.TabIndex = 432;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(13, 178);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 433;
            this.labelControl16.Text = "理赔状态:";
            // 
            // lblActiveAssistSendStation
            // 
            this.lblActiveAssistSendStation.Location = new System.Drawing.Point(825, 158);
            this.lblActiveAssistSendStation.Name = "lblActiveAssistSendStation";
            this.lblActiveAssistSendStation.Size = new System.Drawing.Size(48, 14);
            this.lblActiveAssistSendStation.TabIndex = 431;
            this.lblActiveAssistSendStation.Text = "派件部门:";
            // 
            // txtActiveAssistSendStation
            // 
            this.txtActiveAssistSendStation.Location = new System.Drawing.Point(877, 153);
            this.txtActiveAssistSendStation.Name = "txtActiveAssistSendStation";
            this.txtActiveAssistSendStation.Properties.ReadOnly = true;
            this.txtActiveAssistSendStation.Size = new System.Drawing.Size(136, 20);
            this.txtActiveAssistSendStation.TabIndex = 430;
            // 
            // btnSelectSendStation
            // 
            this.btnSelectSendStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectSendStation.Image")));
            this.btnSelectSendStation.Location = new System.Drawing.Point(1015, 153);
            this.btnSelectSendStation.Name = "btnSelectSendStation";
            this.btnSelectSendStation.Size = new System.Drawing.Size(24, 20);
            this.btnSelectSendStation.TabIndex = 429;
            this.btnSelectSendStation.Text = "...";
            this.btnSelectSendStation.Click += new System.EventHandler(this.btnSelectSendStation_Click);
            // 
            // lblActiveAssistDutyStation
            // 
            this.lblActiveAssistDutyStation.Location = new System.Drawing.Point(603, 156);
            this.lblActiveAssistDutyStation.Name = "lblActiveAssistDutyStation";
            this.lblActiveAssistDutyStation.Size = new System.Drawing.Size(48, 14);
            this.lblActiveAssistDutyStation.TabIndex = 428;
            this.lblActiveAssistDutyStation.Text = "责任部门:";
            // 
            // txtActiveAssistDutyStation
            // 
            this.txtActiveAssistDutyStation.Location = new System.Drawing.Point(655, 153);
            this.txtActiveAssistDutyStation.Name = "txtActiveAssistDutyStation";
            this.txtActiveAssistDutyStation.Properties.ReadOnly = true;
            this.txtActiveAssistDutyStation.Size = new System.Drawing.Size(136, 20);
            this.txtActiveAssistDutyStation.TabIndex = 427;
            // 
            // btnSelectDutyStation
            // 
            this.btnSelectDutyStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDutyStation.Image")));
            this.btnSelectDutyStation.Location = new System.Drawing.Point(793, 153);
            this.btnSelectDutyStation.Name = "btnSelectDutyStation";
            this.btnSelectDutyStation.Size = new System.Drawing.Size(25, 20);
            this.btnSelectDutyStation.TabIndex = 426;
            this.btnSelectDutyStation.Text = "...";
            this.btnSelectDutyStation.Click += new System.EventHandler(this.btnSelectDutyStation_Click);
            // 
            // ccbeStateId
            // 
            this.ccbeStateId.Location = new System.Drawing.Point(458, 45);
            this.ccbeStateId.Name = "ccbeStateId";
            this.ccbeStateId.Properties.AllowMultiSelect = true;
            this.ccbeStateId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeStateId.Properties.SelectAllItemCaption = "全部";
            this.ccbeStateId.Size = new System.Drawing.Size(117, 20);
            this.ccbeStateId.TabIndex = 426;
            // 
            // ccbDutyProvinceCode
            // 
            this.ccbDutyProvinceCode.Location = new System.Drawing.Point(261, 153);
            this.ccbDutyProvinceCode.Name = "ccbDutyProvinceCode";
            this.ccbDutyProvinceCode.Properties.AllowMultiSelect = true;
            this.ccbDutyProvinceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbDutyProvinceCode.Properties.SelectAllItemCaption = "全部";
            this.ccbDutyProvinceCode.Size = new System.Drawing.Size(117, 20);
            this.ccbDutyProvinceCode.TabIndex = 425;
            // 
            // txtMaxGoodsValue
            // 
            this.txtMaxGoodsValue.Location = new System.Drawing.Point(922, 66);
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
            this.labelControl15.Location = new System.Drawing.Point(915, 69);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(4, 14);
            this.labelControl15.TabIndex = 423;
            this.labelControl15.Text = "～";
            // 
            // txtMinGoodsValue
            // 
            this.txtMinGoodsValue.Location = new System.Drawing.Point(845, 66);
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
            this.lblStatisticsOrgType.Location = new System.Drawing.Point(207, 156);
            this.lblStatisticsOrgType.Name = "lblStatisticsOrgType";
            this.lblStatisticsOrgType.Size = new System.Drawing.Size(48, 14);
            this.lblStatisticsOrgType.TabIndex = 421;
            this.lblStatisticsOrgType.Text = "责任省份:";
            // 
            // ccbAcceptProvinceCode
            // 
            this.ccbAcceptProvinceCode.Location = new System.Drawing.Point(66, 153);
            this.ccbAcceptProvinceCode.Name = "ccbAcceptProvinceCode";
            this.ccbAcceptProvinceCode.Properties.AllowMultiSelect = true;
            this.ccbAcceptProvinceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbAcceptProvinceCode.Properties.SelectAllItemCaption = "全部";
            this.ccbAcceptProvinceCode.Size = new System.Drawing.Size(117, 20);
            this.ccbAcceptProvinceCode.TabIndex = 419;
            // 
            // lblRegisterStationOrg
            // 
            this.lblRegisterStationOrg.Location = new System.Drawing.Point(13, 156);
            this.lblRegisterStationOrg.Name = "lblRegisterStationOrg";
            this.lblRegisterStationOrg.Size = new System.Drawing.Size(48, 14);
            this.lblRegisterStationOrg.TabIndex = 418;
            this.lblRegisterStationOrg.Text = "揽件省份:";
            // 
            // lblGoodsValue
            // 
            this.lblGoodsValue.Location = new System.Drawing.Point(794, 69);
            this.lblGoodsValue.Name = "lblGoodsValue";
            this.lblGoodsValue.Size = new System.Drawing.Size(48, 14);
            this.lblGoodsValue.TabIndex = 417;
            this.lblGoodsValue.Text = "物品价值:";
            // 
            // cbbProductType
            // 
            this.cbbProductType.Location = new System.Drawing.Point(923, 131);
            this.cbbProductType.Name = "cbbProductType";
            this.cbbProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProductType.Properties.ImmediatePopup = true;
            this.cbbProductType.Properties.NullText = "";
            this.cbbProductType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbProductType.Size = new System.Drawing.Size(117, 20);
            this.cbbProductType.TabIndex = 412;
            // 
            // labProductType
            // 
            this.labProductType.Location = new System.Drawing.Point(869, 134);
            this.labProductType.Name = "labProductType";
            this.labProductType.Size = new System.Drawing.Size(48, 14);
            this.labProductType.TabIndex = 413;
            this.labProductType.Text = "产品类型:";
            // 
            // cbbOrderChannel
            // 
            this.cbbOrderChannel.Location = new System.Drawing.Point(743, 132);
            this.cbbOrderChannel.Name = "cbbOrderChannel";
            this.cbbOrderChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderChannel.Properties.ImmediatePopup = true;
            this.cbbOrderChannel.Properties.NullText = "";
            this.cbbOrderChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbOrderChannel.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderChannel.TabIndex = 410;
            // 
            // labOrderChannel
            // 
            this.labOrderChannel.Location = new System.Drawing.Point(689, 135);
            this.labOrderChannel.Name = "labOrderChannel";
            this.labOrderChannel.Size = new System.Drawing.Size(48, 14);
            this.labOrderChannel.TabIndex = 411;
            this.labOrderChannel.Text = "订单渠道:";
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.EditValue = "";
            this.txtCustomerTel.Location = new System.Drawing.Point(561, 131);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(117, 20);
            this.txtCustomerTel.TabIndex = 407;
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.Location = new System.Drawing.Point(507, 134);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Size = new System.Drawing.Size(48, 14);
            this.lblCustomerTel.TabIndex = 408;
            this.lblCustomerTel.Text = "客户电话:";
            // 
            // teAcceptEndTime
            // 
            this.teAcceptEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teAcceptEndTime.Location = new System.Drawing.Point(393, 131);
            this.teAcceptEndTime.Name = "teAcceptEndTime";
            this.teAcceptEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teAcceptEndTime.Size = new System.Drawing.Size(70, 20);
            this.teAcceptEndTime.TabIndex = 404;
            // 
            // teAcceptStartTime
            // 
            this.teAcceptStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teAcceptStartTime.Location = new System.Drawing.Point(182, 131);
            this.teAcceptStartTime.Name = "teAcceptStartTime";
            this.teAcceptStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teAcceptStartTime.Size = new System.Drawing.Size(70, 20);
            this.teAcceptStartTime.TabIndex = 402;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 134);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 406;
            this.labelControl8.Text = "下单时间:";
            // 
            // dtAcceptStartDate
            // 
            this.dtAcceptStartDate.EditValue = null;
            this.dtAcceptStartDate.Location = new System.Drawing.Point(66, 131);
            this.dtAcceptStartDate.Name = "dtAcceptStartDate";
            this.dtAcceptStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAcceptStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtAcceptStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtAcceptStartDate.TabIndex = 401;
            this.dtAcceptStartDate.EditValueChanged += new System.EventHandler(this.dtAcceptStartDate_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(257, 134);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.TabIndex = 405;
            this.labelControl10.Text = "～";
            // 
            // dtAcceptEndDate
            // 
            this.dtAcceptEndDate.EditValue = null;
            this.dtAcceptEndDate.Location = new System.Drawing.Point(277, 131);
            this.dtAcceptEndDate.Name = "dtAcceptEndDate";
            this.dtAcceptEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAcceptEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtAcceptEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtAcceptEndDate.TabIndex = 403;
            // 
            // chkAllStation
            // 
            this.chkAllStation.Location = new System.Drawing.Point(560, 88);
            this.chkAllStation.Name = "chkAllStation";
            this.chkAllStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAllStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkAllStation.Properties.Caption = "";
            this.chkAllStation.Size = new System.Drawing.Size(18, 19);
            this.chkAllStation.TabIndex = 400;
            this.chkAllStation.Visible = false;
            // 
            // autoAcceptStationCode
            // 
            this.autoAcceptStationCode.ItemCount = 0;
            this.autoAcceptStationCode.Location = new System.Drawing.Point(458, 86);
            this.autoAcceptStationCode.Name = "autoAcceptStationCode";
            this.autoAcceptStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoAcceptStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoAcceptStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoAcceptStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autoAcceptStationCode.SelectAll = false;
            this.autoAcceptStationCode.SelectItem = null;
            this.autoAcceptStationCode.SelectValue = null;
            this.autoAcceptStationCode.Size = new System.Drawing.Size(101, 20);
            this.autoAcceptStationCode.TabIndex = 399;
            this.autoAcceptStationCode.TriggersEnabled = true;
            // 
            // cbbxiezhu
            // 
            this.cbbxiezhu.Location = new System.Drawing.Point(66, 45);
            this.cbbxiezhu.Name = "cbbxiezhu";
            this.cbbxiezhu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbxiezhu.Properties.NullText = "";
            this.cbbxiezhu.Size = new System.Drawing.Size(117, 20);
            this.cbbxiezhu.TabIndex = 398;
            // 
            // chkAccept
            // 
            this.chkAccept.Location = new System.Drawing.Point(228, 196);
            this.chkAccept.Name = "chkAccept";
            this.chkAccept.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAccept.Properties.Appearance.Options.UseForeColor = true;
            this.chkAccept.Properties.Caption = "退件后未接受";
            this.chkAccept.Size = new System.Drawing.Size(76, 19);
            this.chkAccept.TabIndex = 397;
            this.chkAccept.Visible = false;
            this.chkAccept.CheckedChanged += new System.EventHandler(this.chkAccept_CheckedChanged);
            // 
            // chkComplaintStation
            // 
            this.chkComplaintStation.Location = new System.Drawing.Point(228, 175);
            this.chkComplaintStation.Name = "chkComplaintStation";
            this.chkComplaintStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkComplaintStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkComplaintStation.Properties.Caption = "追投诉责任网点";
            this.chkComplaintStation.Size = new System.Drawing.Size(86, 19);
            this.chkComplaintStation.TabIndex = 396;
            this.chkComplaintStation.Visible = false;
            // 
            // chkFenliu
            // 
            this.chkFenliu.Location = new System.Drawing.Point(317, 175);
            this.chkFenliu.Name = "chkFenliu";
            this.chkFenliu.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkFenliu.Properties.Appearance.Options.UseForeColor = true;
            this.chkFenliu.Properties.Caption = "已经反馈分流";
            this.chkFenliu.Size = new System.Drawing.Size(76, 19);
            this.chkFenliu.TabIndex = 395;
            this.chkFenliu.Visible = false;
            // 
            // chkSubAcceptStation
            // 
            this.chkSubAcceptStation.Location = new System.Drawing.Point(317, 196);
            this.chkSubAcceptStation.Name = "chkSubAcceptStation";
            this.chkSubAcceptStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkSubAcceptStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkSubAcceptStation.Properties.Caption = "退件后操作部门";
            this.chkSubAcceptStation.Size = new System.Drawing.Size(105, 19);
            this.chkSubAcceptStation.TabIndex = 394;
            this.chkSubAcceptStation.Visible = false;
            this.chkSubAcceptStation.CheckedChanged += new System.EventHandler(this.chkSubAcceptStation_CheckedChanged);
            // 
            // lblFirstReplyState
            // 
            this.lblFirstReplyState.Location = new System.Drawing.Point(770, 90);
            this.lblFirstReplyState.Name = "lblFirstReplyState";
            this.lblFirstReplyState.Size = new System.Drawing.Size(72, 14);
            this.lblFirstReplyState.TabIndex = 393;
            this.lblFirstReplyState.Text = "回复达标状态:";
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
            this.chkMyAssist.Location = new System.Drawing.Point(100, 196);
            this.chkMyAssist.Name = "chkMyAssist";
            this.chkMyAssist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyAssist.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyAssist.Properties.Caption = "我的协助受理";
            this.chkMyAssist.Size = new System.Drawing.Size(93, 19);
            this.chkMyAssist.TabIndex = 391;
            this.chkMyAssist.Visible = false;
            this.chkMyAssist.CheckedChanged += new System.EventHandler(this.chkMyAssist_CheckedChanged);
            // 
            // btnGrabSingle
            // 
            this.btnGrabSingle.Location = new System.Drawing.Point(158, 218);
            this.btnGrabSingle.Name = "btnGrabSingle";
            this.btnGrabSingle.Size = new System.Drawing.Size(65, 25);
            this.btnGrabSingle.TabIndex = 390;
            this.btnGrabSingle.Text = "抢    单";
            this.btnGrabSingle.Visible = false;
            this.btnGrabSingle.Click += new System.EventHandler(this.btnGrabSingle_Click);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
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
            this.labelControl13.Text = "责任机构:";
            // 
            // cbbAppealStatus
            // 
            this.cbbAppealStatus.Location = new System.Drawing.Point(66, 87);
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
            this.labelControl12.Location = new System.Drawing.Point(12, 90);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 387;
            this.labelControl12.Text = "申述状态:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(187, 90);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 14);
            this.labelControl11.TabIndex = 386;
            this.labelControl11.Text = "催办状态件数:";
            // 
            // labAcceptCode
            // 
            this.labAcceptCode.Location = new System.Drawing.Point(405, 90);
            this.labAcceptCode.Name = "labAcceptCode";
            this.labAcceptCode.Size = new System.Drawing.Size(48, 14);
            this.labAcceptCode.TabIndex = 385;
            this.labAcceptCode.Text = "受理网点:";
            // 
            // chkMyRegister
            // 
            this.chkMyRegister.Location = new System.Drawing.Point(11, 196);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "我的投诉登记";
            this.chkMyRegister.Size = new System.Drawing.Size(69, 19);
            this.chkMyRegister.TabIndex = 381;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(388, 156);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 380;
            this.labelControl6.Text = "工单~:";
            // 
            // teCompleteEndTime
            // 
            this.teCompleteEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteEndTime.Location = new System.Drawing.Point(892, 109);
            this.teCompleteEndTime.Name = "teCompleteEndTime";
            this.teCompleteEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCompleteEndTime.Size = new System.Drawing.Size(70, 20);
            this.teCompleteEndTime.TabIndex = 24;
            // 
            // teCompleteStartTime
            // 
            this.teCompleteStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCompleteStartTime.Location = new System.Drawing.Point(677, 109);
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
            this.labelControl4.Location = new System.Drawing.Point(793, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 253;
            this.labelControl4.Text = "投诉科室:";
            // 
            // cbbProcessCategory
            // 
            this.cbbProcessCategory.Enabled = false;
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
            this.labelControl2.Text = "流程类型:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(207, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 251;
            this.labelControl1.Text = "剩余时限:";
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
            this.btnReset.Location = new System.Drawing.Point(85, 218);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重    置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbLastReplayStation
            // 
            this.lbLastReplayStation.Location = new System.Drawing.Point(392, 69);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new System.Drawing.Size(60, 14);
            this.lbLastReplayStation.TabIndex = 248;
            this.lbLastReplayStation.Text = "下个网点:";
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
            this.lbPriorLevel.Text = "公里级别:";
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
            this.lbAsCode.Location = new System.Drawing.Point(13, 48);
            this.lbAsCode.Name = "lbAsCode";
            this.lbAsCode.Size = new System.Drawing.Size(48, 14);
            this.lbAsCode.TabIndex = 244;
            this.lbAsCode.Text = "AS编码:";
            // 
            // lbBusinessTypeCode
            // 
            this.lbBusinessTypeCode.Location = new System.Drawing.Point(207, 27);
            this.lbBusinessTypeCode.Name = "lbBusinessTypeCode";
            this.lbBusinessTypeCode.Size = new System.Drawing.Size(48, 14);
            this.lbBusinessTypeCode.TabIndex = 242;
            this.lbBusinessTypeCode.Text = "业务类型:";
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
            this.lbCompleteTime.Location = new System.Drawing.Point(507, 112);
            this.lbCompleteTime.Name = "lbCompleteTime";
            this.lbCompleteTime.Size = new System.Drawing.Size(48, 14);
            this.lbCompleteTime.TabIndex = 378;
            this.lbCompleteTime.Text = "完成时间:";
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 112);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间:";
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(404, 27);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 238;
            this.lbComplaintType.Text = "投诉方式:";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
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
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 248);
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
            this.gccbClaimState});
            this.gridControl2.Size = new System.Drawing.Size(1049, 461);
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
            this.colAcceptStationCode,
            this.colPointOrderTime,
            this.colCompleteTime,
            this.colRegisUserName,
            this.colRegisStationCode,
            this.colProcessTime,
            this.colGoodsName,
            this.colGoodsValue,
            this.colReminders,
            this.colAppealStatus,
            this.colOfficeName,
            this.colServiceCount,
            this.colBeComplaintStationName,
            this.colBeComplaintStationCode,
            this.colOverTime,
            this.colIsApplyAssist,
            this.colOverTimeValue,
            this.colProductTypeName,
            this.colOrderChannelName,
            this.colClaimState,
            this.colWorkOrderCostTime,
            this.colAppealCount,
            this.colReturnResolvedStatus,
            this.colTerminalSignType,
            this.colReturnMyd,
            this.colReturnReusltType,
            this.colDeliveryEmpCode,
            this.colDeliveryEmpName,
            this.colDeliveryEmpMobile});
            this.gvComplaintProblem.GridControl = this.gridControl2;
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
            this.colOperation.FieldName = "A";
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
            this.colLastReplayStation.Caption = "下一处理网点";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "LatestProcessBranch";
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
            this.colComplaintState.Caption = "问题状态";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "A";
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
            this.colComplaintTime.FieldName = "RuleWorkTime";
            this.colComplaintTime.MinWidth = 121;
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 7;
            this.colComplaintTime.Width = 130;
            // 
            // colLastReplyTime
            // 
            this.colLastReplyTime.Caption = "上次回复";
            this.colLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastReplyTime.FieldName = "LatestProcessTime";
            this.colLastReplyTime.Name = "colLastReplyTime";
            this.colLastReplyTime.OptionsColumn.AllowEdit = false;
            this.colLastReplyTime.OptionsColumn.ReadOnly = true;
            this.colLastReplyTime.Visible = true;
            this.colLastReplyTime.VisibleIndex = 12;
            this.colLastReplyTime.Width = 130;
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "时限状态";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Visible = true;
            this.colTimeOut.VisibleIndex = 13;
            this.colTimeOut.Width = 60;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "运单号";
            this.colOrderNo.FieldName = "MailId";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 16;
            this.colOrderNo.Width = 110;
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "工单号";
            this.colJobNo.FieldName = "JobId";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 5;
            this.colJobNo.Width = 100;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "客户电话";
            this.colCustomerTel.FieldName = "PhoneNum";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 6;
            this.colCustomerTel.Width = 100;
            // 
            // colRegisterCode
            // 
            this.colRegisterCode.Caption = "寄件网点名称";
            this.colRegisterCode.FieldName = "RealBranchName";
            this.colRegisterCode.MaxWidth = 150;
            this.colRegisterCode.MinWidth = 100;
            this.colRegisterCode.Name = "colRegisterCode";
            this.colRegisterCode.OptionsColumn.ReadOnly = true;
            this.colRegisterCode.Visible = true;
            this.colRegisterCode.VisibleIndex = 24;
            this.colRegisterCode.Width = 100;
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉次数";
            this.colComplaintCount.FieldName = "ComplaintNum";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 30;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "公里级别";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 19;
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
            this.colTypeCode.Caption = "投诉类型";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "ComplaintMode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 14;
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
            this.colComplaintType.Caption = "投诉方式";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "TransactorId";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 15;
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
            this.colComplaintSourceId.FieldName = "ComplaintSource";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 31;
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
            this.colBusinessBigProblemId.FieldName = "ComplaintProblem";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 23;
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
            this.colBusinessSmallProblemId.FieldName = "ComplaintAspect";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 26;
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
            this.colAcceptUserName.Caption = "受理人";
            this.colAcceptUserName.FieldName = "TransactorName";
            this.colAcceptUserName.MinWidth = 60;
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 28;
            this.colAcceptUserName.Width = 60;
            // 
            // colAcceptStationCode
            // 
            this.colAcceptStationCode.Caption = "受理网点";
            this.colAcceptStationCode.ColumnEdit = this.gccbAcceptStationCode;
            this.colAcceptStationCode.FieldName = "TransactorBranchCode";
            this.colAcceptStationCode.MaxWidth = 150;
            this.colAcceptStationCode.MinWidth = 120;
            this.colAcceptStationCode.Name = "colAcceptStationCode";
            this.colAcceptStationCode.OptionsColumn.AllowEdit = false;
            this.colAcceptStationCode.OptionsColumn.ReadOnly = true;
            this.colAcceptStationCode.Visible = true;
            this.colAcceptStationCode.VisibleIndex = 29;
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
            this.colPointOrderTime.Caption = "派单时间";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "AssignDateTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 8;
            this.colPointOrderTime.Width = 130;
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "完成时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompletionDateTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 32;
            this.colCompleteTime.Width = 130;
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RealTransactorName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 27;
            this.colRegisUserName.Width = 60;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "寄件网点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RealBranchCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 1;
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
            this.colProcessTime.Caption = "处理时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "AccProcessEndTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 9;
            this.colProcessTime.Width = 130;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "物品名称";
            this.colGoodsName.Name = "colGoodsName";
            // 
            // colGoodsValue
            // 
            this.colGoodsValue.Caption = "物品价值";
            this.colGoodsValue.Name = "colGoodsValue";
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催办";
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 17;
            this.colReminders.Width = 85;
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉";
            this.colAppealStatus.ColumnEdit = this.gcbbAppealStatus;
            this.colAppealStatus.FieldName = "AppealStatus";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 18;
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
            this.colOfficeName.Caption = "投诉科室";
            this.colOfficeName.FieldName = "ComplaintOfficeCode";
            this.colOfficeName.Name = "colOfficeName";
            this.colOfficeName.Visible = true;
            this.colOfficeName.VisibleIndex = 25;
            this.colOfficeName.Width = 65;
            // 
            // colServiceCount
            // 
            this.colServiceCount.Caption = "服务态度次数";
            this.colServiceCount.FieldName = "ServiceType";
            this.colServiceCount.Name = "colServiceCount";
            this.colServiceCount.Visible = true;
            this.colServiceCount.VisibleIndex = 33;
            this.colServiceCount.Width = 87;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "责任网点";
            this.colBeComplaintStationName.FieldName = "LiabilityBranchName";
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 22;
            this.colBeComplaintStationName.Width = 117;
            // 
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "责任网点编码";
            this.colBeComplaintStationCode.FieldName = "LiabilityBranchCode";
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 21;
            this.colBeComplaintStationCode.Width = 117;
            // 
            // colOverTime
            // 
            this.colOverTime.Caption = "超时原因";
            this.colOverTime.FieldName = "OvertimeReasonType";
            this.colOverTime.Name = "colOverTime";
            this.colOverTime.Visible = true;
            this.colOverTime.VisibleIndex = 10;
            this.colOverTime.Width = 100;
            // 
            // colIsApplyAssist
            // 
            this.colIsApplyAssist.Caption = "是否已经申请协助";
            this.colIsApplyAssist.ColumnEdit = this.gccbApplyAssist;
            this.colIsApplyAssist.FieldName = "IsApplyAssist";
            this.colIsApplyAssist.Name = "colIsApplyAssist";
            this.colIsApplyAssist.Visible = true;
            this.colIsApplyAssist.VisibleIndex = 4;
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
            this.colOverTimeValue.Caption = "超时原因页签";
            this.colOverTimeValue.FieldName = "OvertimeReason";
            this.colOverTimeValue.Name = "colOverTimeValue";
            this.colOverTimeValue.Visible = true;
            this.colOverTimeValue.VisibleIndex = 11;
            this.colOverTimeValue.Width = 100;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "产品类型";
            this.colProductTypeName.FieldName = "ProductName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.Visible = true;
            this.colProductTypeName.VisibleIndex = 34;
            this.colProductTypeName.Width = 100;
            // 
            // colOrderChannelName
            // 
            this.colOrderChannelName.Caption = "订单渠道";
            this.colOrderChannelName.FieldName = "OrderChannelName";
            this.colOrderChannelName.Name = "colOrderChannelName";
            this.colOrderChannelName.Visible = true;
            this.colOrderChannelName.VisibleIndex = 35;
            this.colOrderChannelName.Width = 100;
            // 
            // colClaimState
            // 
            this.colClaimState.Caption = "理赔状态";
            this.colClaimState.ColumnEdit = this.gccbClaimState;
            this.colClaimState.FieldName = "CLaimsStates";
            this.colClaimState.Name = "colClaimState";
            this.colClaimState.Visible = true;
            this.colClaimState.VisibleIndex = 36;
            this.colClaimState.Width = 90;
            // 
            // gccbClaimState
            // 
            this.gccbClaimState.AutoHeight = false;
            this.gccbClaimState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbClaimState.Name = "gccbClaimState";
            // 
            // colWorkOrderCostTime
            // 
            this.colWorkOrderCostTime.Caption = "派单至完成用时";
            this.colWorkOrderCostTime.FieldName = "WorkOrderCostTime";
            this.colWorkOrderCostTime.Name = "colWorkOrderCostTime";
            this.colWorkOrderCostTime.Visible = true;
            this.colWorkOrderCostTime.VisibleIndex = 37;
            this.colWorkOrderCostTime.Width = 130;
            // 
            // colAppealCount
            // 
            this.colAppealCount.Caption = "申诉次数";
            this.colAppealCount.FieldName = "AppealCount";
            this.colAppealCount.Name = "colAppealCount";
            this.colAppealCount.Visible = true;
            this.colAppealCount.VisibleIndex = 20;
            this.colAppealCount.Width = 84;
            // 
            // colReturnResolvedStatus
            // 
            this.colReturnResolvedStatus.Caption = "退件结果状态";
            this.colReturnResolvedStatus.FieldName = "ReturnResolvedStatus";
            this.colReturnResolvedStatus.Name = "colReturnResolvedStatus";
            this.colReturnResolvedStatus.Visible = true;
            this.colReturnResolvedStatus.VisibleIndex = 38;
            this.colReturnResolvedStatus.Width = 100;
            // 
            // colTerminalSignType
            // 
            this.colTerminalSignType.Caption = "签收方式";
            this.colTerminalSignType.FieldName = "TerminalSignType";
            this.colTerminalSignType.Name = "colTerminalSignType";
            this.colTerminalSignType.Visible = true;
            this.colTerminalSignType.VisibleIndex = 39;
            this.colTerminalSignType.Width = 100;
            // 
            // colReturnMyd
            // 
            this.colReturnMyd.Caption = "退件满意度";
            this.colReturnMyd.FieldName = "ReturnMyd";
            this.colReturnMyd.Name = "colReturnMyd";
            this.colReturnMyd.Visible = true;
            this.colReturnMyd.VisibleIndex = 40;
            // 
            // colReturnReusltType
            // 
            this.colReturnReusltType.Caption = "退退件结果类型";
            this.colReturnReusltType.FieldName = "ReturnReusltType";
            this.colReturnReusltType.Name = "colReturnReusltType";
            this.colReturnReusltType.Visible = true;
            this.colReturnReusltType.VisibleIndex = 41;
            // 
            // colDeliveryEmpCode
            // 
            this.colDeliveryEmpCode.Caption = "投诉人编号";
            this.colDeliveryEmpCode.FieldName = "DeliveryEmpCode";
            this.colDeliveryEmpCode.Name = "colDeliveryEmpCode";
            this.colDeliveryEmpCode.Visible = true;
            this.colDeliveryEmpCode.VisibleIndex = 42;
            // 
            // colDeliveryEmpName
            // 
            this.colDeliveryEmpName.Caption = "投诉人姓名";
            this.colDeliveryEmpName.FieldName = "DeliveryEmpName";
            this.colDeliveryEmpName.Name = "colDeliveryEmpName";
            this.colDeliveryEmpName.Visible = true;
            this.colDeliveryEmpName.VisibleIndex = 43;
            // 
            // colDeliveryEmpMobile
            // 
            this.colDeliveryEmpMobile.Caption = "投诉人电";
            this.colDeliveryEmpMobile.FieldName = "DeliveryEmpMobile";
            this.colDeliveryEmpMobile.Name = "colDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Visible = true;
            this.colDeliveryEmpMobile.VisibleIndex = 44;
            this.colDeliveryEmpMobile.Width = 130;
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
            // UcGeneralComplaintQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcGeneralComplaintQuery";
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnResultType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnMyd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedestrian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbResolvedState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClaimState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveAssistSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveAssistDutyStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeStateId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbDutyProvinceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbAcceptProvinceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAcceptEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAcceptStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcceptStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcceptStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcceptEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcceptEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbxiezhu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplaintStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFenliu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubAcceptStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstReplyState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyAssist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoLiabilityStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAppealStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemindersStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
