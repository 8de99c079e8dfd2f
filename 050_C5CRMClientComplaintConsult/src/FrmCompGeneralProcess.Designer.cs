using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmCompGeneralProcess
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompGeneralProcess));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnStartChat = new DevExpress.XtraEditors.SimpleButton();
            this.labelOrderSource = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCustomerRequireReplyTime = new DevExpress.XtraEditors.TextEdit();
            this.btnPlateformValue = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.labelBlacklist = new DevExpress.XtraEditors.LabelControl();
            this.btnSendCoupon = new DevExpress.XtraEditors.SimpleButton();
            this.lblDelayTypeName = new DevExpress.XtraEditors.LabelControl();
            this.lblIsCaiNiaoAlliance = new DevExpress.XtraEditors.LabelControl();
            this.lblAgingTag = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.webRegistInfo = new System.Windows.Forms.WebBrowser();
            this.chkInsuredFlag = new DevExpress.XtraEditors.CheckEdit();
            this.txtOtherPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtReceiverTel = new DevExpress.XtraEditors.ButtonEdit();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.btnCliamApprove = new DevExpress.XtraEditors.SimpleButton();
            this.btnListenTape = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetMyPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddDuytStation = new DevExpress.XtraEditors.SimpleButton();
            this.btnCollection = new DevExpress.XtraEditors.SimpleButton();
            this.toggleSex = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblIsComplaint = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaintCount = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.btnRecall = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessError = new DevExpress.XtraEditors.SimpleButton();
            this.btnReject = new DevExpress.XtraEditors.SimpleButton();
            this.btnActiveAssistance = new DevExpress.XtraEditors.SimpleButton();
            this.btnOvertime = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.gridDutyStations = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gvComplaintStation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnStationIM = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnProviceStationIM = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colComplaintFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnDutyChange = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnStationChange = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colIsActivedAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsApplyAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnAssistPercentChange = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rBtnStationOper = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colComplaintBigType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnBigTypeChange = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colComplaintSmallType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnSmallTypeChange = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.hbtnUpdateAssistStatus = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.hbtnTypeChange = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.txtGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiveAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
            this.searchTxtWaybillNo = new DevExpress.XtraEditors.ButtonEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCustomerPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.cbbGoodsName = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbCustomerType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.btnReportRegistError = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowCaiNiaoInfo = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciComplaintActiveAssist = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcApply = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReportRegistError = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSendCoupon = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciShowCaiNiaoInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBlacklist = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOrderSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartChat = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.webReplyList = new System.Windows.Forms.WebBrowser();
            this.palReply = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.txtExpressFee = new DevExpress.XtraEditors.TextEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.lueApplyEndType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupChat = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendMessage = new DevExpress.XtraEditors.SimpleButton();
            this.chkCallOk = new DevExpress.XtraEditors.CheckEdit();
            this.cbbOrderDetermine = new DevExpress.XtraEditors.LookUpEdit();
            this.btnClaims = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.txtReplyPhone = new DevExpress.XtraEditors.TextEdit();
            this.btnComplete = new DevExpress.XtraEditors.SimpleButton();
            this.txtClaimValue = new DevExpress.XtraEditors.TextEdit();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.chkCallNo = new DevExpress.XtraEditors.CheckEdit();
            this.chkLoadNext = new DevExpress.XtraEditors.CheckEdit();
            this.chkCancelApplyComplete = new DevExpress.XtraEditors.CheckEdit();
            this.mtxtReplyContent = new DevExpress.XtraEditors.MemoEdit();
            this.cbbCommonInfo = new DevExpress.XtraEditors.LookUpEdit();
            this.chkApplyComplete = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCancelApplyComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReply = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOrderDetermine = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSendMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApplyComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApplyEndType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutReplyPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutExpressFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabPageCustomerDialog = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.webCustomerReplyList = new System.Windows.Forms.WebBrowser();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnReplyCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.ReplyCustomerContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.webWayBillInfos = new System.Windows.Forms.WebBrowser();
            this.webOtherInfo = new System.Windows.Forms.WebBrowser();
            this.inputAllowProvider2 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.inputAllowProvider3 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.inputAllowProvider4 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.inputAllowProvider5 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.btnFindCustomerTel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFindOtherPhone = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFindReceiveTel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerRequireReplyTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsuredFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDutyStations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnStationIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnProviceStationIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnDutyChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnStationChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnAssistPercentChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnStationOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnBigTypeChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnSmallTypeChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnUpdateAssistStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnTypeChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTxtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciComplaintActiveAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReportRegistError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSendCoupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShowCaiNiaoInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBlacklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOrderSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartChat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.palReply)).BeginInit();
            this.palReply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpressFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplyEndType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCallOk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderDetermine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCallNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadNext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelApplyComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtReplyContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCommonInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancelApplyComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOrderDetermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSendMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyEndType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReplyPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutExpressFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.tabPageCustomerDialog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReplyCustomerContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.layoutControl1.Controls.Add(this.splitContainerControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1551, 649);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Location = new System.Drawing.Point(4, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1543, 641);
            this.splitContainerControl1.SplitterPosition = 977;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnFindReceiveTel);
            this.layoutControl2.Controls.Add(this.btnFindOtherPhone);
            this.layoutControl2.Controls.Add(this.btnFindCustomerTel);
            this.layoutControl2.Controls.Add(this.btnStartChat);
            this.layoutControl2.Controls.Add(this.labelOrderSource);
            this.layoutControl2.Controls.Add(this.label1);
            this.layoutControl2.Controls.Add(this.txtCustomerRequireReplyTime);
            this.layoutControl2.Controls.Add(this.btnPlateformValue);
            this.layoutControl2.Controls.Add(this.labelBlacklist);
            this.layoutControl2.Controls.Add(this.btnSendCoupon);
            this.layoutControl2.Controls.Add(this.lblDelayTypeName);
            this.layoutControl2.Controls.Add(this.lblIsCaiNiaoAlliance);
            this.layoutControl2.Controls.Add(this.lblAgingTag);
            this.layoutControl2.Controls.Add(this.txtRemark);
            this.layoutControl2.Controls.Add(this.webRegistInfo);
            this.layoutControl2.Controls.Add(this.chkInsuredFlag);
            this.layoutControl2.Controls.Add(this.txtOtherPhone);
            this.layoutControl2.Controls.Add(this.txtReceiverTel);
            this.layoutControl2.Controls.Add(this.txtReceiverName);
            this.layoutControl2.Controls.Add(this.btnCliamApprove);
            this.layoutControl2.Controls.Add(this.btnListenTape);
            this.layoutControl2.Controls.Add(this.btnSetMyPhone);
            this.layoutControl2.Controls.Add(this.btnAddDuytStation);
            this.layoutControl2.Controls.Add(this.btnCollection);
            this.layoutControl2.Controls.Add(this.toggleSex);
            this.layoutControl2.Controls.Add(this.lblIsComplaint);
            this.layoutControl2.Controls.Add(this.lblComplaintCount);
            this.layoutControl2.Controls.Add(this.lblComplaintTime);
            this.layoutControl2.Controls.Add(this.lblComplaintType);
            this.layoutControl2.Controls.Add(this.txtCustomerName);
            this.layoutControl2.Controls.Add(this.btnRecall);
            this.layoutControl2.Controls.Add(this.btnProcessError);
            this.layoutControl2.Controls.Add(this.btnReject);
            this.layoutControl2.Controls.Add(this.btnActiveAssistance);
            this.layoutControl2.Controls.Add(this.btnOvertime);
            this.layoutControl2.Controls.Add(this.btnUpdate);
            this.layoutControl2.Controls.Add(this.gridDutyStations);
            this.layoutControl2.Controls.Add(this.txtGoodsValue);
            this.layoutControl2.Controls.Add(this.txtReceiveAddress);
            this.layoutControl2.Controls.Add(this.txtComplaintContent);
            this.layoutControl2.Controls.Add(this.searchTxtWaybillNo);
            this.layoutControl2.Controls.Add(this.cbbComplaintSource);
            this.layoutControl2.Controls.Add(this.cbbSmallProblem);
            this.layoutControl2.Controls.Add(this.cbbBigProblem);
            this.layoutControl2.Controls.Add(this.cbbLevel);
            this.layoutControl2.Controls.Add(this.txtCustomerPhone);
            this.layoutControl2.Controls.Add(this.cbbGoodsName);
            this.layoutControl2.Controls.Add(this.cbbCustomerType);
            this.layoutControl2.Controls.Add(this.txtSendAddress);
            this.layoutControl2.Controls.Add(this.btnReportRegistError);
            this.layoutControl2.Controls.Add(this.btnShowCaiNiaoInfo);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(845, 276, 448, 612);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(977, 641);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnStartChat
            // 
            this.btnStartChat.Image = ((System.Drawing.Image)(resources.GetObject("btnStartChat.Image")));
            this.btnStartChat.Location = new System.Drawing.Point(416, 26);
            this.btnStartChat.Name = "btnStartChat";
            this.btnStartChat.Size = new System.Drawing.Size(29, 22);
            this.btnStartChat.StyleController = this.layoutControl2;
            this.btnStartChat.TabIndex = 42;
            this.btnStartChat.Click += new System.EventHandler(this.btnStartChat_Click);
            // 
            // labelOrderSource
            // 
            this.labelOrderSource.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelOrderSource.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelOrderSource.Location = new System.Drawing.Point(4, 4);
            this.labelOrderSource.Name = "labelOrderSource";
            this.labelOrderSource.Size = new System.Drawing.Size(16, 18);
            this.labelOrderSource.StyleController = this.layoutControl2;
            this.labelOrderSource.TabIndex = 41;
            this.labelOrderSource.Text = "散";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(179, 266);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 40;
            this.label1.Text = "分钟";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCustomerRequireReplyTime
            // 
            this.inputAllowProvider2.SetInputDataType(this.txtCustomerRequireReplyTime, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider5.SetInputDataType(this.txtCustomerRequireReplyTime, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider1.SetInputDataType(this.txtCustomerRequireReplyTime, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider4.SetInputDataType(this.txtCustomerRequireReplyTime, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider3.SetInputDataType(this.txtCustomerRequireReplyTime, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.txtCustomerRequireReplyTime.Location = new System.Drawing.Point(55, 266);
            this.inputAllowProvider3.SetMaxLength(this.txtCustomerRequireReplyTime, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtCustomerRequireReplyTime, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtCustomerRequireReplyTime, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtCustomerRequireReplyTime, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtCustomerRequireReplyTime, 32767);
            this.txtCustomerRequireReplyTime.Name = "txtCustomerRequireReplyTime";
            this.txtCustomerRequireReplyTime.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerRequireReplyTime.StyleController = this.layoutControl2;
            this.txtCustomerRequireReplyTime.TabIndex = 39;
            // 
            // btnPlateformValue
            // 
            this.btnPlateformValue.Location = new System.Drawing.Point(613, 149);
            this.btnPlateformValue.Name = "btnPlateformValue";
            this.btnPlateformValue.Size = new System.Drawing.Size(103, 22);
            this.btnPlateformValue.StyleController = this.layoutControl2;
            this.btnPlateformValue.TabIndex = 38;
            this.btnPlateformValue.Text = "平台价值";
            this.btnPlateformValue.ToolTipController = this.toolTipController1;
            this.btnPlateformValue.Click += new System.EventHandler(this.btnPlateformValue_Click);
            this.btnPlateformValue.DoubleClick += new System.EventHandler(this.btnPlateformValue_DoubleClick);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.toolTipController1.Appearance.Options.UseFont = true;
            // 
            // labelBlacklist
            // 
            this.labelBlacklist.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelBlacklist.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelBlacklist.Location = new System.Drawing.Point(868, 4);
            this.labelBlacklist.Name = "labelBlacklist";
            this.labelBlacklist.Size = new System.Drawing.Size(48, 14);
            this.labelBlacklist.StyleController = this.layoutControl2;
            this.labelBlacklist.TabIndex = 37;
            this.labelBlacklist.Text = "T类客户";
            // 
            // btnSendCoupon
            // 
            this.btnSendCoupon.Location = new System.Drawing.Point(502, 149);
            this.btnSendCoupon.Name = "btnSendCoupon";
            this.btnSendCoupon.Size = new System.Drawing.Size(75, 22);
            this.btnSendCoupon.StyleController = this.layoutControl2;
            this.btnSendCoupon.TabIndex = 33;
            this.btnSendCoupon.Text = "发送优惠券";
            this.btnSendCoupon.Click += new System.EventHandler(this.btnSendCoupon_Click);
            // 
            // lblDelayTypeName
            // 
            this.lblDelayTypeName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelayTypeName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblDelayTypeName.Location = new System.Drawing.Point(429, 149);
            this.lblDelayTypeName.Name = "lblDelayTypeName";
            this.lblDelayTypeName.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblDelayTypeName.Size = new System.Drawing.Size(69, 17);
            this.lblDelayTypeName.StyleController = this.layoutControl2;
            this.lblDelayTypeName.TabIndex = 36;
            this.lblDelayTypeName.Text = "延误程度： ";
            // 
            // lblIsCaiNiaoAlliance
            // 
            this.lblIsCaiNiaoAlliance.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsCaiNiaoAlliance.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblIsCaiNiaoAlliance.Location = new System.Drawing.Point(698, 4);
            this.lblIsCaiNiaoAlliance.Name = "lblIsCaiNiaoAlliance";
            this.lblIsCaiNiaoAlliance.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblIsCaiNiaoAlliance.Size = new System.Drawing.Size(166, 17);
            this.lblIsCaiNiaoAlliance.StyleController = this.layoutControl2;
            this.lblIsCaiNiaoAlliance.TabIndex = 3;
            this.lblIsCaiNiaoAlliance.Text = "菜鸟联盟";
            // 
            // lblAgingTag
            // 
            this.lblAgingTag.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgingTag.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAgingTag.Location = new System.Drawing.Point(621, 4);
            this.lblAgingTag.Name = "lblAgingTag";
            this.lblAgingTag.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblAgingTag.Size = new System.Drawing.Size(73, 17);
            this.lblAgingTag.StyleController = this.layoutControl2;
            this.lblAgingTag.TabIndex = 35;
            this.lblAgingTag.Text = "  时效测试件";
            // 
            // txtRemark
            // 
            this.inputAllowProvider3.SetInputDataType(this.txtRemark, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider2.SetInputDataType(this.txtRemark, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider1.SetInputDataType(this.txtRemark, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider4.SetInputDataType(this.txtRemark, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider5.SetInputDataType(this.txtRemark, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.txtRemark.Location = new System.Drawing.Point(486, 175);
            this.inputAllowProvider3.SetMaxLength(this.txtRemark, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtRemark, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtRemark, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtRemark, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtRemark, 32767);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(487, 87);
            this.txtRemark.StyleController = this.layoutControl2;
            this.txtRemark.TabIndex = 34;
            // 
            // webRegistInfo
            // 
            this.webRegistInfo.Location = new System.Drawing.Point(7, 445);
            this.webRegistInfo.MinimumSize = new System.Drawing.Size(23, 23);
            this.webRegistInfo.Name = "webRegistInfo";
            this.webRegistInfo.Size = new System.Drawing.Size(963, 189);
            this.webRegistInfo.TabIndex = 33;
            // 
            // chkInsuredFlag
            // 
            this.inputAllowProvider3.SetInputDataType(this.chkInsuredFlag, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider1.SetInputDataType(this.chkInsuredFlag, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider2.SetInputDataType(this.chkInsuredFlag, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider4.SetInputDataType(this.chkInsuredFlag, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider5.SetInputDataType(this.chkInsuredFlag, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.chkInsuredFlag.Location = new System.Drawing.Point(768, 77);
            this.inputAllowProvider2.SetMaxLength(this.chkInsuredFlag, 32767);
            this.inputAllowProvider1.SetMaxLength(this.chkInsuredFlag, 32767);
            this.inputAllowProvider4.SetMaxLength(this.chkInsuredFlag, 32767);
            this.inputAllowProvider3.SetMaxLength(this.chkInsuredFlag, 32767);
            this.inputAllowProvider5.SetMaxLength(this.chkInsuredFlag, 32767);
            this.chkInsuredFlag.Name = "chkInsuredFlag";
            this.chkInsuredFlag.Properties.Caption = "是否保价";
            this.chkInsuredFlag.Size = new System.Drawing.Size(205, 19);
            this.chkInsuredFlag.StyleController = this.layoutControl2;
            this.chkInsuredFlag.TabIndex = 32;
            // 
            // txtOtherPhone
            // 
            this.inputAllowProvider4.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider3.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider1.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider2.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider5.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.txtOtherPhone.Location = new System.Drawing.Point(742, 26);
            this.inputAllowProvider2.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtOtherPhone, 32767);
            this.txtOtherPhone.Name = "txtOtherPhone";
            this.txtOtherPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtOtherPhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtOtherPhone.Size = new System.Drawing.Size(204, 22);
            this.txtOtherPhone.StyleController = this.layoutControl2;
            this.txtOtherPhone.TabIndex = 31;
            this.txtOtherPhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOtherPhone_ButtonClick);
            // 
            // txtReceiverTel
            // 
            this.inputAllowProvider4.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider3.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider1.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider2.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider5.SetInputDataType(this.txtReceiverTel, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.txtReceiverTel.Location = new System.Drawing.Point(262, 149);
            this.inputAllowProvider2.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtReceiverTel, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtReceiverTel, 32767);
            this.txtReceiverTel.Name = "txtReceiverTel";
            this.txtReceiverTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtReceiverTel.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.txtReceiverTel.Size = new System.Drawing.Size(136, 22);
            this.txtReceiverTel.StyleController = this.layoutControl2;
            this.txtReceiverTel.TabIndex = 30;
            this.txtReceiverTel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtReceiverTel_ButtonClick);
            // 
            // txtReceiverName
            // 
            this.inputAllowProvider2.SetInputDataType(this.txtReceiverName, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider5.SetInputDataType(this.txtReceiverName, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider1.SetInputDataType(this.txtReceiverName, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider4.SetInputDataType(this.txtReceiverName, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.inputAllowProvider3.SetInputDataType(this.txtReceiverName, NORRAREL.Framework.Client.CoreManager.InputType.Int64);
            this.txtReceiverName.Location = new System.Drawing.Point(55, 149);
            this.inputAllowProvider3.SetMaxLength(this.txtReceiverName, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtReceiverName, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtReceiverName, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtReceiverName, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtReceiverName, 32767);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(152, 20);
            this.txtReceiverName.StyleController = this.layoutControl2;
            this.txtReceiverName.TabIndex = 29;
            // 
            // btnCliamApprove
            // 
            this.btnCliamApprove.Image = ((System.Drawing.Image)(resources.GetObject("btnCliamApprove.Image")));
            this.btnCliamApprove.Location = new System.Drawing.Point(15, 290);
            this.btnCliamApprove.Name = "btnCliamApprove";
            this.btnCliamApprove.Size = new System.Drawing.Size(85, 22);
            this.btnCliamApprove.StyleController = this.layoutControl2;
            this.btnCliamApprove.TabIndex = 28;
            this.btnCliamApprove.Text = "先行赔付";
            this.btnCliamApprove.Click += new System.EventHandler(this.btnCliamApprove_Click);
            // 
            // btnListenTape
            // 
            this.btnListenTape.Image = ((System.Drawing.Image)(resources.GetObject("btnListenTape.Image")));
            this.btnListenTape.Location = new System.Drawing.Point(885, 290);
            this.btnListenTape.Name = "btnListenTape";
            this.btnListenTape.Size = new System.Drawing.Size(88, 22);
            this.btnListenTape.StyleController = this.layoutControl2;
            this.btnListenTape.TabIndex = 25;
            this.btnListenTape.Text = "听录音";
            this.btnListenTape.Click += new System.EventHandler(this.btnListenTape_Click);
            // 
            // btnSetMyPhone
            // 
            this.btnSetMyPhone.Image = ((System.Drawing.Image)(resources.GetObject("btnSetMyPhone.Image")));
            this.btnSetMyPhone.Location = new System.Drawing.Point(193, 290);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
