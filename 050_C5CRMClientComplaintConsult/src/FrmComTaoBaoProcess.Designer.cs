using C5.CRM.Client.ComplaintConsult.UCControls;
using C5.CRM.Client.Service;
using C5.CRM.Client.Service.ComplaintConsult;
using C5.CRM.Common.WebResponse.ComplaintConsult;
using C5.CRM.Service.Contract.EnumDefine;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉工单处理模块
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]    
    public partial class FrmComTaoBaoProcess : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComTaoBaoProcess));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.palReply = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.lueApplyEndType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupChat = new DevExpress.XtraEditors.SimpleButton();
            this.btnUploadVoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnUploadPic = new DevExpress.XtraEditors.SimpleButton();
            this.lvVoice = new System.Windows.Forms.ListView();
            this.lvPic = new System.Windows.Forms.ListView();
            this.chkApplyComplete = new DevExpress.XtraEditors.CheckEdit();
            this.btnClaims = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.txtReplyPhone = new DevExpress.XtraEditors.TextEdit();
            this.btnComplete = new DevExpress.XtraEditors.SimpleButton();
            this.txtClaimValue = new DevExpress.XtraEditors.TextEdit();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.chkLoadNext = new DevExpress.XtraEditors.CheckEdit();
            this.mtxtReplyContent = new DevExpress.XtraEditors.MemoEdit();
            this.cbbCommonInfo = new DevExpress.XtraEditors.LookUpEdit();
            this.chkReplyCaiNiao = new DevExpress.XtraEditors.CheckEdit();
            this.btnSendMessage = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReply = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClaimValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReplyPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApplyComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplyCaiNiao = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSendMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApplyEndType = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCustomerRequireReplyTime = new DevExpress.XtraEditors.TextEdit();
            this.btnPlateformValue = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnShowCaiNiaoInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendCoupon = new DevExpress.XtraEditors.SimpleButton();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.webRegistInfo = new System.Windows.Forms.WebBrowser();
            this.chkInsuredFlag = new DevExpress.XtraEditors.CheckEdit();
            this.txtOtherPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtReceiverTel = new DevExpress.XtraEditors.ButtonEdit();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.btnCliamApprove = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetMyPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnCollection = new DevExpress.XtraEditors.SimpleButton();
            this.toggleSex = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblIsComplaint = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaintCount = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.btnProcessError = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.gridDutyStations = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActiveAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistPercentValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnAssistPercentChange = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rBtnStationOper = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colComplaintBigTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnBigTypeChange = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colComplaintSmallTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hbtnSmallTypeChange = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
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
            this.SearchOrderNo = new DevExpress.XtraEditors.ButtonEdit();
            this.btnUpdateAssistReason = new DevExpress.XtraEditors.SimpleButton();
            this.btnManualAssist = new DevExpress.XtraEditors.SimpleButton();
            this.lblIsCaiNiaoAlliance = new DevExpress.XtraEditors.LabelControl();
            this.lblDelayTypeName = new DevExpress.XtraEditors.LabelControl();
            this.btnStartChat = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciUpdateAssistReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciManualAssist = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIsCaiNiaoAlliance = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDelayTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSendCoupon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShowCaiNiaoInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBlacklist = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOrderSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartChat = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.webReplyList = new System.Windows.Forms.WebBrowser();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrdQuery1 = new CRM.Client.Ord.ucOrdQuery();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.webWayBillInfos = new System.Windows.Forms.WebBrowser();
            this.webOtherInfo = new System.Windows.Forms.WebBrowser();
            this.inputAllowProvider2 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.cmsPic = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiDeletePic = new System.Windows.Forms.ToolStripMenuItem();
            this.smiLookPic = new System.Windows.Forms.ToolStripMenuItem();
            this.smiClearAllPic = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsVoice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiDeleteVoice = new System.Windows.Forms.ToolStripMenuItem();
            this.smiListenVoice = new System.Windows.Forms.ToolStripMenuItem();
            this.smiClearAllVoice = new System.Windows.Forms.ToolStripMenuItem();
            this.imgListPic = new System.Windows.Forms.ImageList(this.components);
            this.imgListVoice = new System.Windows.Forms.ImageList(this.components);
            this.inputAllowProvider3 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.inputAllowProvider4 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.inputAllowProvider5 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.inputAllowProvider6 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.inputAllowProvider7 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.inputAllowProvider8 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.btnFindCustomerTel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFindOtherPhone = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFindReceiveTel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.palReply)).BeginInit();
            this.palReply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplyEndType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadNext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtReplyContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCommonInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReplyCaiNiao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClaimValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReplyPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplyCaiNiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSendMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyEndType)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnStationIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnProviceStationIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnDutyChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnStationChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnAssistPercentChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnStationOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnBigTypeChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnSmallTypeChange)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.SearchOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUpdateAssistReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciManualAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIsCaiNiaoAlliance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelayTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSendCoupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShowCaiNiaoInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBlacklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOrderSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartChat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.cmsPic.SuspendLayout();
            this.cmsVoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = this.palReply.BackColor;
            this.layoutControl1.Controls.Add(this.splitContainerControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1497, 675);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // palReply
            // 
            this.palReply.Controls.Add(this.layoutControl4);
            this.palReply.Dock = System.Windows.Forms.DockStyle.Top;
            this.palReply.Location = new System.Drawing.Point(0, 0);
            this.palReply.Name = "palReply";
            this.palReply.Size = new System.Drawing.Size(622, 264);
            this.palReply.TabIndex = 3;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.lueApplyEndType);
            this.layoutControl4.Controls.Add(this.btnHelp);
            this.layoutControl4.Controls.Add(this.btnGroupChat);
            this.layoutControl4.Controls.Add(this.btnUploadVoice);
            this.layoutControl4.Controls.Add(this.btnUploadPic);
            this.layoutControl4.Controls.Add(this.lvVoice);
            this.layoutControl4.Controls.Add(this.lvPic);
            this.layoutControl4.Controls.Add(this.chkApplyComplete);
            this.layoutControl4.Controls.Add(this.btnClaims);
            this.layoutControl4.Controls.Add(this.btnNext);
            this.layoutControl4.Controls.Add(this.txtReplyPhone);
            this.layoutControl4.Controls.Add(this.btnComplete);
            this.layoutControl4.Controls.Add(this.txtClaimValue);
            this.layoutControl4.Controls.Add(this.btnReply);
            this.layoutControl4.Controls.Add(this.chkLoadNext);
            this.layoutControl4.Controls.Add(this.mtxtReplyContent);
            this.layoutControl4.Controls.Add(this.cbbCommonInfo);
            this.layoutControl4.Controls.Add(this.chkReplyCaiNiao);
            this.layoutControl4.Controls.Add(this.btnSendMessage);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(211, 286, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(618, 260);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // lueApplyEndType
            // 
            this.inputAllowProvider7.SetInputDataType(this.lueApplyEndType, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider8.SetInputDataType(this.lueApplyEndType, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider2.SetInputDataType(this.lueApplyEndType, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider1.SetInputDataType(this.lueApplyEndType, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider6.SetInputDataType(this.lueApplyEndType, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider4.SetInputDataType(this.lueApplyEndType, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider3.SetInputDataType(this.lueApplyEndType, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider5.SetInputDataType(this.lueApplyEndType, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.lueApplyEndType.Location = new System.Drawing.Point(191, 217);
            this.inputAllowProvider5.SetMaxLength(this.lueApplyEndType, 32767);
            this.inputAllowProvider6.SetMaxLength(this.lueApplyEndType, 32767);
            this.inputAllowProvider3.SetMaxLength(this.lueApplyEndType, 32767);
            this.inputAllowProvider4.SetMaxLength(this.lueApplyEndType, 32767);
            this.inputAllowProvider1.SetMaxLength(this.lueApplyEndType, 32767);
            this.inputAllowProvider2.SetMaxLength(this.lueApplyEndType, 32767);
            this.inputAllowProvider8.SetMaxLength(this.lueApplyEndType, 32767);
            this.inputAllowProvider7.SetMaxLength(this.lueApplyEndType, 32767);
            this.lueApplyEndType.Name = "lueApplyEndType";
            this.lueApplyEndType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueApplyEndType.Size = new System.Drawing.Size(75, 20);
            this.lueApplyEndType.StyleController = this.layoutControl4;
            this.lueApplyEndType.TabIndex = 21;
            // 
            // btnHelp
            // 
            this.btnHelp.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnHelp.Appearance.Options.UseForeColor = true;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(4, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(105, 22);
            this.btnHelp.StyleController = this.layoutControl4;
            this.btnHelp.TabIndex = 20;
            this.btnHelp.Text = "帮助中心";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnGroupChat
            // 
            this.btnGroupChat.Location = new System.Drawing.Point(344, 217);
            this.btnGroupChat.Name = "btnGroupChat";
            this.btnGroupChat.Size = new System.Drawing.Size(68, 22);
            this.btnGroupChat.StyleController = this.layoutControl4;
            this.btnGroupChat.TabIndex = 19;
            this.btnGroupChat.Text = "一键群聊";
            this.btnGroupChat.Click += new System.EventHandler(this.btnGroupChat_Click);
            // 
            // btnUploadVoice
            // 
            this.btnUploadVoice.Location = new System.Drawing.Point(608, 191);
            this.btnUploadVoice.Name = "btnUploadVoice";
            this.btnUploadVoice.Size = new System.Drawing.Size(66, 22);
            this.btnUploadVoice.StyleController = this.layoutControl4;
            this.btnUploadVoice.TabIndex = 6;
            this.btnUploadVoice.Text = "上传录音";
            this.btnUploadVoice.Click += new System.EventHandler(this.btnUploadVoice_Click);
            // 
            // btnUploadPic
            // 
            this.btnUploadPic.Location = new System.Drawing.Point(608, 165);
            this.btnUploadPic.Name = "btnUploadPic";
            this.btnUploadPic.Size = new System.Drawing.Size(66, 22);
            this.btnUploadPic.StyleController = this.layoutControl4;
            this.btnUploadPic.TabIndex = 4;
            this.btnUploadPic.Text = "上传图片";
            this.btnUploadPic.Click += new System.EventHandler(this.btnUploadPic_Click);
            // 
            // lvVoice
            // 
            this.lvVoice.Location = new System.Drawing.Point(353, 165);
            this.lvVoice.Name = "lvVoice";
            this.lvVoice.Size = new System.Drawing.Size(251, 48);
            this.lvVoice.TabIndex = 7;
            this.lvVoice.UseCompatibleStateImageBehavior = false;
            this.lvVoice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvVoice_MouseClick);
            // 
            // lvPic
            // 
            this.lvPic.Location = new System.Drawing.Point(55, 165);
            this.lvPic.Name = "lvPic";
            this.lvPic.Size = new System.Drawing.Size(294, 48);
            this.lvPic.TabIndex = 5;
            this.lvPic.UseCompatibleStateImageBehavior = false;
            this.lvPic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvPic_MouseClick);
            // 
            // chkApplyComplete
            // 
            this.inputAllowProvider5.SetInputDataType(this.chkApplyComplete, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider3.SetInputDataType(this.chkApplyComplete, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider7.SetInputDataType(this.chkApplyComplete, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider8.SetInputDataType(this.chkApplyComplete, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider4.SetInputDataType(this.chkApplyComplete, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider6.SetInputDataType(this.chkApplyComplete, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider1.SetInputDataType(this.chkApplyComplete, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider2.SetInputDataType(this.chkApplyComplete, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.chkApplyComplete.Location = new System.Drawing.Point(66, 217);
            this.inputAllowProvider4.SetMaxLength(this.chkApplyComplete, 32767);
            this.inputAllowProvider3.SetMaxLength(this.chkApplyComplete, 32767);
            this.inputAllowProvider6.SetMaxLength(this.chkApplyComplete, 32767);
            this.inputAllowProvider5.SetMaxLength(this.chkApplyComplete, 32767);
            this.inputAllowProvider2.SetMaxLength(this.chkApplyComplete, 32767);
            this.inputAllowProvider1.SetMaxLength(this.chkApplyComplete, 32767);
            this.inputAllowProvider7.SetMaxLength(this.chkApplyComplete, 32767);
            this.inputAllowProvider8.SetMaxLength(this.chkApplyComplete, 32767);
            this.chkApplyComplete.Name = "chkApplyComplete";
            this.chkApplyComplete.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkApplyComplete.Properties.Appearance.Options.UseForeColor = true;
            this.chkApplyComplete.Properties.Caption = "申请结案";
            this.chkApplyComplete.Size = new System.Drawing.Size(70, 19);
            this.chkApplyComplete.StyleController = this.layoutControl4;
            this.chkApplyComplete.TabIndex = 18;
            this.chkApplyComplete.ToolTip = "申请完结时可以上传凭证，有助菜鸟客服判定此工单无责";
            this.chkApplyComplete.CheckedChanged += new System.EventHandler(this.chkApplyComplete_CheckedChanged);
            this.chkApplyComplete.VisibleChanged += new System.EventHandler(this.chkApplyComplete_VisibleChanged);
            // 
            // btnClaims
            // 
            this.btnClaims.Image = ((System.Drawing.Image)(resources.GetObject("btnClaims.Image")));
            this.btnClaims.Location = new System.Drawing.Point(515, 54);
            this.btnClaims.Name = "btnClaims";
            this.btnClaims.Size = new System.Drawing.Size(54, 22);
            this.btnClaims.StyleController = this.layoutControl4;
            this.btnClaims.TabIndex = 16;
            this.btnClaims.Text = "理赔";
            this.btnClaims.Click += new System.EventHandler(this.btnClaims_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(608, 217);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(66, 22);
            this.btnNext.StyleController = this.layoutControl4;
            this.btnNext.TabIndex = 15;
            this.btnNext.Text = "下一条";
            this.btnNext.ToolTip = "本条不进行处理,直接加载下一条";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtReplyPhone
            // 
            this.inputAllowProvider5.SetInputDataType(this.txtReplyPhone, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider6.SetInputDataType(this.txtReplyPhone, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider8.SetInputDataType(this.txtReplyPhone, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider2.SetInputDataType(this.txtReplyPhone, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider3.SetInputDataType(this.txtReplyPhone, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider7.SetInputDataType(this.txtReplyPhone, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider4.SetInputDataType(this.txtReplyPhone, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider1.SetInputDataType(this.txtReplyPhone, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.txtReplyPhone.Location = new System.Drawing.Point(55, 30);
            this.inputAllowProvider6.SetMaxLength(this.txtReplyPhone, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtReplyPhone, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtReplyPhone, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtReplyPhone, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtReplyPhone, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtReplyPhone, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtReplyPhone, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtReplyPhone, 32767);
            this.txtReplyPhone.Name = "txtReplyPhone";
            this.txtReplyPhone.Size = new System.Drawing.Size(108, 20);
            this.txtReplyPhone.StyleController = this.layoutControl4;
            this.txtReplyPhone.TabIndex = 14;
            // 
            // btnComplete
            // 
            this.btnComplete.Image = ((System.Drawing.Image)(resources.GetObject("btnComplete.Image")));
            this.btnComplete.Location = new System.Drawing.Point(550, 217);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(54, 22);
            this.btnComplete.StyleController = this.layoutControl4;
            this.btnComplete.TabIndex = 12;
            this.btnComplete.Text = "完结";
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // txtClaimValue
            // 
            this.inputAllowProvider5.SetInputDataType(this.txtClaimValue, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider6.SetInputDataType(this.txtClaimValue, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider8.SetInputDataType(this.txtClaimValue, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider2.SetInputDataType(this.txtClaimValue, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider3.SetInputDataType(this.txtClaimValue, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider7.SetInputDataType(this.txtClaimValue, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider4.SetInputDataType(this.txtClaimValue, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider1.SetInputDataType(this.txtClaimValue, NORRAREL.Framework.Client.CoreManager.InputType.DECIMAL_ONLY);
            this.txtClaimValue.Location = new System.Drawing.Point(624, 54);
            this.inputAllowProvider6.SetMaxLength(this.txtClaimValue, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtClaimValue, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtClaimValue, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtClaimValue, 8);
            this.inputAllowProvider5.SetMaxLength(this.txtClaimValue, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtClaimValue, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtClaimValue, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtClaimValue, 32767);
            this.txtClaimValue.Name = "txtClaimValue";
            this.txtClaimValue.Size = new System.Drawing.Size(50, 20);
            this.txtClaimValue.StyleController = this.layoutControl4;
            this.txtClaimValue.TabIndex = 10;
            // 
            // btnReply
            // 
            this.btnReply.Image = ((System.Drawing.Image)(resources.GetObject("btnReply.Image")));
            this.btnReply.Location = new System.Drawing.Point(416, 217);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(63, 22);
            this.btnReply.StyleController = this.layoutControl4;
            this.btnReply.TabIndex = 9;
            this.btnReply.Text = "回复";
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // chkLoadNext
            // 
            this.inputAllowProvider5.SetInputDataType(this.chkLoadNext, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider3.SetInputDataType(this.chkLoadNext, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider7.SetInputDataType(this.chkLoadNext, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider8.SetInputDataType(this.chkLoadNext, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider4.SetInputDataType(this.chkLoadNext, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider6.SetInputDataType(this.chkLoadNext, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider1.SetInputDataType(this.chkLoadNext, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider2.SetInputDataType(this.chkLoadNext, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.chkLoadNext.Location = new System.Drawing.Point(4, 217);
            this.inputAllowProvider4.SetMaxLength(this.chkLoadNext, 32767);
            this.inputAllowProvider3.SetMaxLength(this.chkLoadNext, 32767);
            this.inputAllowProvider6.SetMaxLength(this.chkLoadNext, 32767);
            this.inputAllowProvider5.SetMaxLength(this.chkLoadNext, 32767);
            this.inputAllowProvider2.SetMaxLength(this.chkLoadNext, 32767);
            this.inputAllowProvider1.SetMaxLength(this.chkLoadNext, 32767);
            this.inputAllowProvider7.SetMaxLength(this.chkLoadNext, 32767);
            this.inputAllowProvider8.SetMaxLength(this.chkLoadNext, 32767);
            this.chkLoadNext.Name = "chkLoadNext";
            this.chkLoadNext.Properties.Caption = "下一个";
            this.chkLoadNext.Size = new System.Drawing.Size(58, 19);
            this.chkLoadNext.StyleController = this.layoutControl4;
            this.chkLoadNext.TabIndex = 7;
            this.chkLoadNext.ToolTip = "按查询界面查询出的结果，按顺序自动加载下一条未完结/未撤销的数据";
            // 
            // mtxtReplyContent
            // 
            this.inputAllowProvider5.SetInputDataType(this.mtxtReplyContent, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider6.SetInputDataType(this.mtxtReplyContent, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider3.SetInputDataType(this.mtxtReplyContent, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider7.SetInputDataType(this.mtxtReplyContent, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider4.SetInputDataType(this.mtxtReplyContent, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider8.SetInputDataType(this.mtxtReplyContent, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider1.SetInputDataType(this.mtxtReplyContent, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider2.SetInputDataType(this.mtxtReplyContent, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.mtxtReplyContent.Location = new System.Drawing.Point(55, 80);
            this.inputAllowProvider5.SetMaxLength(this.mtxtReplyContent, 32767);
            this.inputAllowProvider6.SetMaxLength(this.mtxtReplyContent, 32767);
            this.inputAllowProvider4.SetMaxLength(this.mtxtReplyContent, 32767);
            this.inputAllowProvider1.SetMaxLength(this.mtxtReplyContent, 1000);
            this.inputAllowProvider2.SetMaxLength(this.mtxtReplyContent, 32767);
            this.inputAllowProvider3.SetMaxLength(this.mtxtReplyContent, 32767);
            this.inputAllowProvider7.SetMaxLength(this.mtxtReplyContent, 32767);
            this.inputAllowProvider8.SetMaxLength(this.mtxtReplyContent, 32767);
            this.mtxtReplyContent.Name = "mtxtReplyContent";
            this.mtxtReplyContent.Size = new System.Drawing.Size(619, 81);
            this.mtxtReplyContent.StyleController = this.layoutControl4;
            this.mtxtReplyContent.TabIndex = 5;
            this.mtxtReplyContent.Enter += new System.EventHandler(this.mtxtReplyContent_Enter);
            this.mtxtReplyContent.Leave += new System.EventHandler(this.mtxtReplyContent_Leave);
            // 
            // cbbCommonInfo
            // 
            this.inputAllowProvider7.SetInputDataType(this.cbbCommonInfo, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider8.SetInputDataType(this.cbbCommonInfo, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider2.SetInputDataType(this.cbbCommonInfo, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider1.SetInputDataType(this.cbbCommonInfo, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider6.SetInputDataType(this.cbbCommonInfo, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider4.SetInputDataType(this.cbbCommonInfo, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider3.SetInputDataType(this.cbbCommonInfo, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider5.SetInputDataType(this.cbbCommonInfo, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.cbbCommonInfo.Location = new System.Drawing.Point(55, 54);
            this.inputAllowProvider5.SetMaxLength(this.cbbCommonInfo, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbCommonInfo, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbCommonInfo, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbCommonInfo, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbCommonInfo, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbCommonInfo, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbCommonInfo, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbCommonInfo, 32767);
            this.cbbCommonInfo.Name = "cbbCommonInfo";
            this.cbbCommonInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCommonInfo.Properties.DropDownRows = 12;
            this.cbbCommonInfo.Properties.NullText = "";
            this.cbbCommonInfo.Properties.PopupSizeable = false;
            this.cbbCommonInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbCommonInfo.Size = new System.Drawing.Size(456, 20);
            this.cbbCommonInfo.StyleController = this.layoutControl4;
            this.cbbCommonInfo.TabIndex = 4;
            this.cbbCommonInfo.EditValueChanged += new System.EventHandler(this.cbbCommonInfo_EditValueChanged);
            // 
            // chkReplyCaiNiao
            // 
            this.inputAllowProvider5.SetInputDataType(this.chkReplyCaiNiao, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider3.SetInputDataType(this.chkReplyCaiNiao, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider7.SetInputDataType(this.chkReplyCaiNiao, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider8.SetInputDataType(this.chkReplyCaiNiao, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider4.SetInputDataType(this.chkReplyCaiNiao, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider6.SetInputDataType(this.chkReplyCaiNiao, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider1.SetInputDataType(this.chkReplyCaiNiao, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.inputAllowProvider2.SetInputDataType(this.chkReplyCaiNiao, NORRAREL.Framework.Client.CoreManager.InputType.NotEmpty);
            this.chkReplyCaiNiao.Location = new System.Drawing.Point(270, 217);
            this.inputAllowProvider4.SetMaxLength(this.chkReplyCaiNiao, 32767);
            this.inputAllowProvider3.SetMaxLength(this.chkReplyCaiNiao, 32767);
            this.inputAllowProvider6.SetMaxLength(this.chkReplyCaiNiao, 32767);
            this.inputAllowProvider5.SetMaxLength(this.chkReplyCaiNiao, 32767);
            this.inputAllowProvider2.SetMaxLength(this.chkReplyCaiNiao, 32767);
            this.inputAllowProvider1.SetMaxLength(this.chkReplyCaiNiao, 32767);
            this.inputAllowProvider7.SetMaxLength(this.chkReplyCaiNiao, 32767);
            this.inputAllowProvider8.SetMaxLength(this.chkReplyCaiNiao, 32767);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
