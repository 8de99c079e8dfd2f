namespace C5.CRM.Client.Main
{
    partial class FrmStationMultiple
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucCusCaller1 = new C5.CRM.Client.Ord.ucCusCaller("");
            this.xtcTop = new DevExpress.XtraTab.XtraTabControl();
            this.xtpWaybillNo = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillNoSelectNo1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelectNo();
            this.xtpSelectOrder = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrdQuery1 = new C5.CRM.Client.Ord.ucOrdQuery();
            this.xtpStation = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationInfoSelect1 = new C5.CRM.Client.InformationSearch.UcStationInfoSelect();
            this.xtpContaintWaybill = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillNoSelect1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelect();
            this.pclButtom = new DevExpress.XtraEditors.PanelControl();
            this.xtcButtom = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDownOrder = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrder1 = new C5.CRM.Client.Ord.ucOrder();
            this.xtpConsult = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucFrontStationCosultQuery1 = new C5.CRM.Client.StationComplaintConsult.UcFrontStationQuery();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ucComplaintEditInfo1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo();
            this.xtpComplaint = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ucFrontStationComplaintQuery1 = new C5.CRM.Client.StationComplaintConsult.UcFrontStationQuery();
            this.ucStationConsult1 = new C5.CRM.Client.StationComplaintConsult.UcStationConsult();
            this.ucStationComplaint1 = new C5.CRM.Client.StationComplaintConsult.UcStationComplaint();
            this.xtpBaseWaybill = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillBaseInfo1 = new C5.CRM.Client.InformationSearch.UcWaybillBaseInfo();
            this.xtpStationDetails = new DevExpress.XtraTab.XtraTabPage();
            this.ucSendRangeSelect1 = new C5.CRM.Client.InformationSearch.UcSendRangeSelect();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.pclTop = new DevExpress.XtraEditors.PanelControl();
            this.xtpCallHistory = new DevExpress.XtraTab.XtraTabPage();
            this.xtPannounceInfoQuery = new DevExpress.XtraTab.XtraTabPage();
            this.xtpKnowledgeQuery = new DevExpress.XtraTab.XtraTabPage();
            this.xtpArbitrationInfo = new DevExpress.XtraTab.XtraTabPage();
            this.ucTelephoneRecordSelect = new C5.CRM.Client.InformationSearch.UserControls.UcTelephoneRecordSelect();
            this.ucKnowledgeSelect = new C5.CRM.Client.InformationSearch.UcKnowledgeSelect();
            this.ucIntNoticeSelect = new C5.CRM.Client.InformationSearch.UcIntNoticeSelect();
            this.ucArbitrationSelect = new C5.CRM.Client.InformationSearch.UcArbitrationSelect();
            this.ucIntNoticeDetails = new C5.CRM.Client.InformationSearch.UcIntNoticeDetails();
            this.ucKnowledgeDetail = new C5.CRM.Client.InformationSearch.UcKnowledgeDetail();
            this.xtpKnowledgeDetails = new DevExpress.XtraTab.XtraTabPage();
            this.xtpIntNoticeProcess = new DevExpress.XtraTab.XtraTabPage();
            this.xtpReplayInfo = new DevExpress.XtraTab.XtraTabPage();
            this.xtpRegisterInfo = new DevExpress.XtraTab.XtraTabPage();
            this.ucFrontStationReComplaint = new C5.CRM.Client.StationComplaintConsult.UcFrontStationReComplaint();
            this.ucComplaintReplyList = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintReplyList();
            this.xtpProblemReoprt = new DevExpress.XtraTab.XtraTabPage();
            this.pclMiddle = new DevExpress.XtraEditors.PanelControl();
            this.ucComplaintEditInfo2 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtcProblemExpress = new DevExpress.XtraTab.XtraTabControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtpProblemExpress = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ucComplaintReplay1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintReplay();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ucComplaintReplyList1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintReplyList();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcProblemExpress)).BeginInit();
            this.xtcProblemExpress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.xtpProblemExpress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcTop)).BeginInit();
            this.xtcTop.SuspendLayout();
            this.xtpWaybillNo.SuspendLayout();
            this.xtpSelectOrder.SuspendLayout();
            this.xtpStation.SuspendLayout();
            this.xtpContaintWaybill.SuspendLayout();
            this.xtpCallHistory.SuspendLayout();
            this.xtPannounceInfoQuery.SuspendLayout();
            this.xtpKnowledgeQuery.SuspendLayout();
            this.xtpArbitrationInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pclButtom)).BeginInit();
            this.pclButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcButtom)).BeginInit();
            this.xtcButtom.SuspendLayout();
            this.xtpDownOrder.SuspendLayout();
            this.xtpConsult.SuspendLayout();
            this.xtpKnowledgeDetails.SuspendLayout();
            this.xtpIntNoticeProcess.SuspendLayout();
            this.xtpProblemReoprt.SuspendLayout();
            this.xtpComplaint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtpReplayInfo.SuspendLayout();
            this.xtpRegisterInfo.SuspendLayout();
            this.xtpBaseWaybill.SuspendLayout();
            this.xtpStationDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pclTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclMiddle)).BeginInit();
            this.pclMiddle.SuspendLayout();
            // 
            // ucKnowledgeDetail
            // 
            this.ucKnowledgeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKnowledgeDetail.FrmBase = null;
            this.ucKnowledgeDetail.Location = new System.Drawing.Point(0, 0);
            this.ucKnowledgeDetail.Name = "";
            this.ucKnowledgeDetail.Size = new System.Drawing.Size(1010, 263);
            this.ucKnowledgeDetail.TabIndex = 0;
            // 
            // ucIntNoticeDetails
            // 
            this.ucIntNoticeDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeDetails.Font = new System.Drawing.Font("", 9F);
            this.ucIntNoticeDetails.FrmBase = null;
            this.ucIntNoticeDetails.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeDetails.Name = "";
            this.ucIntNoticeDetails.Size = new System.Drawing.Size(1010, 263);
            this.ucIntNoticeDetails.TabIndex = 0;
            // 
            // pclTop
            // 
            this.pclTop.Controls.Add(this.ucCusCaller1);
            this.pclTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pclTop.Location = new System.Drawing.Point(0, 0);
            this.pclTop.Name = "";
            this.pclTop.Size = new System.Drawing.Size(990, 98);
            this.pclTop.TabIndex = 2;
            // 
            // xtcTop
            // 
            this.xtcTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcTop.Location = new System.Drawing.Point(2, 2);
            this.xtcTop.Name = "";
            this.xtcTop.SelectedTabPage = this.xtpWaybillNo;
            this.xtcTop.Size = new System.Drawing.Size(986, 215);
            this.xtcTop.TabIndex = 0;
            this.xtcTop.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpWaybillNo,
            this.xtpSelectOrder,
            this.xtpStation,
            this.xtpContaintWaybill,
            this.xtPannounceInfoQuery,
            this.xtpKnowledgeQuery,
            this.xtpArbitrationInfo});
            // 
            // xtpIntNoticeProcess
            // 
            this.xtpIntNoticeProcess.Controls.Add(this.ucIntNoticeDetails);
            this.xtpIntNoticeProcess.Name = "";
            this.xtpIntNoticeProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpIntNoticeProcess.Text = "";
            // 
            // xtpKnowledgeDetails
            // 
            this.xtpKnowledgeDetails.Controls.Add(this.ucKnowledgeDetail);
            this.xtpKnowledgeDetails.Name = "";
            this.xtpKnowledgeDetails.Size = new System.Drawing.Size(1010, 263);
            this.xtpKnowledgeDetails.Text = "";
            // 
            // ucCusCaller1
            // 
            this.ucCusCaller1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCusCaller1.Font = new System.Drawing.Font("", 9F);
            this.ucCusCaller1.FrmBase = null;
            this.ucCusCaller1.Location = new System.Drawing.Point(2, 2);
            this.ucCusCaller1.Name = "";
            this.ucCusCaller1.Size = new System.Drawing.Size(1016, 92);
            this.ucCusCaller1.TabIndex = 0;
            // 
            // xtpWaybillNo
            // 
            this.xtpWaybillNo.Controls.Add(this.ucWaybillNoSelectNo1);
            this.xtpWaybillNo.Name = "";
            this.xtpWaybillNo.Size = new System.Drawing.Size(980, 196);
            this.xtpWaybillNo.Text = "";
            // 
            // ucWaybillNoSelectNo1
            // 
            this.ucWaybillNoSelectNo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillNoSelectNo1.Font = new System.Drawing.Font("", 9F);
            this.ucWaybillNoSelectNo1.FrmBase = null;
            this.ucWaybillNoSelectNo1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillNoSelectNo1.Name = "";
            this.ucWaybillNoSelectNo1.Size = new System.Drawing.Size(980, 196);
            this.ucWaybillNoSelectNo1.TabIndex = 0;
            // 
            // xtpSelectOrder
            // 
            this.xtpSelectOrder.Controls.Add(this.ucOrdQuery1);
            this.xtpSelectOrder.Name = "";
            this.xtpSelectOrder.Size = new System.Drawing.Size(976, 61);
            this.xtpSelectOrder.Text = "";
            // 
            // ucOrdQuery1
            // 
            this.ucOrdQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrdQuery1.FrmBase = null;
            this.ucOrdQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucOrdQuery1.Name = "";
            this.ucOrdQuery1.Size = new System.Drawing.Size(976, 61);
            this.ucOrdQuery1.TabIndex = 0;
            // 
            // xtpStation
            // 
            this.xtpStation.Controls.Add(this.ucStationInfoSelect1);
            this.xtpStation.Name = "";
            this.xtpStation.Size = new System.Drawing.Size(976, 61);
            this.xtpStation.Text = "";
            // 
            // ucStationInfoSelect1
            // 
            this.ucStationInfoSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationInfoSelect1.Font = new System.Drawing.Font("", 9F);
            this.ucStationInfoSelect1.FrmBase = null;
            this.ucStationInfoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucStationInfoSelect1.Name = "";
            this.ucStationInfoSelect1.Size = new System.Drawing.Size(976, 61);
            this.ucStationInfoSelect1.TabIndex = 0;
            // 
            // xtpContaintWaybill
            // 
            this.xtpContaintWaybill.Controls.Add(this.ucWaybillNoSelect1);
            this.xtpContaintWaybill.Name = "";
            this.xtpContaintWaybill.Size = new System.Drawing.Size(976, 61);
            this.xtpContaintWaybill.Text = "";
            // 
            // xtpCallHistory
            // 
            this.xtpCallHistory.Controls.Add(this.ucTelephoneRecordSelect);
            this.xtpCallHistory.Name = "";
            this.xtpCallHistory.Size = new System.Drawing.Size(976, 61);
            this.xtpCallHistory.Text = "";
            // 
            // xtPannounceInfoQuery
            // 
            this.xtPannounceInfoQuery.Controls.Add(this.ucIntNoticeSelect);
            this.xtPannounceInfoQuery.Name = "";
            this.xtPannounceInfoQuery.Size = new System.Drawing.Size(976, 61);
            this.xtPannounceInfoQuery.Text = "";
            // 
            // xtpKnowledgeQuery
            // 
            this.xtpKnowledgeQuery.Controls.Add(this.ucKnowledgeSelect);
            this.xtpKnowledgeQuery.Name = "";
            this.xtpKnowledgeQuery.Size = new System.Drawing.Size(976, 61);
            this.xtpKnowledgeQuery.Text = "";
            // 
            // xtpArbitrationInfo
            // 
            this.xtpArbitrationInfo.Controls.Add(this.ucArbitrationSelect);
            this.xtpArbitrationInfo.Name = "";
            this.xtpArbitrationInfo.Size = new System.Drawing.Size(976, 61);
            this.xtpArbitrationInfo.Text = "";
            // 
            // ucTelephoneRecordSelect
            // 
            this.ucTelephoneRecordSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTelephoneRecordSelect.Font = new System.Drawing.Font("", 9F);
            this.ucTelephoneRecordSelect.FrmBase = null;
            this.ucTelephoneRecordSelect.IncomingCallsCriterion = null;
            this.ucTelephoneRecordSelect.Location = new System.Drawing.Point(0, 0);
            this.ucTelephoneRecordSelect.Name = "";
            this.ucTelephoneRecordSelect.Size = new System.Drawing.Size(1010, 280);
            this.ucTelephoneRecordSelect.TabIndex = 0;
            // 
            // ucIntNoticeSelect
            // 
            this.ucIntNoticeSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeSelect.Font = new System.Drawing.Font("", 9F);
            this.ucIntNoticeSelect.FrmBase = null;
            this.ucIntNoticeSelect.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeSelect.Name = "";
            this.ucIntNoticeSelect.Size = new System.Drawing.Size(1010, 280);
            this.ucIntNoticeSelect.TabIndex = 0;
            // 
            // ucKnowledgeSelect
            // 
            this.ucKnowledgeSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKnowledgeSelect.Font = new System.Drawing.Font("", 9F);
            this.ucKnowledgeSelect.FrmBase = null;
            this.ucKnowledgeSelect.Location = new System.Drawing.Point(0, 0);
            this.ucKnowledgeSelect.Name = "";
            this.ucKnowledgeSelect.Size = new System.Drawing.Size(1010, 280);
            this.ucKnowledgeSelect.TabIndex = 0;
            // 
            // ucArbitrationSelect
            // 
            this.ucArbitrationSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationSelect.Font = new System.Drawing.Font("", 9F);
            this.ucArbitrationSelect.FrmBase = null;
            this.ucArbitrationSelect.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationSelect.Name = "";
            this.ucArbitrationSelect.Size = new System.Drawing.Size(1010, 258);
            this.ucArbitrationSelect.TabIndex = 0;
            // 
            // ucWaybillNoSelect1
            // 
            this.ucWaybillNoSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillNoSelect1.Font = new System.Drawing.Font("", 9F);
            this.ucWaybillNoSelect1.FrmBase = null;
            this.ucWaybillNoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillNoSelect1.Name = "";
            this.ucWaybillNoSelect1.Size = new System.Drawing.Size(976, 61);
            this.ucWaybillNoSelect1.TabIndex = 0;
            // 
            // pclButtom
            // 
            this.pclButtom.Controls.Add(this.xtcButtom);
            this.pclButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pclButtom.Location = new System.Drawing.Point(0, 409);
            this.pclButtom.Name = "";
            this.pclButtom.Size = new System.Drawing.Size(990, 316);
            this.pclButtom.TabIndex = 2;
            // 
            // xtcButtom
            // 
            this.xtcButtom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcButtom.Location = new System.Drawing.Point(2, 2);
            this.xtcButtom.Name = "";
            this.xtcButtom.SelectedTabPage = this.xtpDownOrder;
            this.xtcButtom.Size = new System.Drawing.Size(986, 292);
            this.xtcButtom.TabIndex = 1;
            this.xtcButtom.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDownOrder,
            this.xtpConsult,
            this.xtpComplaint,
            this.xtpBaseWaybill,
            this.xtpStationDetails,
            this.xtpIntNoticeProcess,
            this.xtpKnowledgeDetails});
            this.xtcButtom.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcBottom_SelectedPageChanged);
            // 
            // xtpDownOrder
            // 
            this.xtpDownOrder.Controls.Add(this.ucOrder1);
            this.xtpDownOrder.Name = "";
            this.xtpDownOrder.Size = new System.Drawing.Size(980, 266);
            this.xtpDownOrder.Text = "";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtcProblemExpress);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 284);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1200, 284);
            this.layoutControlGroup1.Text = "";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "";
            this.layoutControlItem1.Size = new System.Drawing.Size(575, 284);
            this.layoutControlItem1.Text = "";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // xtcProblemExpress
            // 
            this.xtcProblemExpress.Location = new System.Drawing.Point(577, 2);
            this.xtcProblemExpress.Name = "";
            this.xtcProblemExpress.SelectedTabPage = this.xtpProblemExpress;
            this.xtcProblemExpress.Size = new System.Drawing.Size(621, 280);
            this.xtcProblemExpress.TabIndex = 5;
            this.xtcProblemExpress.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpProblemExpress});
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtcProblemExpress;
            this.layoutControlItem2.CustomizationFormText = "";
            this.layoutControlItem2.Location = new System.Drawing.Point(575, 0);
            this.layoutControlItem2.Name = "";
            this.layoutControlItem2.Size = new System.Drawing.Size(625, 284);
            this.layoutControlItem2.Text = "";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // xtpProblemExpress
            // 
            this.xtpProblemExpress.Controls.Add(this.layoutControl2);
            this.xtpProblemExpress.Name = "";
            this.xtpProblemExpress.Size = new System.Drawing.Size(615, 251);
            this.xtpProblemExpress.Text = "";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ucComplaintReplyList1);
            this.layoutControl2.Controls.Add(this.ucComplaintReplay1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(615, 251);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(615, 251);
            this.layoutControlGroup2.Text = "";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // ucComplaintReplay1
            // 
            this.ucComplaintReplay1.CanAppeal = false;
            this.ucComplaintReplay1.CanApplyComplete = false;
            this.ucComplaintReplay1.CanComplete = false;
            this.ucComplaintReplay1.CanForStation = false;
            this.ucComplaintReplay1.CanSendStation = false;
            this.ucComplaintReplay1.ComplaintProblemInfo = null;
            this.ucComplaintReplay1.Font = new System.Drawing.Font("", 9F);
            this.ucComplaintReplay1.Location = new System.Drawing.Point(5, 25);
            this.ucComplaintReplay1.Name = "";
            this.ucComplaintReplay1.Size = new System.Drawing.Size(605, 101);
            this.ucComplaintReplay1.TabIndex = 4;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ucComplaintReplay1;
            this.layoutControlItem3.CustomizationFormText = "";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "";
            this.layoutControlItem3.Size = new System.Drawing.Size(609, 105);
            this.layoutControlItem3.Text = "";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // ucComplaintReplyList1
            // 
            this.ucComplaintReplyList1.FrmBase = null;
            this.ucComplaintReplyList1.Location = new System.Drawing.Point(5, 156);
            this.ucComplaintReplyList1.Name = "";
            this.ucComplaintReplyList1.Size = new System.Drawing.Size(605, 90);
            this.ucComplaintReplyList1.TabIndex = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ucComplaintReplyList1;
            this.layoutControlItem4.CustomizationFormText = "";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "";
            this.layoutControlItem4.Size = new System.Drawing.Size(609, 94);
            this.layoutControlItem4.Text = "";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(615, 131);
            this.layoutControlGroup3.Text = "";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 131);
            this.layoutControlGroup4.Name = "";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(615, 120);
            this.layoutControlGroup4.Text = "";
            // 
            // xtpProblemReoprt
            // 
            this.xtpProblemReoprt.Controls.Add(this.layoutControl1);
            this.xtpProblemReoprt.Name = "";
            this.xtpProblemReoprt.Size = new System.Drawing.Size(980, 266);
            this.xtpProblemReoprt.Text = "";
            // 
            // ucOrder1
            // 
            this.ucOrder1.CustomerCallInfo = null;
            this.ucOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrder1.Font = new System.Drawing.Font("", 9F);
            this.ucOrder1.FrmBase = null;
            this.ucOrder1.Location = new System.Drawing.Point(0, 0);
            this.ucOrder1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.ucOrder1.Name = "";
            this.ucOrder1.Size = new System.Drawing.Size(980, 266);
            this.ucOrder1.TabIndex = 0;
            // 
            // xtpConsult
            // 
            this.xtpConsult.Controls.Add(this.xtraTabControl1);
            this.xtpConsult.Controls.Add(this.ucStationConsult1);
            this.xtpConsult.Name = "";
            this.xtpConsult.Size = new System.Drawing.Size(980, 266);
            this.xtpConsult.Text = "";
            // 
            // ucStationConsult1
            // 
            this.ucStationConsult1.AutoScroll = true;
            this.ucStationConsult1.AutoSize = true;
            this.ucStationConsult1.CanComplete = false;
            this.ucStationConsult1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucStationConsult1.FrmBase = null;
            this.ucStationConsult1.Location = new System.Drawing.Point(0, 0);
            this.ucStationConsult1.Name = "";
            this.ucStationConsult1.Size = new System.Drawing.Size(580, 263);
            this.ucStationConsult1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(980, 266);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucFrontStationCosultQuery1);
            this.xtraTabPage1.Name = "";
            this.xtraTabPage1.Size = new System.Drawing.Size(974, 237);
            this.xtraTabPage1.Text = "";
            // 
            // ucFrontStationCosultQuery1
            // 
            this.ucFrontStationCosultQuery1.AutoSize = true;
            this.ucFrontStationCosultQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontStationCosultQuery1.FrmBase = null;
            this.ucFrontStationCosultQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontStationCosultQuery1.Name = "";
            this.ucFrontStationCosultQuery1.Size = new System.Drawing.Size(509, 281);
            this.ucFrontStationCosultQuery1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucComplaintEditInfo1);
            this.xtraTabPage2.Name = "";
            this.xtraTabPage2.Size = new System.Drawing.Size(964, 203);
            this.xtraTabPage2.Text = "";
            // 
            // ucComplaintEditInfo1
            // 
            this.ucComplaintEditInfo1.AutoScroll = true;
            this.ucComplaintEditInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintEditInfo1.Font = new System.Drawing.Font("", 9F);
            this.ucComplaintEditInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintEditInfo1.Name = "";
            this.ucComplaintEditInfo1.Size = new System.Drawing.Size(964, 203);
            this.ucComplaintEditInfo1.TabIndex = 0;
            // 
            // xtpComplaint
            // 
            this.xtpComplaint.Controls.Add(this.xtraTabControl2);
            this.xtpComplaint.Controls.Add(this.ucStationComplaint1);
            this.xtpComplaint.Name = "";
            this.xtpComplaint.Size = new System.Drawing.Size(980, 203);
            this.xtpComplaint.Text = "";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(699, 0);
            this.xtraTabControl2.Name = "";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(201, 203);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtpReplayInfo,
            this.xtpRegisterInfo});
            // 
            // xtpReplayInfo
            // 
            this.xtpReplayInfo.Controls.Add(this.ucFrontStationReComplaint);
            this.xtpReplayInfo.Name = "";
            this.xtpReplayInfo.Size = new System.Drawing.Size(424, 234);
            this.xtpReplayInfo.Text = "";
            // 
            // xtpRegisterInfo
            // 
            this.xtpRegisterInfo.Controls.Add(this.ucComplaintEditInfo2);
            this.xtpRegisterInfo.Name = "";
            this.xtpRegisterInfo.Size = new System.Drawing.Size(424, 234);
            this.xtpRegisterInfo.Text = "";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ucFrontStationComplaintQuery1);
            this.xtraTabPage3.Name = "";
            this.xtraTabPage3.Size = new System.Drawing.Size(275, 237);
            this.xtraTabPage3.Text = "";
            // 
            // ucFrontStationComplaintQuery1
            // 
            this.ucFrontStationComplaintQuery1.AutoSize = true;
            this.ucFrontStationComplaintQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontStationComplaintQuery1.FrmBase = null;
            this.ucFrontStationComplaintQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontStationComplaintQuery1.Name = "";
            this.ucFrontStationComplaintQuery1.Size = new System.Drawing.Size(386, 281);
            this.ucFrontStationComplaintQuery1.TabIndex = 0;
            // 
            // ucStationComplaint1
            // 
            this.ucStationComplaint1.AutoScroll = true;
            this.ucStationComplaint1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucStationComplaint1.FrmBase = null;
            this.ucStationComplaint1.Font = new System.Drawing.Font("", 9F);
            this.ucStationComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucStationComplaint1.Name = "";
            this.ucStationComplaint1.Size = new System.Drawing.Size(600, 203);
            this.ucStationComplaint1.TabIndex = 0;
            // 
            // xtpBaseWaybill
            // 
            this.xtpBaseWaybill.Controls.Add(this.ucWaybillBaseInfo1);
            this.xtpBaseWaybill.Name = "";
            this.xtpBaseWaybill.Size = new System.Drawing.Size(980, 266);
            this.xtpBaseWaybill.Text = "";
            // 
            // ucWaybillBaseInfo1
            // 
            this.ucWaybillBaseInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillBaseInfo1.Font = new System.Drawing.Font("", 9F);
            this.ucWaybillBaseInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillBaseInfo1.Name = "";
            this.ucWaybillBaseInfo1.Size = new System.Drawing.Size(980, 266);
            this.ucWaybillBaseInfo1.TabIndex = 0;
            // 
            // xtpStationDetails
            // 
            this.xtpStationDetails.Controls.Add(this.ucSendRangeSelect1);
            this.xtpStationDetails.Name = "";
            this.xtpStationDetails.Size = new System.Drawing.Size(980, 266);
            this.xtpStationDetails.Text = "";
            // 
            // ucSendRangeSelect1
            // 
            this.ucSendRangeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendRangeSelect1.Font = new System.Drawing.Font("", 9F);
            this.ucSendRangeSelect1.FrmBase = null;
            this.ucSendRangeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucSendRangeSelect1.Name = "";
            this.ucSendRangeSelect1.Size = new System.Drawing.Size(980, 266);
            this.ucSendRangeSelect1.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "";
            this.xtraTabPage4.Size = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "";
            this.xtraTabPage5.Size = new System.Drawing.Size(0, 0);
            // 
            // pclMiddle
            // 
            this.pclMiddle.Controls.Add(this.xtcTop);
            this.pclMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pclMiddle.Location = new System.Drawing.Point(0, 96);
            this.pclMiddle.Name = "";
            this.pclMiddle.Size = new System.Drawing.Size(990, 313);
            this.pclMiddle.TabIndex = 3;
            // 
            // FrmStationMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 705);
            this.Controls.Add(this.pclMiddle);
            this.Controls.Add(this.pclButtom);
            this.Controls.Add(this.pclTop);
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmStationMultiple_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcTop)).EndInit();
            this.xtcTop.ResumeLayout(false);
            this.xtpWaybillNo.ResumeLayout(false);
            this.xtpSelectOrder.ResumeLayout(false);
            this.xtpStation.ResumeLayout(false);
            this.xtpContaintWaybill.ResumeLayout(false);
            this.xtpCallHistory.ResumeLayout(false);
            this.xtPannounceInfoQuery.ResumeLayout(false);
            this.xtpKnowledgeQuery.ResumeLayout(false);
            this.xtpArbitrationInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pclButtom)).EndInit();
            this.pclButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcButtom)).EndInit();
            this.xtcButtom.ResumeLayout(false);
            this.xtpDownOrder.ResumeLayout(false);
            this.xtpConsult.ResumeLayout(false);
            this.xtpKnowledgeDetails.ResumeLayout(false);
            this.xtpIntNoticeProcess.ResumeLayout(false);
            this.xtpProblemReoprt.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtpComplaint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtpReplayInfo.ResumeLayout(false);
            this.xtpRegisterInfo.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtpBaseWaybill.ResumeLayout(false);
            this.xtpStationDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pclTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclMiddle)).EndInit();
            this.pclMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcProblemExpress)).EndInit();
            this.xtcProblemExpress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.xtpProblemExpress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtcTop;
        private DevExpress.XtraTab.XtraTabPage xtpWaybillNo;
        private DevExpress.XtraTab.XtraTabPage xtpStation;
        private DevExpress.XtraTab.XtraTabControl xtcButtom;
        private DevExpress.XtraTab.XtraTabPage xtpDownOrder;
        private DevExpress.XtraTab.XtraTabPage xtpBaseWaybill;
        private DevExpress.XtraTab.XtraTabPage xtpStationDetails;
        private DevExpress.XtraTab.XtraTabPage xtpContaintWaybill;
        private C5.CRM.Client.InformationSearch.ucWaybillNoSelectNo ucWaybillNoSelectNo1;
        private C5.CRM.Client.InformationSearch.UcStationInfoSelect ucStationInfoSelect1;
        private C5.CRM.Client.InformationSearch.ucWaybillNoSelect ucWaybillNoSelect1;
        private C5.CRM.Client.Ord.ucOrder ucOrder1;
        private DevExpress.XtraTab.XtraTabPage xtpSelectOrder;
        private C5.CRM.Client.Ord.ucOrdQuery ucOrdQuery1;
        private C5.CRM.Client.InformationSearch.UcWaybillBaseInfo ucWaybillBaseInfo1;
        private C5.CRM.Client.InformationSearch.UcSendRangeSelect ucSendRangeSelect1;
        private DevExpress.XtraTab.XtraTabPage xtpConsult;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private C5.CRM.Client.StationComplaintConsult.UcFrontStationQuery ucFrontStationCosultQuery1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo ucComplaintEditInfo1;
        private C5.CRM.Client.StationComplaintConsult.UcStationConsult ucStationConsult1;
        private DevExpress.XtraTab.XtraTabPage xtpComplaint;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private C5.CRM.Client.StationComplaintConsult.UcStationComplaint ucStationComplaint1;
        private C5.CRM.Client.StationComplaintConsult.UcFrontStationQuery ucFrontStationComplaintQuery1;
        private DevExpress.XtraEditors.PanelControl pclTop;
        private C5.CRM.Client.Ord.ucCusCaller ucCusCaller1;
        private DevExpress.XtraEditors.PanelControl pclButtom;
        private DevExpress.XtraEditors.PanelControl pclMiddle;
        private DevExpress.XtraTab.XtraTabPage xtpCallHistory;
        private DevExpress.XtraTab.XtraTabPage xtPannounceInfoQuery;
        private DevExpress.XtraTab.XtraTabPage xtpKnowledgeQuery;
        private DevExpress.XtraTab.XtraTabPage xtpArbitrationInfo;
        private C5.CRM.Client.InformationSearch.UserControls.UcTelephoneRecordSelect ucTelephoneRecordSelect;
        private C5.CRM.Client.InformationSearch.UcKnowledgeSelect ucKnowledgeSelect;
        private C5.CRM.Client.InformationSearch.UcIntNoticeSelect ucIntNoticeSelect;
        private C5.CRM.Client.InformationSearch.UcArbitrationSelect ucArbitrationSelect;
        private C5.CRM.Client.InformationSearch.UcIntNoticeDetails ucIntNoticeDetails;
        private C5.CRM.Client.InformationSearch.UcKnowledgeDetail ucKnowledgeDetail;
        private DevExpress.XtraTab.XtraTabPage xtpKnowledgeDetails;
        private DevExpress.XtraTab.XtraTabPage xtpIntNoticeProcess;
        private DevExpress.XtraTab.XtraTabPage xtpProblemReoprt;
        private DevExpress.XtraTab.XtraTabPage xtpReplayInfo;
        private DevExpress.XtraTab.XtraTabPage xtpRegisterInfo;
        private C5.CRM.Client.StationComplaintConsult.UcFrontStationReComplaint ucFrontStationReComplaint;
        private C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintReplyList ucComplaintReplyList;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtcProblemExpress;
        private DevExpress.XtraTab.XtraTabPage xtpProblemExpress;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintReplyList ucComplaintReplyList1;
        private C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintReplay ucComplaintReplay1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo ucComplaintEditInfo2;
    }
}
