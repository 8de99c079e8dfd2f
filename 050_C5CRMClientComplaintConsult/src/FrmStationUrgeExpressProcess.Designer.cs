namespace C5.CRM.Client.ComplaintConsult {
    using System;
    
    
public partial class FrmStationUrgeExpressProcess {
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.components    = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStationUrgeExpressProcess));
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.btnAppeal = new DevExpress.XtraEditors.SimpleButton();
			this.txtOrderGoodsDetail = new DevExpress.XtraEditors.TextEdit();
			this.txtSendMobile = new DevExpress.XtraEditors.TextEdit();
			this.txtSendPhone = new DevExpress.XtraEditors.TextEdit();
			this.txtSendName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.gcComplaintStation = new DevExpress.XtraGrid.GridControl();
			this.ugreStationBindSource = new System.Windows.Forms.BindingSource(this.components);
			this.gvComplaintStation = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUrgeId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLiablityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLiablityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRegionManageName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDutyFlag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSendStationFlag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colManageAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsAppeal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsApprove = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccLiablityStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gccbDutyFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gccbSendStationFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.txtPlateformValue = new DevExpress.XtraEditors.TextEdit();
			this.labUrgeCount = new DevExpress.XtraEditors.LabelControl();
			this.txtUrgeSource = new DevExpress.XtraEditors.TextEdit();
			this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
			this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
			this.lblOrderProblem = new DevExpress.XtraEditors.LabelControl();
			this.labRegisterNoticeInfo = new DevExpress.XtraEditors.LabelControl();
			this.labUrgeReplyType = new DevExpress.XtraEditors.LabelControl();
			this.lblBigProblemType = new DevExpress.XtraEditors.LabelControl();
			this.txtTelephone = new DevExpress.XtraEditors.ButtonEdit();
			this.galleryImageListInfo = new DevExpress.XtraBars.Ribbon.GalleryControl();
			this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
			this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.webRegisterInfo = new System.Windows.Forms.WebBrowser();
			this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
			this.txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
			this.txtReciverMobile = new DevExpress.XtraEditors.TextEdit();
			this.txtReciverPhone = new DevExpress.XtraEditors.TextEdit();
			this.txtReciverName = new DevExpress.XtraEditors.TextEdit();
			this.txtReceiveAddress = new DevExpress.XtraEditors.TextEdit();
			this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
			this.autotxtCuipieceStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
			this.autotxtSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
			this.txtOrderNo = new DevExpress.XtraEditors.ButtonEdit();
			this.lblUrgeTypeInfo = new DevExpress.XtraEditors.LabelControl();
			this.lblComplaintTime = new DevExpress.XtraEditors.LabelControl();
			this.toggleSex = new DevExpress.XtraEditors.ToggleSwitch();
			this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
			this.txtPrescription = new DevExpress.XtraEditors.TextEdit();
			this.txtWaybillNo = new DevExpress.XtraEditors.ButtonEdit();
			this.txtUrgeTime = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciUrgeTypeInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcSendStation = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcCuipieceStation = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciUrgeRegisterInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciImageList = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciPlateformValue = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutOrderSource = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutOrderGoodsDetail = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutAppeal = new DevExpress.XtraLayout.LayoutControlItem();
			this.XtraTabControlProcess = new DevExpress.XtraTab.XtraTabControl();
			this.tabReply = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.webReplyList = new System.Windows.Forms.WebBrowser();
			this.palReply = new DevExpress.XtraEditors.GroupControl();
			this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
			this.txtExpressFee = new DevExpress.XtraEditors.TextEdit();
			this.txtWeight = new DevExpress.XtraEditors.TextEdit();
			this.btnGroupChat = new DevExpress.XtraEditors.SimpleButton();
			this.lblCompleteNoticeInfo = new DevExpress.XtraEditors.LabelControl();
			this.mtxtReplyContent = new DevExpress.XtraEditors.MemoEdit();
			this.cbbCommonInfo = new DevExpress.XtraEditors.LookUpEdit();
			this.btnCompelte = new DevExpress.XtraEditors.SimpleButton();
			this.btnReply = new DevExpress.XtraEditors.SimpleButton();
			this.chkReplyThird = new DevExpress.XtraEditors.CheckEdit();
			this.txtAmount = new DevExpress.XtraEditors.TextEdit();
			this.chkReplyCaiNiao = new DevExpress.XtraEditors.CheckEdit();
			this.txtReplyPhone = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciComplete = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciReply = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciApplyComplete = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciCompleteNoticeInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciAmount = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciReplyCaiNiao = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciReplyPhone = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutWeight = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutExpressFee = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.tabLocalNote = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.webLocalNoteList = new System.Windows.Forms.WebBrowser();
			this.palLocalNote = new DevExpress.XtraEditors.GroupControl();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.checkSyncState = new DevExpress.XtraEditors.CheckEdit();
			this.btnLocalNote = new DevExpress.XtraEditors.SimpleButton();
			this.localnoteContent = new DevExpress.XtraEditors.MemoEdit();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider2 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider3 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider4 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
			this.ucOrdQuery1 = new C5.CRM.Client.Ord.ucOrdQuery();
			this.tbOtherInfo = new DevExpress.XtraTab.XtraTabPage();
			this.ucUrgeWebOtherInfo1 = new C5.CRM.Client.ComplaintConsult.UcUrgeWebOtherInfo();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.webWayBillInfos = new System.Windows.Forms.WebBrowser();
			this.inputAllowProvider5 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider6 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider7 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider8 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider9 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider10 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider13 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider14 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider15 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.inputAllowProvider16 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
			this.btnFindCustomerTel = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btnFindReceivePhone = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btnReceiveMobile = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btnSenderPhone = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btnSenderMobile = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOrderGoodsDetail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendMobile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugreStationBindSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccLiablityStationCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbDutyFlag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbSendStationFlag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlateformValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUrgeSource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.galleryImageListInfo)).BeginInit();
			this.galleryImageListInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReciverMobile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReciverPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReciverName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autotxtCuipieceStation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleSex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUrgeTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciUrgeTypeInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcSendStation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcCuipieceStation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciUrgeRegisterInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciPlateformValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutOrderSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutOrderGoodsDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutAppeal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.XtraTabControlProcess)).BeginInit();
			this.XtraTabControlProcess.SuspendLayout();
			this.tabReply.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.palReply)).BeginInit();
			this.palReply.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
			this.layoutControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtExpressFee.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mtxtReplyContent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbCommonInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReplyThird.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReplyCaiNiao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReplyPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciComplete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciReply)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciApplyComplete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCompleteNoticeInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciReplyCaiNiao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciReplyPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutExpressFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			this.tabLocalNote.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.palLocalNote)).BeginInit();
			this.palLocalNote.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkSyncState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.localnoteContent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
			this.xtraTabControl2.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			this.xtraTabPage5.SuspendLayout();
			this.tbOtherInfo.SuspendLayout();
			this.xtraTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
			this.SuspendLayout();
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
			this.splitContainerControl1.Panel2.Controls.Add(this.XtraTabControlProcess);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1268, 669);
			this.splitContainerControl1.SplitterPosition = 685;
			this.splitContainerControl1.TabIndex = 5;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// layoutControl2
			// 
			this.layoutControl2.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
			this.layoutControl2.Controls.Add(this.btnSenderMobile);
			this.layoutControl2.Controls.Add(this.btnSenderPhone);
			this.layoutControl2.Controls.Add(this.btnReceiveMobile);
			this.layoutControl2.Controls.Add(this.btnFindReceivePhone);
			this.layoutControl2.Controls.Add(this.btnFindCustomerTel);
			this.layoutControl2.Controls.Add(this.btnAppeal);
			this.layoutControl2.Controls.Add(this.txtOrderGoodsDetail);
			this.layoutControl2.Controls.Add(this.txtSendMobile);
			this.layoutControl2.Controls.Add(this.txtSendPhone);
			this.layoutControl2.Controls.Add(this.txtSendName);
			this.layoutControl2.Controls.Add(this.labelControl1);
			this.layoutControl2.Controls.Add(this.gcComplaintStation);
			this.layoutControl2.Controls.Add(this.txtPlateformValue);
			this.layoutControl2.Controls.Add(this.labUrgeCount);
			this.layoutControl2.Controls.Add(this.txtUrgeSource);
			this.layoutControl2.Controls.Add(this.cmbSmallProblem);
			this.layoutControl2.Controls.Add(this.cmbBigProblem);
			this.layoutControl2.Controls.Add(this.lblOrderProblem);
			this.layoutControl2.Controls.Add(this.labRegisterNoticeInfo);
			this.layoutControl2.Controls.Add(this.labUrgeReplyType);
			this.layoutControl2.Controls.Add(this.lblBigProblemType);
			this.layoutControl2.Controls.Add(this.txtTelephone);
			this.layoutControl2.Controls.Add(this.galleryImageListInfo);
			this.layoutControl2.Controls.Add(this.btnUpdate);
			this.layoutControl2.Controls.Add(this.groupControl1);
			this.layoutControl2.Controls.Add(this.txtRemark);
			this.layoutControl2.Controls.Add(this.txtComplaintContent);
			this.layoutControl2.Controls.Add(this.txtReciverMobile);
			this.layoutControl2.Controls.Add(this.txtReciverPhone);
			this.layoutControl2.Controls.Add(this.txtReciverName);
			this.layoutControl2.Controls.Add(this.txtReceiveAddress);
			this.layoutControl2.Controls.Add(this.txtSendAddress);
			this.layoutControl2.Controls.Add(this.autotxtCuipieceStation);
			this.layoutControl2.Controls.Add(this.autotxtSendStation);
			this.layoutControl2.Controls.Add(this.txtOrderNo);
			this.layoutControl2.Controls.Add(this.lblUrgeTypeInfo);
			this.layoutControl2.Controls.Add(this.lblComplaintTime);
			this.layoutControl2.Controls.Add(this.toggleSex);
			this.layoutControl2.Controls.Add(this.txtCustomerName);
			this.layoutControl2.Controls.Add(this.txtPrescription);
			this.layoutControl2.Controls.Add(this.txtWaybillNo);
			this.layoutControl2.Controls.Add(this.txtUrgeTime);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(675, 0, 363, 588);
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(685, 669);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// btnAppeal
			// 
			this.btnAppeal.Enabled = false;
			this.btnAppeal.Image = ((System.Drawing.Image)(resources.GetObject("btnAppeal.Image")));
			this.btnAppeal.Location = new System.Drawing.Point(603, 370);
			this.btnAppeal.Name = "btnAppeal";
			this.btnAppeal.Size = new System.Drawing.Size(78, 22);
			this.btnAppeal.StyleController = this.layoutControl2;
			this.btnAppeal.TabIndex = 384;
			this.btnAppeal.Text = "责任申诉";
			this.btnAppeal.Click += new System.EventHandler(this.btnAppeal_Click);
			// 
			// txtOrderGoodsDetail
			// 
			this.inputAllowProvider1.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider2.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider3.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider4.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider5.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider6.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider7.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider8.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider9.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider10.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider13.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider14.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider15.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider16.SetInputDataType(this.txtOrderGoodsDetail, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.txtOrderGoodsDetail.Location = new System.Drawing.Point(79, 242);
			this.inputAllowProvider1.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider2.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider3.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider4.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider5.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider6.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider7.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider8.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider9.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider10.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider13.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider14.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider15.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.inputAllowProvider16.SetMaxLength(this.txtOrderGoodsDetail, 32767);
			this.txtOrderGoodsDetail.Name = "txtOrderGoodsDetail";
			this.txtOrderGoodsDetail.Size = new System.Drawing.Size(602, 20);
			this.txtOrderGoodsDetail.StyleController = this.layoutControl2;
			this.txtOrderGoodsDetail.TabIndex = 383;
			// 
			// txtSendMobile
			// 
			this.inputAllowProvider1.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider2.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider3.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider4.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider5.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider6.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider7.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider8.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider9.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider10.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider13.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider14.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider15.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider16.SetInputDataType(this.txtSendMobile, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.txtSendMobile.Location = new System.Drawing.Point(527, 216);
			this.inputAllowProvider1.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider2.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider3.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider4.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider5.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider6.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider7.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider8.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider9.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider10.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider13.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider14.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider15.SetMaxLength(this.txtSendMobile, 32767);
			this.inputAllowProvider16.SetMaxLength(this.txtSendMobile, 32767);
			this.txtSendMobile.Name = "txtSendMobile";
			this.txtSendMobile.Size = new System.Drawing.Size(127, 20);
			this.txtSendMobile.StyleController = this.layoutControl2;
			this.txtSendMobile.TabIndex = 382;
			// 
			// txtSendPhone
			// 
			this.inputAllowProvider1.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider2.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider3.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider4.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider5.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider6.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider7.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider8.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider9.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider10.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider13.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider14.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider15.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider16.SetInputDataType(this.txtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.txtSendPhone.Location = new System.Drawing.Point(298, 216);
			this.inputAllowProvider1.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider2.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider3.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider4.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider5.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider6.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider7.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider8.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider9.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider10.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider13.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider14.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider15.SetMaxLength(this.txtSendPhone, 32767);
			this.inputAllowProvider16.SetMaxLength(this.txtSendPhone, 32767);
			this.txtSendPhone.Name = "txtSendPhone";
			this.txtSendPhone.Size = new System.Drawing.Size(145, 20);
			this.txtSendPhone.StyleController = this.layoutControl2;
			this.txtSendPhone.TabIndex = 381;
			// 
			// txtSendName
			// 
			this.inputAllowProvider1.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider2.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider3.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider4.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider5.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider6.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider7.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider8.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider9.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider10.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider13.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider14.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider15.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider16.SetInputDataType(this.txtSendName, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.txtSendName.Location = new System.Drawing.Point(79, 216);
			this.inputAllowProvider1.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider2.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider3.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider4.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider5.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider6.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider7.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider8.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider9.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider10.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider13.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider14.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider15.SetMaxLength(this.txtSendName, 32767);
			this.inputAllowProvider16.SetMaxLength(this.txtSendName, 32767);
			this.txtSendName.Name = "txtSendName";
			this.txtSendName.Size = new System.Drawing.Size(162, 20);
			this.txtSendName.StyleController = this.layoutControl2;
			this.txtSendName.TabIndex = 380;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl1.Location = new System.Drawing.Point(4, 4);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(16, 18);
			this.labelControl1.StyleController = this.layoutControl2;
			this.labelControl1.TabIndex = 379;
			this.labelControl1.Text = "散";
			// 
			// gcComplaintStation
			// 
			this.gcComplaintStation.DataSource = this.ugreStationBindSource;
			this.gcComplaintStation.Location = new System.Drawing.Point(7, 418);
			this.gcComplaintStation.MainView = this.gvComplaintStation;
			this.gcComplaintStation.Name = "gcComplaintStation";
			this.gcComplaintStation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccLiablityStationCode,
            this.gccbDutyFlag,
            this.gccbSendStationFlag});
			this.gcComplaintStation.ShowOnlyPredefinedDetails = true;
			this.gcComplaintStation.Size = new System.Drawing.Size(671, 106);
			this.gcComplaintStation.TabIndex = 378;
			this.gcComplaintStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintStation});
			// 
			// ugreStationBindSource
			// 
			this.ugreStationBindSource.DataSource = typeof(C5.CRM.Service.Contract.Model.CrmUrgeStation);
			// 
			// gvComplaintStation
			// 
			this.gvComplaintStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colUrgeId,
            this.colLiablityStationName,
            this.colLiablityStationCode,
            this.colRegionManageName,
            this.colDutyFlag,
            this.colSendStationFlag,
            this.colCreateTime,
            this.colManageAreaName,
            this.colComplaintStationName,
            this.colIsAppeal,
            this.colIsApprove});
			this.gvComplaintStation.GridControl = this.gcComplaintStation;
			this.gvComplaintStation.Name = "gvComplaintStation";
			this.gvComplaintStation.OptionsBehavior.Editable = false;
			this.gvComplaintStation.OptionsDetail.SmartDetailHeight = true;
			this.gvComplaintStation.OptionsView.ColumnAutoWidth = false;
			this.gvComplaintStation.OptionsView.ShowChildrenInGroupPanel = true;
			this.gvComplaintStation.OptionsView.ShowGroupPanel = false;
			this.gvComplaintStation.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCreateTime, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colId
			// 
			this.colId.Caption = "Id";
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			this.colId.Width = 70;
			// 
			// colUrgeId
			// 
			this.colUrgeId.Caption = "UrgeId";
			this.colUrgeId.FieldName = "UrgeId";
			this.colUrgeId.Name = "colUrgeId";
			this.colUrgeId.Width = 20;
			// 
			// colLiablityStationName
			// 
			this.colLiablityStationName.Caption = "网点名称";
			this.colLiablityStationName.FieldName = "LiablityStationName";
			this.colLiablityStationName.Name = "colLiablityStationName";
			this.colLiablityStationName.Visible = true;
			this.colLiablityStationName.VisibleIndex = 0;
			this.colLiablityStationName.Width = 130;
			// 
			// colLiablityStationCode
			// 
			this.colLiablityStationCode.Caption = "网点编号";
			this.colLiablityStationCode.FieldName = "LiablityStationCode";
			this.colLiablityStationCode.Name = "colLiablityStationCode";
			this.colLiablityStationCode.OptionsColumn.ReadOnly = true;
			this.colLiablityStationCode.Width = 59;
			// 
			// colRegionManageName
			// 
			this.colRegionManageName.Caption = "所属省区";
			this.colRegionManageName.FieldName = "RegionManageName";
			this.colRegionManageName.Name = "colRegionManageName";
			this.colRegionManageName.OptionsColumn.ReadOnly = true;
			this.colRegionManageName.Visible = true;
			this.colRegionManageName.VisibleIndex = 2;
			this.colRegionManageName.Width = 81;
			// 
			// colDutyFlag
			// 
			this.colDutyFlag.Caption = "责任标识";
			this.colDutyFlag.FieldName = "DutyFlagName";
			this.colDutyFlag.Name = "colDutyFlag";
			this.colDutyFlag.OptionsColumn.AllowEdit = false;
			this.colDutyFlag.Visible = true;
			this.colDutyFlag.VisibleIndex = 4;
			this.colDutyFlag.Width = 76;
			// 
			// colSendStationFlag
			// 
			this.colSendStationFlag.Caption = "始发标识";
			this.colSendStationFlag.FieldName = "SendStationFlagName";
			this.colSendStationFlag.Name = "colSendStationFlag";
			this.colSendStationFlag.OptionsColumn.AllowEdit = false;
			this.colSendStationFlag.Visible = true;
			this.colSendStationFlag.VisibleIndex = 5;
			this.colSendStationFlag.Width = 81;
			// 
			// colCreateTime
			// 
			this.colCreateTime.Caption = "下发责任时间";
			this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colCreateTime.FieldName = "CreateTime";
			this.colCreateTime.Name = "colCreateTime";
			this.colCreateTime.OptionsColumn.AllowEdit = false;
			this.colCreateTime.OptionsColumn.ReadOnly = true;
			this.colCreateTime.Visible = true;
			this.colCreateTime.VisibleIndex = 6;
			this.colCreateTime.Width = 173;
			// 
			// colManageAreaName
			// 
			this.colManageAreaName.Caption = "所属管区";
			this.colManageAreaName.FieldName = "ManageAreaName";
			this.colManageAreaName.Name = "colManageAreaName";
			this.colManageAreaName.Visible = true;
			this.colManageAreaName.VisibleIndex = 3;
			// 
			// colComplaintStationName
			// 
			this.colComplaintStationName.Caption = "所属分公司";
			this.colComplaintStationName.FieldName = "ComplaintStationName";
			this.colComplaintStationName.Name = "colComplaintStationName";
			this.colComplaintStationName.Visible = true;
			this.colComplaintStationName.VisibleIndex = 1;
			this.colComplaintStationName.Width = 130;
			// 
			// colIsAppeal
			// 
			this.colIsAppeal.Caption = "是否申诉";
			this.colIsAppeal.FieldName = "IsAppeal";
			this.colIsAppeal.Name = "colIsAppeal";
			this.colIsAppeal.Visible = true;
			this.colIsAppeal.VisibleIndex = 7;
			// 
			// colIsApprove
			// 
			this.colIsApprove.Caption = "是否审核";
			this.colIsApprove.FieldName = "IsApprove";
			this.colIsApprove.Name = "colIsApprove";
			this.colIsApprove.Visible = true;
			this.colIsApprove.VisibleIndex = 8;
			// 
			// gccLiablityStationCode
			// 
			this.gccLiablityStationCode.AutoHeight = false;
			this.gccLiablityStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccLiablityStationCode.Name = "gccLiablityStationCode";
			this.gccLiablityStationCode.ReadOnly = true;
			this.gccLiablityStationCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			// 
			// gccbDutyFlag
			// 
			this.gccbDutyFlag.AutoHeight = false;
			this.gccbDutyFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbDutyFlag.Name = "gccbDutyFlag";
			// 
			// gccbSendStationFlag
			// 
			this.gccbSendStationFlag.AutoHeight = false;
			this.gccbSendStationFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbSendStationFlag.Name = "gccbSendStationFlag";
			// 
			// txtPlateformValue
			// 
			this.inputAllowProvider2.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider3.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider4.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider5.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider6.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider7.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider8.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider9.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider10.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider13.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider14.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider15.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.inputAllowProvider16.SetInputDataType(this.txtPlateformValue, NORRAREL.Framework.Client.CoreManager.InputType.All);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
	}
}
