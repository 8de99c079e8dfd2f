namespace C5.CRM.Client.Main
{
    partial class FrmCrmMultiple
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pclTop = new DevExpress.XtraEditors.PanelControl();
            this.ucCusCaller1 = new C5.CRM.Client.Ord.ucCusCaller();
            this.pclBottom = new DevExpress.XtraEditors.PanelControl();
            this.xtclBottom = new DevExpress.XtraTab.XtraTabControl();
            this.xtpOrderProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrder1 = new C5.CRM.Client.Ord.ucOrder();
            this.xtpConsultAndComplaintProcess = new DevExpress.XtraTab.XtraTabPage();
            this.xtclComplaint = new DevExpress.XtraTab.XtraTabControl();
            this.xtpFrontComplaintQuery = new DevExpress.XtraTab.XtraTabPage();
            this.ucFrontComplaintQuery1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcFrontComplaintQuery();
            this.xtpReplayInfo = new DevExpress.XtraTab.XtraTabPage();
            this.ucFrontReComplaint1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcFrontReComplaint();
            this.xtpComplaint = new DevExpress.XtraTab.XtraTabPage();
            this.ucComplaintEditInfo1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo();
            this.ucFrontComplaint1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcFrontComplaint();
            this.xtpConsultProcess = new DevExpress.XtraTab.XtraTabPage();
            this.xtpCheckConsultProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucComplaintReplyList1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintReplyList();
            this.ucFrontCuiJianQuery1 = new C5.CRM.Client.ComplaintConsult.UcFrontCuiJianQuery();
            this.xtclConsult = new DevExpress.XtraTab.XtraTabControl();
            this.xtclCuiJian = new DevExpress.XtraTab.XtraTabControl();
            this.xtraCujianTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraCujianTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraCujianTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucFrontComplaintQuery2 = new C5.CRM.Client.ComplaintConsult.UserControls.UcFrontComplaintQuery();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ucComplaintEditInfo2 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo();
            this.ucComplaintEditInfo3 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo();
            this.ucConsult1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcConsult();
            this.ucCheckThing1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcCheckThing();
            this.xtpWaybillProblemProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillBaseInfo1 = new C5.CRM.Client.InformationSearch.UcWaybillBaseInfo();
            this.xtpIntNoticeProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucIntNoticeDetails1 = new C5.CRM.Client.InformationSearch.UcIntNoticeDetails();
            this.xtpStationProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucSendRangeSelect1 = new C5.CRM.Client.InformationSearch.UcSendRangeSelect();
            this.ucStationUnusual1 = new C5.CRM.Client.InformationSearch.UcStationUnusual();
            this.xtpKnowledgeDetails = new DevExpress.XtraTab.XtraTabPage();
            this.ucKnowledgeDetail1 = new C5.CRM.Client.InformationSearch.UcKnowledgeDetail();
            this.pclMiddle = new DevExpress.XtraEditors.PanelControl();
            this.xtclMiddle = new DevExpress.XtraTab.XtraTabControl();
            this.xtpAOSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucArbitrationSelect1 = new C5.CRM.Client.InformationSearch.UcArbitrationSelect();
            this.xtpTelephoneRecordSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucTelephoneRecordSelect1 = new C5.CRM.Client.InformationSearch.UserControls.UcTelephoneRecordSelect();
            this.xtpWaybillNoSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillNoSelect1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelect();
            this.xtpIntNoticeSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucIntNoticeSelect1 = new C5.CRM.Client.InformationSearch.UcIntNoticeSelect();
            this.xtpStationInfoSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationInfoSelect1 = new C5.CRM.Client.InformationSearch.UcStationInfoSelect();
            this.xtpKnowledgeSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucKnowledgeSelect1 = new C5.CRM.Client.InformationSearch.UcKnowledgeSelect();
            this.xtpOrderSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrdQuery1 = new C5.CRM.Client.Ord.ucOrdQuery();
            this.xtpContainerSelect = new DevExpress.XtraTab.XtraTabPage();
            this.xtpAOInsuredInfoSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsuredProblemInfo1 = new C5.CRM.Client.InformationSearch.UcInsuredProblemInfo();
            this.ucWaybillNoSelect2 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelect();
            ((System.ComponentModel.ISupportInitialize)(this.pclTop)).BeginInit();
            this.pclTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pclBottom)).BeginInit();
            this.pclBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclBottom)).BeginInit();
            this.xtpAOSelect.SuspendLayout();
            this.xtclBottom.SuspendLayout();
            this.xtpOrderProcess.SuspendLayout();
            this.xtpConsultAndComplaintProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclComplaint)).BeginInit();
            this.xtclComplaint.SuspendLayout();
            this.xtpFrontComplaintQuery.SuspendLayout();
            this.xtpReplayInfo.SuspendLayout();
            this.xtpComplaint.SuspendLayout();
            this.xtpConsultProcess.SuspendLayout();
            this.xtpCheckConsultProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclConsult)).BeginInit();
            this.xtclConsult.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtpWaybillProblemProcess.SuspendLayout();
            this.xtpIntNoticeProcess.SuspendLayout();
            this.xtpStationProcess.SuspendLayout();
            this.xtpKnowledgeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pclMiddle)).BeginInit();
            this.pclMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclMiddle)).BeginInit();
            this.xtclMiddle.SuspendLayout();
            this.xtpTelephoneRecordSelect.SuspendLayout();
            this.xtpWaybillNoSelect.SuspendLayout();
            this.xtpIntNoticeSelect.SuspendLayout();
            this.xtpStationInfoSelect.SuspendLayout();
            this.xtpKnowledgeSelect.SuspendLayout();
            this.xtpOrderSelect.SuspendLayout();
            this.xtpContainerSelect.SuspendLayout();
            this.xtpAOInsuredInfoSelect.SuspendLayout();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclCuiJian)).BeginInit();
            this.xtclCuiJian.SuspendLayout();
            this.xtraCujianTabPage1.SuspendLayout();
            this.xtraCujianTabPage2.SuspendLayout();
            this.xtraCujianTabPage3.SuspendLayout();
            // 
            // pclTop
            // 
            this.pclTop.Controls.Add(this.ucCusCaller1);
            this.pclTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pclTop.Location = new System.Drawing.Point(0, 0);
            this.pclTop.Name = "pclTop";
            this.pclTop.Size = new System.Drawing.Size(1020, 98);
            this.pclTop.TabIndex = 0;
            // 
            // ucCusCaller1
            // 
            this.ucCusCaller1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCusCaller1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucCusCaller1.FrmBase = null;
            this.ucCusCaller1.Location = new System.Drawing.Point(2, 2);
            this.ucCusCaller1.Name = "ucCusCaller1";
            this.ucCusCaller1.Size = new System.Drawing.Size(1016, 92);
            this.ucCusCaller1.TabIndex = 0;
            // 
            // pclBottom
            // 
            this.pclBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.pclBottom.Controls.Add(this.xtclBottom);
            this.pclBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pclBottom.Location = new System.Drawing.Point(0, 409);
            this.pclBottom.Name = "pclBottom";
            this.pclBottom.Size = new System.Drawing.Size(1020, 316);
            this.pclBottom.TabIndex = 1;
            // 
            // xtclBottom
            // 
            this.xtclBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclBottom.Location = new System.Drawing.Point(2, 2);
            this.xtclBottom.Name = "xtclBottom";
            this.xtclBottom.SelectedTabPage = this.xtpOrderProcess;
            this.xtclBottom.Size = new System.Drawing.Size(1016, 292);
            this.xtclBottom.TabIndex = 1;
            this.xtclBottom.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpOrderProcess,
            this.xtpConsultAndComplaintProcess,
            this.xtpConsultProcess,
            this.xtpCheckConsultProcess,
            this.xtpWaybillProblemProcess,
            this.xtpIntNoticeProcess,
            this.xtpStationProcess,
            this.xtpKnowledgeDetails});
            //激活事件
            this.xtclBottom.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtclBottom_SelectedPageChanged);
            // 
            // xtpOrderProcess
            // 
            this.xtpOrderProcess.Controls.Add(this.ucOrder1);
            this.xtpOrderProcess.Name = "xtpOrderProcess";
            this.xtpOrderProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpOrderProcess.Text = "订单处理";
            // 
            // ucOrder1
            // 
            this.ucOrder1.CustomerCallInfo = null;
            this.ucOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrder1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucOrder1.FrmBase = null;
            this.ucOrder1.Location = new System.Drawing.Point(0, 0);
            this.ucOrder1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrder1.Name = "ucOrder1";
            this.ucOrder1.Size = new System.Drawing.Size(1010, 263);
            this.ucOrder1.TabIndex = 0;
            // 
            // xtpConsultAndComplaintProcess
            // 
            this.xtpConsultAndComplaintProcess.Controls.Add(this.xtclComplaint);
            this.xtpConsultAndComplaintProcess.Controls.Add(this.ucFrontComplaint1);
            this.xtpConsultAndComplaintProcess.Name = "xtpConsultAndComplaintProcess";
            this.xtpConsultAndComplaintProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpConsultAndComplaintProcess.Text = "投诉处理";
            // 
            // xtclComplaint
            // 
            this.xtclComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclComplaint.Location = new System.Drawing.Point(580, 0);
            this.xtclComplaint.Name = "xtclComplaint";
            this.xtclComplaint.SelectedTabPage = this.xtpFrontComplaintQuery;
            this.xtclComplaint.Size = new System.Drawing.Size(430, 263);
            this.xtclComplaint.TabIndex = 12;
            this.xtclComplaint.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpFrontComplaintQuery,
            this.xtpReplayInfo,
            this.xtpComplaint});
            // 
            // xtpFrontComplaintQuery
            // 
            this.xtpFrontComplaintQuery.Controls.Add(this.ucFrontComplaintQuery1);
            this.xtpFrontComplaintQuery.Name = "xtpFrontComplaintQuery";
            this.xtpFrontComplaintQuery.Size = new System.Drawing.Size(424, 234);
            this.xtpFrontComplaintQuery.Text = "历史投诉进度";
            // 
            // ucFrontComplaintQuery1
            // 
            this.ucFrontComplaintQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontComplaintQuery1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucFrontComplaintQuery1.FrmBase = null;
            this.ucFrontComplaintQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontComplaintQuery1.Name = "ucFrontComplaintQuery1";
            this.ucFrontComplaintQuery1.Size = new System.Drawing.Size(424, 234);
            this.ucFrontComplaintQuery1.TabIndex = 4;
            // 
            // xtpReplayInfo
            // 
            this.xtpReplayInfo.Controls.Add(this.ucFrontReComplaint1);
            this.xtpReplayInfo.Name = "xtpReplayInfo";
            this.xtpReplayInfo.Size = new System.Drawing.Size(424, 234);
            this.xtpReplayInfo.Text = "客户常用语";
            // 
            // ucFrontReComplaint1
            // 
            this.ucFrontReComplaint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontReComplaint1.FrmBase = null;
            this.ucFrontReComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontReComplaint1.Name = "ucFrontReComplaint1";
            this.ucFrontReComplaint1.Size = new System.Drawing.Size(424, 234);
            this.ucFrontReComplaint1.TabIndex = 7;
            // 
            // xtpComplaint
            // 
            this.xtpComplaint.Controls.Add(this.ucComplaintEditInfo1);
            this.xtpComplaint.Name = "xtpComplaint";
            this.xtpComplaint.Size = new System.Drawing.Size(424, 234);
            this.xtpComplaint.Text = "版本信息";
            // 
            // ucComplaintEditInfo1
            // 
            this.ucComplaintEditInfo1.AutoScroll = true;
            this.ucComplaintEditInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintEditInfo1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucComplaintEditInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintEditInfo1.Name = "ucComplaintEditInfo1";
            this.ucComplaintEditInfo1.Size = new System.Drawing.Size(424, 234);
            this.ucComplaintEditInfo1.TabIndex = 9;
            // 
            // ucFrontComplaint1
            // 
            this.ucFrontComplaint1.AutoScroll = true;
            this.ucFrontComplaint1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFrontComplaint1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucFrontComplaint1.FrmBase = null;
            this.ucFrontComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontComplaint1.Name = "ucFrontComplaint1";
            this.ucFrontComplaint1.Size = new System.Drawing.Size(580, 263);
            this.ucFrontComplaint1.TabIndex = 13;
            // 
            // xtpConsultProcess
            // 
            this.xtpConsultProcess.Controls.Add(this.xtclConsult);
            this.xtpConsultProcess.Controls.Add(this.ucConsult1);
            this.xtpConsultProcess.Name = "xtpConsultProcess";
            this.xtpConsultProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpConsultProcess.Text = "咨询处理";
            // 
            // xtpCheckConsultProcess
            // 
            this.xtpCheckConsultProcess.Controls.Add(this.xtclCuiJian);
            this.xtpCheckConsultProcess.Controls.Add(this.ucCheckThing1);
            this.xtpCheckConsultProcess.Name = "xtpCheckConsultProcess";
            this.xtpCheckConsultProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpCheckConsultProcess.Text = "催件处理";
            // 
            // ucFrontCuiJianQuery1
            // 
            this.ucFrontCuiJianQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontCuiJianQuery1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucFrontCuiJianQuery1.FrmBase = null;
            this.ucFrontCuiJianQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontCuiJianQuery1.Name = "ucFrontCuiJianQuery1";
            this.ucFrontCuiJianQuery1.Size = new System.Drawing.Size(424, 234);
            this.ucFrontCuiJianQuery1.TabIndex = 4;
            // 
            // xtclCuiJian
            // 
            this.xtclCuiJian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclCuiJian.Location = new System.Drawing.Point(580, 0);
            this.xtclCuiJian.Name = "xtclCuiJian";
            this.xtclCuiJian.SelectedTabPage = this.xtraCujianTabPage1;
            this.xtclCuiJian.Size = new System.Drawing.Size(430, 263);
            this.xtclCuiJian.TabIndex = 13;
            this.xtclCuiJian.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraCujianTabPage1,
            this.xtraCujianTabPage2,
            this.xtraCujianTabPage3});
            // 
            // xtraCujianTabPage1
            // 
            this.xtraCujianTabPage1.Controls.Add(this.ucFrontCuiJianQuery1);
            this.xtraCujianTabPage1.Name = "xtraTabPage1";
            this.xtraCujianTabPage1.Size = new System.Drawing.Size(424, 234);
            this.xtraCujianTabPage1.Text = "历史投诉进度";
            // 
            // xtraCujianTabPage2
            // 
            this.xtraCujianTabPage2.Controls.Add(this.ucComplaintReplyList1);
            this.xtraCujianTabPage2.Name = "xtpReplayInfo";
            this.xtraCujianTabPage2.Size = new System.Drawing.Size(424, 254);
            this.xtraCujianTabPage2.Text = "客户常用语";
            // 
            // xtraCujianTabPage3
            // 
            this.xtraCujianTabPage3.Controls.Add(this.ucComplaintEditInfo3);
            this.xtraCujianTabPage3.Name = "xtraCujianTabPage3";
            this.xtraCujianTabPage3.Size = new System.Drawing.Size(424, 234);
            this.xtraCujianTabPage3.Text = "版本信息";
            // 
            // ucComplaintReplyList1
            // 
            this.ucComplaintReplyList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintReplyList1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucComplaintReplyList1.FrmBase = null;
            this.ucComplaintReplyList1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintReplyList1.Name = "ucFrontReComplaint1";
            this.ucComplaintReplyList1.Size = new System.Drawing.Size(424, 254);
            this.ucComplaintReplyList1.TabIndex = 7;
            // 
            // xtclConsult
            // 
            this.xtclConsult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclConsult.Location = new System.Drawing.Point(580, 0);
            this.xtclConsult.Name = "xtclConsult";
            this.xtclConsult.SelectedTabPage = this.xtraTabPage1;
            this.xtclConsult.Size = new System.Drawing.Size(430, 263);
            this.xtclConsult.TabIndex = 13;
            this.xtclConsult.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucFrontComplaintQuery2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(424, 234);
            this.xtraTabPage1.Text = "历史投诉进度";
            // 
            // ucFrontComplaintQuery2
            // 
            this.ucFrontComplaintQuery2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontComplaintQuery2.Font = new System.Drawing.Font("宋体", 9F);
            this.ucFrontComplaintQuery2.FrmBase = null;
            this.ucFrontComplaintQuery2.Location = new System.Drawing.Point(0, 0);
            this.ucFrontComplaintQuery2.Name = "ucFrontComplaintQuery2";
            this.ucFrontComplaintQuery2.Size = new System.Drawing.Size(424, 234);
            this.ucFrontComplaintQuery2.TabIndex = 4;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ucComplaintEditInfo2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(424, 234);
            this.xtraTabPage3.Text = "版本信息";
            // 
            // ucComplaintEditInfo2
            // 
            this.ucComplaintEditInfo2.AutoScroll = true;
            this.ucComplaintEditInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintEditInfo2.Font = new System.Drawing.Font("宋体", 9F);
            this.ucComplaintEditInfo2.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintEditInfo2.Name = "ucComplaintEditInfo2";
            this.ucComplaintEditInfo2.Size = new System.Drawing.Size(424, 234);
            this.ucComplaintEditInfo2.TabIndex = 9;
            // 
            // ucComplaintEditInfo3
            // 
            this.ucComplaintEditInfo3.AutoScroll = true;
            this.ucComplaintEditInfo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintEditInfo3.Font = new System.Drawing.Font("宋体", 9F);
            this.ucComplaintEditInfo3.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintEditInfo3.Name = "ucComplaintEditInfo3";
            this.ucComplaintEditInfo3.Size = new System.Drawing.Size(424, 234);
            this.ucComplaintEditInfo3.TabIndex = 9;
            // 
            // ucConsult1
            // 
            this.ucConsult1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucConsult1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucConsult1.Location = new System.Drawing.Point(0, 0);
            this.ucConsult1.Name = "ucConsult1";
            this.ucConsult1.Size = new System.Drawing.Size(580, 263);
            this.ucConsult1.TabIndex = 14;
            // 
            // ucCheckThing1
            // 
            this.ucCheckThing1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucCheckThing1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucCheckThing1.Location = new System.Drawing.Point(0, 0);
            this.ucCheckThing1.Name = "ucCheckThing1";
            this.ucCheckThing1.Size = new System.Drawing.Size(680, 338);
            this.ucCheckThing1.TabIndex = 15;
            // 
            // xtpWaybillProblemProcess
            // 
            this.xtpWaybillProblemProcess.AutoScroll = true;
            this.xtpWaybillProblemProcess.Controls.Add(this.ucWaybillBaseInfo1);
            this.xtpWaybillProblemProcess.Name = "xtpWaybillProblemProcess";
            this.xtpWaybillProblemProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpWaybillProblemProcess.Text = "运单信息";
            // 
            // ucWaybillBaseInfo1
            // 
            this.ucWaybillBaseInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillBaseInfo1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucWaybillBaseInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillBaseInfo1.Name = "ucWaybillBaseInfo1";
            this.ucWaybillBaseInfo1.Size = new System.Drawing.Size(1010, 263);
            this.ucWaybillBaseInfo1.TabIndex = 0;
            // 
            // xtpIntNoticeProcess
            // 
            this.xtpIntNoticeProcess.Controls.Add(this.ucIntNoticeDetails1);
            this.xtpIntNoticeProcess.Name = "xtpIntNoticeProcess";
            this.xtpIntNoticeProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpIntNoticeProcess.Text = "国际通知单明细";
            // 
            // ucIntNoticeDetails1
            // 
            this.ucIntNoticeDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeDetails1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucIntNoticeDetails1.FrmBase = null;
            this.ucIntNoticeDetails1.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeDetails1.Name = "ucIntNoticeDetails1";
            this.ucIntNoticeDetails1.Size = new System.Drawing.Size(1010, 263);
            this.ucIntNoticeDetails1.TabIndex = 0;
            // 
            // xtpStationProcess
            // 
            this.xtpStationProcess.Controls.Add(this.ucSendRangeSelect1);
            this.xtpStationProcess.Controls.Add(this.ucStationUnusual1);
            this.xtpStationProcess.Name = "xtpStationProcess";
            this.xtpStationProcess.Size = new System.Drawing.Size(1010, 283);
            this.xtpStationProcess.Text = "部门信息";
            // 
            // ucSendRangeSelect1
            // 
            this.ucSendRangeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendRangeSelect1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucSendRangeSelect1.FrmBase = null;
            this.ucSendRangeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucSendRangeSelect1.Name = "ucSendRangeSelect1";
            this.ucSendRangeSelect1.Size = new System.Drawing.Size(1010, 182);
            this.ucSendRangeSelect1.TabIndex = 2;
            // 
            // ucStationUnusual1
            // 
            this.ucStationUnusual1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucStationUnusual1.FrmBase = null;
            this.ucStationUnusual1.Location = new System.Drawing.Point(0, 182);
            this.ucStationUnusual1.Name = "ucStationUnusual1";
            this.ucStationUnusual1.Size = new System.Drawing.Size(1010, 101);
            this.ucStationUnusual1.TabIndex = 1;
            // 
            // xtpKnowledgeDetails
            // 
            this.xtpKnowledgeDetails.Controls.Add(this.ucKnowledgeDetail1);
            this.xtpKnowledgeDetails.Name = "xtpKnowledgeDetails";
            this.xtpKnowledgeDetails.Size = new System.Drawing.Size(1010, 263);
            this.xtpKnowledgeDetails.Text = "解决方案";
            // 
            // ucKnowledgeDetail1
            // 
            this.ucKnowledgeDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKnowledgeDetail1.FrmBase = null;
            this.ucKnowledgeDetail1.Location = new System.Drawing.Point(0, 0);
            this.ucKnowledgeDetail1.Name = "ucKnowledgeDetail1";
            this.ucKnowledgeDetail1.Size = new System.Drawing.Size(1010, 263);
            this.ucKnowledgeDetail1.TabIndex = 0;
            // 
            // pclMiddle
            // 
            this.pclMiddle.Controls.Add(this.xtclMiddle);
            this.pclMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pclMiddle.Location = new System.Drawing.Point(0, 96);
            this.pclMiddle.Name = "pclMiddle";
            this.pclMiddle.Size = new System.Drawing.Size(1020, 313);
            this.pclMiddle.TabIndex = 2;
            // 
            // xtclMiddle
            // 
            this.xtclMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclMiddle.Location = new System.Drawing.Point(2, 2);
            this.xtclMiddle.Name = "xtclMiddle";
            this.xtclMiddle.SelectedTabPage = this.xtpTelephoneRecordSelect;
            this.xtclMiddle.Size = new System.Drawing.Size(1016, 309);
            this.xtclMiddle.TabIndex = 0;
            this.xtclMiddle.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpTelephoneRecordSelect,
            this.xtpWaybillNoSelect,
            this.xtpIntNoticeSelect,
            this.xtpStationInfoSelect,
            this.xtpKnowledgeSelect,
            this.xtpOrderSelect,
            this.xtpContainerSelect,
            this.xtpAOSelect,
            this.xtpAOInsuredInfoSelect});
            // 
            // xtpTelephoneRecordSelect
            // 
            this.xtpTelephoneRecordSelect.Controls.Add(this.ucTelephoneRecordSelect1);
            this.xtpTelephoneRecordSelect.Name = "xtpTelephoneRecordSelect";
            this.xtpTelephoneRecordSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpTelephoneRecordSelect.Text = "来电信息";
            // 
            // ucTelephoneRecordSelect1
            // 
            this.ucTelephoneRecordSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTelephoneRecordSelect1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucTelephoneRecordSelect1.FrmBase = null;
            this.ucTelephoneRecordSelect1.IncomingCallsCriterion = null;
            this.ucTelephoneRecordSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucTelephoneRecordSelect1.Name = "ucTelephoneRecordSelect1";
            this.ucTelephoneRecordSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucTelephoneRecordSelect1.TabIndex = 0;
            // 
            // xtpWaybillNoSelect
            // 
            this.xtpWaybillNoSelect.Controls.Add(this.ucWaybillNoSelect1);
            this.xtpWaybillNoSelect.Name = "xtpWaybillNoSelect";
            this.xtpWaybillNoSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpWaybillNoSelect.Text = "新运单信息";
            // 
            // ucWaybillNoSelect1
            // 
            this.ucWaybillNoSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillNoSelect1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucWaybillNoSelect1.FrmBase = null;
            this.ucWaybillNoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillNoSelect1.Name = "ucWaybillNoSelect1";
            this.ucWaybillNoSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucWaybillNoSelect1.TabIndex = 0;
            // 
            // xtpIntNoticeSelect
            // 
            this.xtpIntNoticeSelect.Controls.Add(this.ucIntNoticeSelect1);
            this.xtpIntNoticeSelect.Name = "xtpIntNoticeSelect";
            this.xtpIntNoticeSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpIntNoticeSelect.Text = "国际通知单";
            // 
            // ucIntNoticeSelect1
            // 
            this.ucIntNoticeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeSelect1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucIntNoticeSelect1.FrmBase = null;
            this.ucIntNoticeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeSelect1.Name = "ucIntNoticeSelect1";
            this.ucIntNoticeSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucIntNoticeSelect1.TabIndex = 0;
            // 
            // xtpStationInfoSelect
            // 
            this.xtpStationInfoSelect.Controls.Add(this.ucStationInfoSelect1);
            this.xtpStationInfoSelect.Name = "xtpStationInfoSelect";
            this.xtpStationInfoSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpStationInfoSelect.Text = "服务部信息";
            // 
            // ucStationInfoSelect1
            // 
            this.ucStationInfoSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationInfoSelect1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucStationInfoSelect1.FrmBase = null;
            this.ucStationInfoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucStationInfoSelect1.Name = "ucStationInfoSelect1";
            this.ucStationInfoSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucStationInfoSelect1.TabIndex = 0;
            // 
            // xtpKnowledgeSelect
            // 
            this.xtpKnowledgeSelect.Controls.Add(this.ucKnowledgeSelect1);//知识库
            this.xtpKnowledgeSelect.Name = "xtpKnowledgeSelect";
            this.xtpKnowledgeSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpKnowledgeSelect.Text = "知识库";
            // 
            // ucKnowledgeSelect1
            // 
            this.ucKnowledgeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKnowledgeSelect1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucKnowledgeSelect1.FrmBase = null;
            this.ucKnowledgeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucKnowledgeSelect1.Name = "ucKnowledgeSelect1";
            this.ucKnowledgeSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucKnowledgeSelect1.TabIndex = 0;
            // 
            // xtpOrderSelect
            // 
            this.xtpOrderSelect.Controls.Add(this.ucOrdQuery1);
            this.xtpOrderSelect.Name = "xtpOrderSelect";
            this.xtpOrderSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpOrderSelect.Text = "订单查询";
            // 
            // ucOrdQuery1
            // 
            this.ucOrdQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrdQuery1.FrmBase = null;
            this.ucOrdQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucOrdQuery1.Name = "ucOrdQuery1";
            this.ucOrdQuery1.Size = new System.Drawing.Size(1010, 280);
            this.ucOrdQuery1.TabIndex = 0;
            // 
            // xtpContainerSelect
            // 
            this.xtpContainerSelect.Controls.Add(this.ucWaybillNoSelect2);
            this.xtpContainerSelect.Name = "xtpContainerSelect";
            this.xtpContainerSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpContainerSelect.Text = "集装箱";
            // 
            // xtpAOSelect
            // 
            this.xtpAOSelect.Controls.Add(this.ucArbitrationSelect1);
            this.xtpAOSelect.Name = "xtpAOSelect";
            this.xtpAOSelect.Size = new System.Drawing.Size(1010, 258);
            this.xtpAOSelect.Text = "仲裁账单";
            // 
            // xtpAOInsuredInfoSelect
            // 
            this.xtpAOInsuredInfoSelect.Controls.Add(this.ucInsuredProblemInfo1);
            this.xtpAOInsuredInfoSelect.Name = "xtpAOInsuredInfoSelect";
            this.xtpAOInsuredInfoSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpAOInsuredInfoSelect.Text = "冲突/理赔/物品超大详细";
            // 
            // ucArbitrationSelect1
            // 
            this.ucArbitrationSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationSelect1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucArbitrationSelect1.FrmBase = null;
            this.ucArbitrationSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationSelect1.Name = "ucArbitrationSelect1";
            this.ucArbitrationSelect1.Size = new System.Drawing.Size(1010, 258);
            this.ucArbitrationSelect1.TabIndex = 0;
            // 
            // ucWaybillNoSelect2
            // 
            this.ucWaybillNoSelect2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillNoSelect2.Font = new System.Drawing.Font("宋体", 9F);
            this.ucWaybillNoSelect2.FrmBase = null;
            this.ucWaybillNoSelect2.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillNoSelect2.Name = "ucWaybillNoSelect2";
            this.ucWaybillNoSelect2.Size = new System.Drawing.Size(1010, 280);
            this.ucWaybillNoSelect2.TabIndex = 0;
            // 
            // ucInsuredProblemInfo1
            // 
            this.ucInsuredProblemInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsuredProblemInfo1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucInsuredProblemInfo1.FrmBase = null;
            this.ucInsuredProblemInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucInsuredProblemInfo1.Name = "ucInsuredProblemInfo1";
            this.ucInsuredProblemInfo1.Size = new System.Drawing.Size(1010, 280);
            this.ucInsuredProblemInfo1.TabIndex = 0;
            // 
            // FrmCrmMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 705);
            this.Controls.Add(this.pclMiddle);
            this.Controls.Add(this.pclBottom);
            this.Controls.Add(this.pclTop);
            this.Name = "FrmCrmMultiple";
            this.Text = "CRM工作平台";
            this.Load += new System.EventHandler(this.FrmCrmMultiple_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pclTop)).EndInit();
            this.pclTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pclBottom)).EndInit();
            this.pclBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclBottom)).EndInit();
            this.xtclBottom.ResumeLayout(false);
            this.xtpOrderProcess.ResumeLayout(false);
            this.xtpConsultAndComplaintProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclComplaint)).EndInit();
            this.xtclComplaint.ResumeLayout(false);
            this.xtpFrontComplaintQuery.ResumeLayout(false);
            this.xtpReplayInfo.ResumeLayout(false);
            this.xtpComplaint.ResumeLayout(false);
            this.xtpConsultProcess.ResumeLayout(false);
            this.xtpCheckConsultProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclConsult)).EndInit();
            this.xtclConsult.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclCuiJian)).EndInit();
            this.xtclCuiJian.ResumeLayout(false);
            this.xtraCujianTabPage1.ResumeLayout(false);
            this.xtraCujianTabPage2.ResumeLayout(false);
            this.xtraCujianTabPage3.ResumeLayout(false);
            this.xtpWaybillProblemProcess.ResumeLayout(false);
            this.xtpIntNoticeProcess.ResumeLayout(false);
            this.xtpStationProcess.ResumeLayout(false);
            this.xtpKnowledgeDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pclMiddle)).EndInit();
            this.pclMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclMiddle)).EndInit();
            this.xtclMiddle.ResumeLayout(false);
            this.xtpTelephoneRecordSelect.ResumeLayout(false);
            this.xtpWaybillNoSelect.ResumeLayout(false);
            this.xtpIntNoticeSelect.ResumeLayout(false);
            this.xtpStationInfoSelect.ResumeLayout(false);
            this.xtpKnowledgeSelect.ResumeLayout(false);
            this.xtpAOSelect.ResumeLayout(false);
            this.xtpOrderSelect.ResumeLayout(false);
            this.xtpContainerSelect.ResumeLayout(false);
            this.xtpAOInsuredInfoSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pclTop;
        private DevExpress.XtraEditors.PanelControl pclBottom;
        private DevExpress.XtraEditors.PanelControl pclMiddle;
        private Ord.ucCusCaller ucCusCaller1;
        private DevExpress.XtraTab.XtraTabControl xtclMiddle;
        private DevExpress.XtraTab.XtraTabPage xtpTelephoneRecordSelect;
        private DevExpress.XtraTab.XtraTabPage xtpWaybillNoSelect;
        private DevExpress.XtraTab.XtraTabControl xtclBottom;
        private DevExpress.XtraTab.XtraTabPage xtpOrderProcess;
        private DevExpress.XtraTab.XtraTabPage xtpConsultAndComplaintProcess;
        private DevExpress.XtraTab.XtraTabPage xtpWaybillProblemProcess;
        private DevExpress.XtraTab.XtraTabPage xtpIntNoticeProcess;
        private DevExpress.XtraTab.XtraTabPage xtpStationProcess;
        private Ord.ucOrder ucOrder1;
        private DevExpress.XtraTab.XtraTabControl xtclComplaint;
        private DevExpress.XtraTab.XtraTabPage xtpFrontComplaintQuery;
        private ComplaintConsult.UserControls.UcFrontComplaintQuery ucFrontComplaintQuery1;
        private DevExpress.XtraTab.XtraTabPage xtpReplayInfo;
        private InformationSearch.UserControls.UcTelephoneRecordSelect ucTelephoneRecordSelect1;
        private DevExpress.XtraTab.XtraTabPage xtpIntNoticeSelect;
        private DevExpress.XtraTab.XtraTabPage xtpStationInfoSelect;
        private DevExpress.XtraTab.XtraTabPage xtpKnowledgeSelect;
        private InformationSearch.ucWaybillNoSelect ucWaybillNoSelect1;
        private InformationSearch.UcIntNoticeSelect ucIntNoticeSelect1;
        private InformationSearch.UcStationInfoSelect ucStationInfoSelect1;
        private InformationSearch.UcWaybillBaseInfo ucWaybillBaseInfo1;
        private InformationSearch.UcIntNoticeDetails ucIntNoticeDetails1;
        private DevExpress.XtraTab.XtraTabPage xtpComplaint;
        private CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo ucComplaintEditInfo1;
        private DevExpress.XtraTab.XtraTabPage xtpKnowledgeDetails;
        private InformationSearch.UcKnowledgeDetail ucKnowledgeDetail1;
        private InformationSearch.UcKnowledgeSelect ucKnowledgeSelect1;
        private ComplaintConsult.UserControls.UcFrontComplaint ucFrontComplaint1;
        private DevExpress.XtraTab.XtraTabPage xtpConsultProcess;
        private DevExpress.XtraTab.XtraTabPage xtpCheckConsultProcess;
        private DevExpress.XtraTab.XtraTabControl xtclConsult;
        private DevExpress.XtraTab.XtraTabControl xtclCuiJian;
        private ComplaintConsult.UcFrontCuiJianQuery ucFrontCuiJianQuery1;
        private ComplaintConsult.UserControls.UcComplaintReplyList ucComplaintReplyList1;
        private DevExpress.XtraTab.XtraTabPage xtraCujianTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraCujianTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraCujianTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private CRM.Client.ComplaintConsult.UserControls.UcFrontComplaintQuery ucFrontComplaintQuery2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo ucComplaintEditInfo2;
        private CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo ucComplaintEditInfo3;
        private ComplaintConsult.UserControls.UcConsult ucConsult1;
        private ComplaintConsult.UserControls.UcCheckThing ucCheckThing1;
        private ComplaintConsult.UserControls.UcFrontReComplaint ucFrontReComplaint1;
        private DevExpress.XtraTab.XtraTabPage xtpOrderSelect;
        private Client.Ord.ucOrdQuery ucOrdQuery1;
        private DevExpress.XtraTab.XtraTabPage xtpContainerSelect;
        private InformationSearch.ucWaybillNoSelect ucWaybillNoSelect2;
        private DevExpress.XtraTab.XtraTabPage xtpAOSelect;
        private InformationSearch.UcArbitrationSelect ucArbitrationSelect1;
        private DevExpress.XtraTab.XtraTabPage xtpAOInsuredInfoSelect;
        private InformationSearch.UcInsuredProblemInfo ucInsuredProblemInfo1;
        private InformationSearch.UcSendRangeSelect ucSendRangeSelect1;
        private InformationSearch.UcStationUnusual ucStationUnusual1;
    }
}
